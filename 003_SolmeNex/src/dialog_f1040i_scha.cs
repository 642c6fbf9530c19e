/*
 * Lays out a fixed Windows Forms page asking which kinds of itemized deductions apply. It pairs
 * six check boxes, in a column at x 408, with category labels on matching rows 30 pixels apart.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace SolmeNex
{
    public class dialog_f1040i_scha : Form
    {
        private IContainer components;
        private CheckBox rbFSCHA_1;
        private CheckBox rbFSCHA_2;
        private CheckBox rbFSCHA_3;
        private CheckBox rbFSCHA_4;
        private CheckBox rbFSCHA_6;
        private CheckBox rbFSCHA_7;
        private Label label9;
        private Label label3;
        private Label label1;
        private Label label7;
        private Label label20;
        private Label label14;
        private Label label16;
        private Label label4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rows run from y 132 to y 282; for example, rbFSCHA_6 at y 252 lines up with Job
        /// Expenses.
        /// </summary>
        private void InitializeComponent()
        {
            rbFSCHA_1 = new CheckBox();
            rbFSCHA_2 = new CheckBox();
            rbFSCHA_3 = new CheckBox();
            rbFSCHA_4 = new CheckBox();
            rbFSCHA_6 = new CheckBox();
            rbFSCHA_7 = new CheckBox();
            label9 = new Label();
            label3 = new Label();
            label1 = new Label();
            label7 = new Label();
            label20 = new Label();
            label14 = new Label();
            label16 = new Label();
            label4 = new Label();
            SuspendLayout();
            // 
            // rbFSCHA_1
            // 
            rbFSCHA_1.AutoSize = true;
            rbFSCHA_1.Location = new System.Drawing.Point(408, 132);
            rbFSCHA_1.Name = "rbFSCHA_1";
            rbFSCHA_1.Size = new System.Drawing.Size(18, 18);
            rbFSCHA_1.TabIndex = 0;
            rbFSCHA_1.Text = "rbFSCHA_1";
            // 
            // rbFSCHA_2
            // 
            rbFSCHA_2.AutoSize = true;
            rbFSCHA_2.Location = new System.Drawing.Point(408, 162);
            rbFSCHA_2.Name = "rbFSCHA_2";
            rbFSCHA_2.Size = new System.Drawing.Size(18, 18);
            rbFSCHA_2.TabIndex = 1;
            rbFSCHA_2.Text = "rbFSCHA_2";
            // 
            // rbFSCHA_3
            // 
            rbFSCHA_3.AutoSize = true;
            rbFSCHA_3.Location = new System.Drawing.Point(408, 192);
            rbFSCHA_3.Name = "rbFSCHA_3";
            rbFSCHA_3.Size = new System.Drawing.Size(18, 18);
            rbFSCHA_3.TabIndex = 2;
            rbFSCHA_3.Text = "rbFSCHA_3";
            // 
            // rbFSCHA_4
            // 
            rbFSCHA_4.AutoSize = true;
            rbFSCHA_4.Location = new System.Drawing.Point(408, 222);
            rbFSCHA_4.Name = "rbFSCHA_4";
            rbFSCHA_4.Size = new System.Drawing.Size(18, 18);
            rbFSCHA_4.TabIndex = 3;
            rbFSCHA_4.Text = "rbFSCHA_4";
            // 
            // rbFSCHA_6
            // 
            rbFSCHA_6.AutoSize = true;
            rbFSCHA_6.Location = new System.Drawing.Point(408, 252);
            rbFSCHA_6.Name = "rbFSCHA_6";
            rbFSCHA_6.Size = new System.Drawing.Size(18, 18);
            rbFSCHA_6.TabIndex = 4;
            rbFSCHA_6.Text = "rbFSCHA_6";
            // 
            // rbFSCHA_7
            // 
            rbFSCHA_7.AutoSize = true;
            rbFSCHA_7.Location = new System.Drawing.Point(408, 282);
            rbFSCHA_7.Name = "rbFSCHA_7";
            rbFSCHA_7.Size = new System.Drawing.Size(18, 18);
            rbFSCHA_7.TabIndex = 5;
            rbFSCHA_7.Text = "rbFSCHA_7";
            // 
            // label9
            // 
            label9.Location = new System.Drawing.Point(24, 162);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(336, 18);
            label9.TabIndex = 6;
            label9.Text = "Taxes";
            // 
            // label3
            // 
            label3.Location = new System.Drawing.Point(24, 192);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(336, 18);
            label3.TabIndex = 7;
            label3.Text = "Interest";
            // 
            // label1
            // 
            label1.Location = new System.Drawing.Point(24, 84);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(350, 18);
            label1.TabIndex = 8;
            label1.Text = "Please select the type of itemized deductions you have";
            // 
            // label7
            // 
            label7.Location = new System.Drawing.Point(24, 132);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(336, 18);
            label7.TabIndex = 9;
            label7.Text = "Medical and dental";
            // 
            // label20
            // 
            label20.Location = new System.Drawing.Point(24, 222);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(336, 18);
            label20.TabIndex = 10;
            label20.Text = "Gifts to Charity";
            // 
            // label14
            // 
            label14.Location = new System.Drawing.Point(24, 252);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(336, 18);
            label14.TabIndex = 11;
            label14.Text = "Job Expenses";
            // 
            // label16
            // 
            label16.Location = new System.Drawing.Point(24, 282);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(336, 18);
            label16.TabIndex = 12;
            label16.Text = "Miscellaneous";
            // 
            // label4
            // 
            label4.Location = new System.Drawing.Point(24, 360);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(350, 18);
            label4.TabIndex = 13;
            label4.Text = "";
            // 
            // f1040i_scha
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(615, 466);
            Controls.Add(rbFSCHA_1);
            Controls.Add(rbFSCHA_2);
            Controls.Add(rbFSCHA_3);
            Controls.Add(rbFSCHA_4);
            Controls.Add(rbFSCHA_6);
            Controls.Add(rbFSCHA_7);
            Controls.Add(label9);
            Controls.Add(label3);
            Controls.Add(label1);
            Controls.Add(label7);
            Controls.Add(label20);
            Controls.Add(label14);
            Controls.Add(label16);
            Controls.Add(label4);
            Name = "f1040i_scha";
            Text = "Dormezo.com Individual Income Tax Client Organizer";
            ResumeLayout(false);
        }

        public dialog_f1040i_scha()
        {
            InitializeComponent();
        }
    }
}
