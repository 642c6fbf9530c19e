/*
 * A Windows Forms dialog that lays out one page of an Arizona resident return organizer. It has an
 * editable extension-payment box, read-only overpayment, donation, refund and amount-owed boxes,
 * three donation radio buttons, a direct-deposit check box and a prior-name box. The class itself
 * reads or writes no values.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_az : Form
    {
        /// <summary>
        /// Never assigned in InitializeComponent, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox mFAZ40_0485;
        private System.Windows.Forms.TextBox mFAZ40_0510;
        /// <summary>
        /// These three share the form as parent, so Windows Forms lets only one be checked at a
        /// time.
        /// </summary>
        private System.Windows.Forms.RadioButton rbFAZ40_0305F41C1;
        private System.Windows.Forms.RadioButton rbFAZ40_0305F41C2;
        private System.Windows.Forms.RadioButton rbFAZ40_0305F41C3;
        private System.Windows.Forms.TextBox mFAZ40_0575;
        private System.Windows.Forms.TextBox mFAZ40_0590;
        /// <summary>
        /// Despite its prefix this is a CheckBox, toggled independently of the radio buttons.
        /// </summary>
        private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
        private System.Windows.Forms.TextBox mFAZ40_0595;
        private System.Windows.Forms.TextBox sFAZ40_0320F62L17;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        public dialog_f1040i_az()
        {
            // Every control field stays null until this runs.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while controls are built and added, then resumed without forcing an
        /// immediate pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.mFAZ40_0485 = new System.Windows.Forms.TextBox();
            this.mFAZ40_0510 = new System.Windows.Forms.TextBox();
            this.rbFAZ40_0305F41C1 = new System.Windows.Forms.RadioButton();
            this.rbFAZ40_0305F41C2 = new System.Windows.Forms.RadioButton();
            this.rbFAZ40_0305F41C3 = new System.Windows.Forms.RadioButton();
            this.mFAZ40_0575 = new System.Windows.Forms.TextBox();
            this.mFAZ40_0590 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.mFAZ40_0595 = new System.Windows.Forms.TextBox();
            this.sFAZ40_0320F62L17 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // mFAZ40_0485
            // 
            this.mFAZ40_0485.Location = new System.Drawing.Point(444, 128);
            this.mFAZ40_0485.Name = "mFAZ40_0485";
            this.mFAZ40_0485.Size = new System.Drawing.Size(100, 18);
            this.mFAZ40_0485.TabIndex = 0;
            this.mFAZ40_0485.Text = "mFAZ40_0485";
            // 
            // mFAZ40_0510
            // 
            this.mFAZ40_0510.Location = new System.Drawing.Point(444, 173);
            this.mFAZ40_0510.Name = "mFAZ40_0510";
            this.mFAZ40_0510.Size = new System.Drawing.Size(100, 16);
            this.mFAZ40_0510.TabIndex = 1;
            this.mFAZ40_0510.ReadOnly = true;
            this.mFAZ40_0510.Text = "mFAZ40_0510";
            // 
            // rbFAZ40_0305F41C1
            // 
            this.rbFAZ40_0305F41C1.Location = new System.Drawing.Point(24, 250);
            this.rbFAZ40_0305F41C1.Name = "rbFAZ40_0305F41C1";
            this.rbFAZ40_0305F41C1.Size = new System.Drawing.Size(18, 18);
            this.rbFAZ40_0305F41C1.TabIndex = 2;
            this.rbFAZ40_0305F41C1.Text = "rbFAZ40_0305F41C1";
            // 
            // rbFAZ40_0305F41C2
            // 
            this.rbFAZ40_0305F41C2.Location = new System.Drawing.Point(144, 250);
            this.rbFAZ40_0305F41C2.Name = "rbFAZ40_0305F41C2";
            this.rbFAZ40_0305F41C2.Size = new System.Drawing.Size(18, 18);
            this.rbFAZ40_0305F41C2.TabIndex = 3;
            this.rbFAZ40_0305F41C2.Text = "rbFAZ40_0305F41C2";
            // 
            // rbFAZ40_0305F41C3
            // 
            this.rbFAZ40_0305F41C3.Location = new System.Drawing.Point(264, 250);
            this.rbFAZ40_0305F41C3.Name = "rbFAZ40_0305F41C3";
            this.rbFAZ40_0305F41C3.Size = new System.Drawing.Size(18, 18);
            this.rbFAZ40_0305F41C3.TabIndex = 4;
            this.rbFAZ40_0305F41C3.Text = "rbFAZ40_0305F41C3";
            // 
            // mFAZ40_0575
            // 
            this.mFAZ40_0575.Location = new System.Drawing.Point(444, 224);
            this.mFAZ40_0575.Name = "mFAZ40_0575";
            this.mFAZ40_0575.Size = new System.Drawing.Size(100, 18);
            this.mFAZ40_0575.TabIndex = 5;
            this.mFAZ40_0575.ReadOnly = true;
            this.mFAZ40_0575.Text = "mFAZ40_0575";
            // 
            // mFAZ40_0590
            // 
            this.mFAZ40_0590.Location = new System.Drawing.Point(444, 292);
            this.mFAZ40_0590.Name = "mFAZ40_0590";
            this.mFAZ40_0590.Size = new System.Drawing.Size(100, 18);
            this.mFAZ40_0590.TabIndex = 6;
            this.mFAZ40_0590.ReadOnly = true;
            this.mFAZ40_0590.Text = "mFAZ40_0590";
            // 
            // rbFSTATE_DDEP
            // 
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(444, 337);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 7;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
            // 
            // mFAZ40_0595
            // 
            this.mFAZ40_0595.Location = new System.Drawing.Point(444, 378);
            this.mFAZ40_0595.Name = "mFAZ40_0595";
            this.mFAZ40_0595.Size = new System.Drawing.Size(100, 18);
            this.mFAZ40_0595.TabIndex = 8;
            this.mFAZ40_0595.ReadOnly = true;
            this.mFAZ40_0595.Text = "mFAZ40_0595";
            // 
            // sFAZ40_0320F62L17
            // 
            this.sFAZ40_0320F62L17.Location = new System.Drawing.Point(244, 478);
            this.sFAZ40_0320F62L17.Name = "sFAZ40_0320F62L17";
            this.sFAZ40_0320F62L17.Size = new System.Drawing.Size(300, 18);
            this.sFAZ40_0320F62L17.TabIndex = 9;
            this.sFAZ40_0320F62L17.Text = "sFAZ40_0320F62L17";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(500, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "Arizona Resident State Return";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(24, 128);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(400, 18);
            this.label55.TabIndex = 11;
            this.label55.Text = " Amount paid with Arizona extension request";
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(24, 171);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(400, 18);
            this.label64.TabIndex = 12;
            this.label64.Text = "Overpayment";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(24, 224);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(400, 18);
            this.label77.TabIndex = 13;
            this.label77.Text = "Check only one below enter amount of donation:";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(48, 250);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(70, 18);
            this.label78.TabIndex = 14;
            this.label78.Text = "Democratic";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(168, 250);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(63, 18);
            this.label79.TabIndex = 15;
            this.label79.Text = "Libertarian";
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(288, 250);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(70, 18);
            this.label80.TabIndex = 16;
            this.label80.Text = "Republican";
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(24, 292);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(400, 18);
            this.label82.TabIndex = 17;
            this.label82.Text = "Amount of Refund";
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(24, 337);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(400, 18);
            this.label85.TabIndex = 18;
            this.label85.Text = "Check to have your refund deposited directly into your bank account.";
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(24, 378);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(400, 18);
            this.label87.TabIndex = 19;
            this.label87.Text = "Amount you owe";
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(24, 394);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(400, 18);
            this.label89.TabIndex = 20;
            this.label89.Text = "Make check payable to Arizona Department of Revenue; include SSN ";
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(24, 409);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(400, 18);
            this.label90.TabIndex = 21;
            this.label90.Text = "on payment";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(24, 448);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(250, 18);
            this.label32.TabIndex = 22;
            this.label32.Text = "Last Name(s)Used in Prior Years ";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(24, 463);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(202, 18);
            this.label33.TabIndex = 23;
            this.label33.Text = "if different from name(s)used in ";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 478);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(202, 18);
            this.label2.TabIndex = 24;
            this.label2.Text = "current year";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 528);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 18);
            this.label3.TabIndex = 25;
            this.label3.Text = "";
            // 
            // dialog_f1040i_az
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.mFAZ40_0485);
            this.Controls.Add(this.mFAZ40_0510);
            this.Controls.Add(this.rbFAZ40_0305F41C1);
            this.Controls.Add(this.rbFAZ40_0305F41C2);
            this.Controls.Add(this.rbFAZ40_0305F41C3);
            this.Controls.Add(this.mFAZ40_0575);
            this.Controls.Add(this.mFAZ40_0590);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.mFAZ40_0595);
            this.Controls.Add(this.sFAZ40_0320F62L17);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label64);
            this.Controls.Add(this.label77);
            this.Controls.Add(this.label78);
            this.Controls.Add(this.label79);
            this.Controls.Add(this.label80);
            this.Controls.Add(this.label82);
            this.Controls.Add(this.label85);
            this.Controls.Add(this.label87);
            this.Controls.Add(this.label89);
            this.Controls.Add(this.label90);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Name = "f1040i_az";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }
    }
}
