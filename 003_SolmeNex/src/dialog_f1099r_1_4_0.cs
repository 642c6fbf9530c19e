/*
 * A Windows Forms dialog for one 1099-R entry. It holds a combo box offering S or N, three check
 * boxes and four amount text boxes, each lined up by y-coordinate with a caption label at x=24.
 * The constructor builds the controls through InitializeComponent, and Dispose hands cleanup of
 * the child controls to the base form.
 */
#pragma warning disable 1591

namespace SolmeNex
{
    public class dialog_f1099r_1_4_0 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The first item is the control's own name, followed by S and N. No SelectedIndex is set,
        /// so nothing is selected when the form opens.
        /// </summary>
        private System.Windows.Forms.ComboBox chF1099RI_0340;
        private System.Windows.Forms.CheckBox rbF1099RI_0010;
        private System.Windows.Forms.TextBox mF1099RI_0110;
        private System.Windows.Forms.TextBox mF1099RI_0120;
        /// <summary>
        /// rbF1099RI_0130 and rbF1099RI_0140 share the row at y=339, at x=234 and x=459, beside
        /// label2 and label23; being CheckBoxes rather than radio buttons, both can be checked at
        /// once.
        /// </summary>
        private System.Windows.Forms.CheckBox rbF1099RI_0130;
        private System.Windows.Forms.CheckBox rbF1099RI_0140;
        private System.Windows.Forms.TextBox mF1099RI_0150;
        private System.Windows.Forms.TextBox mF1099RI_0160;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label63;

