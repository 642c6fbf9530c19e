/*
 * Builds a fixed dialog for e-file signature authorization. It holds a read-only rich text area,
 * then a signature date, a time-zone list, an e-mail contact checkbox and an e-mail box, with each
 * input at x 324 beside its label at x 24.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_authb : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.RichTextBox sF8879_0076;
        private System.Windows.Forms.TextBox dF8879_0070;
        private System.Windows.Forms.ComboBox sFSUM_0280;
        private System.Windows.Forms.CheckBox rbFSUM_0220;
        private System.Windows.Forms.TextBox rFSUM_0195;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label1;

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed with false, so no layout
        /// pass is forced right away.
        /// </summary>
        private void InitializeComponent()
        {
            this.sF8879_0076 = new System.Windows.Forms.RichTextBox();
            this.dF8879_0070 = new System.Windows.Forms.TextBox();
            this.sFSUM_0280 = new System.Windows.Forms.ComboBox();
            this.rbFSUM_0220 = new System.Windows.Forms.CheckBox();
            this.rFSUM_0195 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();

            this.SuspendLayout();

            // sF8879_0076
            this.sF8879_0076.Location = new System.Drawing.Point(24, 156);
            this.sF8879_0076.Name = "sF8879_0076";
            this.sF8879_0076.Size = new System.Drawing.Size(564, 160);
            this.sF8879_0076.TabIndex = 0;
            this.sF8879_0076.ReadOnly = true;
            this.sF8879_0076.Text = "sF8879_0076";

            // dF8879_0070
            this.dF8879_0070.Location = new System.Drawing.Point(324, 354);
            this.dF8879_0070.Name = "dF8879_0070";
            this.dF8879_0070.Size = new System.Drawing.Size(100, 18);
            this.dF8879_0070.TabIndex = 1;
            this.dF8879_0070.Text = "dF8879_0070";

            // sFSUM_0280
            this.sFSUM_0280.FormattingEnabled = true;
            this.sFSUM_0280.Items.AddRange(new object[] {
                "sFSUM_0280",
                "E - Eastern Time Zone",
                "C - Central Time Zone",
                "M - Mountain Time Zone",
                "P - Pacific Time Zone",
                "A - Alaskan Time Zone",
                "H - Hawaiian Time Zone",
                " "});
            this.sFSUM_0280.Location = new System.Drawing.Point(324, 396);
            this.sFSUM_0280.Name = "sFSUM_0280";
            this.sFSUM_0280.Size = new System.Drawing.Size(244, 21);
            this.sFSUM_0280.TabIndex = 2;

            // rbFSUM_0220
            this.rbFSUM_0220.AutoSize = true;
            this.rbFSUM_0220.Location = new System.Drawing.Point(324, 445);
            this.rbFSUM_0220.Name = "rbFSUM_0220";
            this.rbFSUM_0220.Size = new System.Drawing.Size(18, 18);
            this.rbFSUM_0220.TabIndex = 3;
            this.rbFSUM_0220.Text = "rbFSUM_0220";

            // rFSUM_0195
            this.rFSUM_0195.Location = new System.Drawing.Point(324, 480);
            this.rFSUM_0195.Name = "rFSUM_0195";
            this.rFSUM_0195.Size = new System.Drawing.Size(244, 18);
            this.rFSUM_0195.TabIndex = 4;
            this.rFSUM_0195.Text = "rFSUM_0195";

            // label2
            this.label2.Location = new System.Drawing.Point(24, 354);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(230, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "Signature date";

            // label9
            this.label9.Location = new System.Drawing.Point(24, 84);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(428, 18);
            this.label9.TabIndex = 6;
            this.label9.Text = "IRS e-file Signature Authorization for Primary Taxpayer";

            // label20
            this.label20.Location = new System.Drawing.Point(24, 480);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(170, 18);
            this.label20.TabIndex = 7;
            this.label20.Text = "E-mail address";

            // label43
            this.label43.Location = new System.Drawing.Point(24, 396);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(170, 18);
            this.label43.TabIndex = 8;
            this.label43.Text = "Time zone";

            // label21
            this.label21.Location = new System.Drawing.Point(24, 444);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(288, 18);
            this.label21.TabIndex = 9;
            this.label21.Text = "Check here if the IRS can contact you by e-mail";

            // label22
            this.label22.Location = new System.Drawing.Point(24, 540);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(288, 18);
            this.label22.TabIndex = 10;
            this.label22.Text = "";

            // label1
            this.label1.Location = new System.Drawing.Point(24, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(428, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "IMPORTANT: You must print, sign and mail Form 8453 to the IRS.";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);

            this.Controls.Add(this.sF8879_0076);
            this.Controls.Add(this.dF8879_0070);
            this.Controls.Add(this.sFSUM_0280);
            this.Controls.Add(this.rbFSUM_0220);
            this.Controls.Add(this.rFSUM_0195);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label1);

            this.Name = "f1040i_authb";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";

            this.ResumeLayout(false);
        }

        public dialog_f1040i_authb()
        {
            InitializeComponent();
        }
    }
}
