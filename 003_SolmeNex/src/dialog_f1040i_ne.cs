/*
 * Builds a Nebraska resident return dialog with a single column of inputs at x 420, spaced 44
 * pixels apart from y 144 to y 496. Each input sits beside a label at x 24.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_ne : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox sFST_0105;
        private System.Windows.Forms.TextBox mFNE40_0465;
        /// <summary>
        /// The owed, overpaid and plain Amount boxes are read-only. The user can type only the
        /// district code, the estimated payments and the amount applied to estimated tax.
        /// </summary>
        private System.Windows.Forms.TextBox mFNE40_0500;
        private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
        private System.Windows.Forms.TextBox mFNE40_0505;
        private System.Windows.Forms.TextBox mFNE40_0510;
        private System.Windows.Forms.TextBox mFNE40_0525;
        private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
        private System.Windows.Forms.CheckBox rbFNE40_0305F15C1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label38;

        /// <summary>
        /// Disposes the container only when disposing is true and one exists; the base call must
        /// still run to free the form's controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.sFST_0105 = new System.Windows.Forms.TextBox();
            this.mFNE40_0465 = new System.Windows.Forms.TextBox();
            this.mFNE40_0500 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
            this.mFNE40_0505 = new System.Windows.Forms.TextBox();
            this.mFNE40_0510 = new System.Windows.Forms.TextBox();
            this.mFNE40_0525 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.rbFNE40_0305F15C1 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();

            this.SuspendLayout();

            // sFST_0105
            this.sFST_0105.Location = new System.Drawing.Point(420, 144);
            this.sFST_0105.Name = "sFST_0105";
            this.sFST_0105.Size = new System.Drawing.Size(100, 18);
            this.sFST_0105.TabIndex = 0;
            this.sFST_0105.Text = "sFST_0105";

            // mFNE40_0465
            this.mFNE40_0465.Location = new System.Drawing.Point(420, 188);
            this.mFNE40_0465.Name = "mFNE40_0465";
            this.mFNE40_0465.Size = new System.Drawing.Size(100, 18);
            this.mFNE40_0465.TabIndex = 1;
            this.mFNE40_0465.Text = "mFNE40_0465";

            // mFNE40_0500
            this.mFNE40_0500.Location = new System.Drawing.Point(420, 232);
            this.mFNE40_0500.Name = "mFNE40_0500";
            this.mFNE40_0500.Size = new System.Drawing.Size(100, 18);
            this.mFNE40_0500.TabIndex = 2;
            this.mFNE40_0500.ReadOnly = true;
            this.mFNE40_0500.Text = "mFNE40_0500";

            // rbFSTATE_DPAY
            this.rbFSTATE_DPAY.AutoSize = true;
            this.rbFSTATE_DPAY.Location = new System.Drawing.Point(420, 276);
            this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
            this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DPAY.TabIndex = 3;
            this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";

            // mFNE40_0505
            this.mFNE40_0505.Location = new System.Drawing.Point(420, 320);
            this.mFNE40_0505.Name = "mFNE40_0505";
            this.mFNE40_0505.Size = new System.Drawing.Size(100, 18);
            this.mFNE40_0505.TabIndex = 4;
            this.mFNE40_0505.ReadOnly = true;
            this.mFNE40_0505.Text = "mFNE40_0505";

            // mFNE40_0510
            this.mFNE40_0510.Location = new System.Drawing.Point(420, 364);
            this.mFNE40_0510.Name = "mFNE40_0510";
            this.mFNE40_0510.Size = new System.Drawing.Size(100, 18);
            this.mFNE40_0510.TabIndex = 5;
            this.mFNE40_0510.Text = "mFNE40_0510";

            // mFNE40_0525
            this.mFNE40_0525.Location = new System.Drawing.Point(420, 408);
            this.mFNE40_0525.Name = "mFNE40_0525";
            this.mFNE40_0525.Size = new System.Drawing.Size(100, 18);
            this.mFNE40_0525.TabIndex = 6;
            this.mFNE40_0525.ReadOnly = true;
            this.mFNE40_0525.Text = "mFNE40_0525";

            // rbFSTATE_DDEP
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(420, 452);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 7;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";

            // rbFNE40_0305F15C1
            this.rbFNE40_0305F15C1.AutoSize = true;
            this.rbFNE40_0305F15C1.Location = new System.Drawing.Point(420, 496);
            this.rbFNE40_0305F15C1.Name = "rbFNE40_0305F15C1";
            this.rbFNE40_0305F15C1.Size = new System.Drawing.Size(18, 18);
            this.rbFNE40_0305F15C1.TabIndex = 8;
            this.rbFNE40_0305F15C1.Text = "rbFNE40_0305F15C1";

            // label4
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 18);
            this.label4.TabIndex = 9;
            this.label4.Text = "Nebraska Resident State Return";

            // label9
            this.label9.Location = new System.Drawing.Point(24, 540);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 18);
            this.label9.TabIndex = 10;
            this.label9.Text = "";

            // label6
            this.label6.Location = new System.Drawing.Point(24, 144);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(350, 18);
            this.label6.TabIndex = 11;
            this.label6.Text = "High School District Code";

            // label28
            this.label28.Location = new System.Drawing.Point(24, 188);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(350, 18);
            this.label28.TabIndex = 12;
            this.label28.Text = "Estimated tax and extension request payments ";

            // label50
            this.label50.Location = new System.Drawing.Point(24, 232);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(350, 18);
            this.label50.TabIndex = 13;
            this.label50.Text = "Amount you owe";

            // label75
            this.label75.Location = new System.Drawing.Point(24, 276);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(350, 18);
            this.label75.TabIndex = 14;
            this.label75.Text = "Check to pay amount due electronicallly";

            // label56
            this.label56.Location = new System.Drawing.Point(24, 320);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(350, 18);
            this.label56.TabIndex = 15;
            this.label56.Text = "Amount you overpaid";

            // label57
            this.label57.Location = new System.Drawing.Point(24, 364);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(350, 18);
            this.label57.TabIndex = 16;
            this.label57.Text = "Amount to be applied to your estimated tax";

            // label63
            this.label63.Location = new System.Drawing.Point(24, 408);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(350, 18);
            this.label63.TabIndex = 17;
            this.label63.Text = "Amount";

            // label70
            this.label70.Location = new System.Drawing.Point(24, 452);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(350, 18);
            this.label70.TabIndex = 18;
            this.label70.Text = "Check for direct deposit of your refund into your bank account.";

            // label38
            this.label38.Location = new System.Drawing.Point(24, 496);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(319, 18);
            this.label38.TabIndex = 19;
            this.label38.Text = "Credit for prior year minimum tax indicator";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);

            this.Controls.Add(this.sFST_0105);
            this.Controls.Add(this.mFNE40_0465);
            this.Controls.Add(this.mFNE40_0500);
            this.Controls.Add(this.rbFSTATE_DPAY);
            this.Controls.Add(this.mFNE40_0505);
            this.Controls.Add(this.mFNE40_0510);
            this.Controls.Add(this.mFNE40_0525);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.rbFNE40_0305F15C1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.label75);
            this.Controls.Add(this.label56);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label70);
            this.Controls.Add(this.label38);

            this.Name = "f1040i_ne";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";

            this.ResumeLayout(false);
        }

        public dialog_f1040i_ne()
        {
            InitializeComponent();
        }
    }
}