        public dialog_f1099r_1_4_0()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned by InitializeComponent, so only base.Dispose does work
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chF1099RI_0340 = new System.Windows.Forms.ComboBox();
            this.rbF1099RI_0010 = new System.Windows.Forms.CheckBox();
            this.mF1099RI_0110 = new System.Windows.Forms.TextBox();
            this.mF1099RI_0120 = new System.Windows.Forms.TextBox();
            this.rbF1099RI_0130 = new System.Windows.Forms.CheckBox();
            this.rbF1099RI_0140 = new System.Windows.Forms.CheckBox();
            this.mF1099RI_0150 = new System.Windows.Forms.TextBox();
            this.mF1099RI_0160 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chF1099RI_0340
            // 
            this.chF1099RI_0340.FormattingEnabled = true;
            this.chF1099RI_0340.Items.AddRange(new object[] {
            "chF1099RI_0340",
            "S",
            "N"});
            this.chF1099RI_0340.Location = new System.Drawing.Point(377, 168);
            this.chF1099RI_0340.Name = "chF1099RI_0340";
            this.chF1099RI_0340.Size = new System.Drawing.Size(100, 21);
            this.chF1099RI_0340.TabIndex = 0;
            // 
            // rbF1099RI_0010
            // 
            this.rbF1099RI_0010.AutoSize = true;
            this.rbF1099RI_0010.Location = new System.Drawing.Point(377, 215);
            this.rbF1099RI_0010.Name = "rbF1099RI_0010";
            this.rbF1099RI_0010.Size = new System.Drawing.Size(18, 18);
            this.rbF1099RI_0010.TabIndex = 1;
            this.rbF1099RI_0010.Text = "rbF1099RI_0010";
            // 
            // mF1099RI_0110
            // 
            this.mF1099RI_0110.Location = new System.Drawing.Point(377, 255);
            this.mF1099RI_0110.Name = "mF1099RI_0110";
            this.mF1099RI_0110.Size = new System.Drawing.Size(100, 18);
            this.mF1099RI_0110.TabIndex = 2;
            this.mF1099RI_0110.Text = "mF1099RI_0110";
            // 
            // mF1099RI_0120
            // 
            this.mF1099RI_0120.Location = new System.Drawing.Point(377, 297);
            this.mF1099RI_0120.Name = "mF1099RI_0120";
            this.mF1099RI_0120.Size = new System.Drawing.Size(100, 18);
            this.mF1099RI_0120.TabIndex = 3;
            this.mF1099RI_0120.Text = "mF1099RI_0120";
            // 
            // rbF1099RI_0130
            // 
            this.rbF1099RI_0130.AutoSize = true;
            this.rbF1099RI_0130.Location = new System.Drawing.Point(234, 339);
            this.rbF1099RI_0130.Name = "rbF1099RI_0130";
            this.rbF1099RI_0130.Size = new System.Drawing.Size(18, 18);
            this.rbF1099RI_0130.TabIndex = 4;
            this.rbF1099RI_0130.Text = "rbF1099RI_0130";
            // 
            // rbF1099RI_0140
            // 
            this.rbF1099RI_0140.AutoSize = true;
            this.rbF1099RI_0140.Location = new System.Drawing.Point(459, 339);
            this.rbF1099RI_0140.Name = "rbF1099RI_0140";
            this.rbF1099RI_0140.Size = new System.Drawing.Size(18, 18);
            this.rbF1099RI_0140.TabIndex = 5;
            this.rbF1099RI_0140.Text = "rbF1099RI_0140";
            // 
            // mF1099RI_0150
            // 
            this.mF1099RI_0150.Location = new System.Drawing.Point(377, 381);
            this.mF1099RI_0150.Name = "mF1099RI_0150";
            this.mF1099RI_0150.Size = new System.Drawing.Size(100, 18);
            this.mF1099RI_0150.TabIndex = 6;
            this.mF1099RI_0150.Text = "mF1099RI_0150";
            // 
            // mF1099RI_0160
            // 
            this.mF1099RI_0160.Location = new System.Drawing.Point(377, 423);
            this.mF1099RI_0160.Name = "mF1099RI_0160";
            this.mF1099RI_0160.Size = new System.Drawing.Size(100, 18);
            this.mF1099RI_0160.TabIndex = 7;
            this.mF1099RI_0160.Text = "mF1099RI_0160";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(24, 297);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(323, 18);
            this.label12.TabIndex = 8;
            this.label12.Text = "2a. Taxable amount";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(24, 381);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(323, 18);
            this.label13.TabIndex = 9;
            this.label13.Text = "3. Capital gain (included in box 2a)";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(500, 18);
            this.label1.TabIndex = 10;
            this.label1.Text = "Form 1099-R, Distributions From Pensions, Annuities, Retirement or Profit-Sharing" +
    " ";
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(24, 99);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(500, 18);
            this.label62.TabIndex = 11;
            this.label62.Text = "Plans, IRAs, Insurance Contracts, etc.";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(24, 516);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(323, 18);
            this.label11.TabIndex = 12;
            this.label11.Text = "";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(24, 423);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(323, 18);
            this.label14.TabIndex = 13;
            this.label14.Text = "4. Federal income tax withheld";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(24, 255);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(323, 18);
            this.label19.TabIndex = 14;
            this.label19.Text = "1. Gross distribution";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 339);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(198, 18);
            this.label2.TabIndex = 15;
            this.label2.Text = "2b. Taxable amount not determined";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(324, 339);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(108, 18);
            this.label23.TabIndex = 16;
            this.label23.Text = "Total distribution";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(24, 216);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 17);
            this.label20.TabIndex = 17;
            this.label20.Text = "Corrected (if checked)";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(24, 168);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(345, 18);
            this.label63.TabIndex = 18;
            this.label63.Text = "Please select one. (S for Standard and N for Non-standard).";
            // 
            // f1099r_1_4_0
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.chF1099RI_0340);
            this.Controls.Add(this.rbF1099RI_0010);
            this.Controls.Add(this.mF1099RI_0110);
            this.Controls.Add(this.mF1099RI_0120);
            this.Controls.Add(this.rbF1099RI_0130);
            this.Controls.Add(this.rbF1099RI_0140);
            this.Controls.Add(this.mF1099RI_0150);
            this.Controls.Add(this.mF1099RI_0160);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label62);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label63);
            this.Name = "f1099r_1_4_0";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore 1591
