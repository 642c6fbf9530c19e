namespace SolmeNex
{
    public class dialog_f1040i_schbint : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public dialog_f1040i_schbint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.rFSCH1_8000_0 = new System.Windows.Forms.TextBox();
            this.mFSCH1_8010_0 = new System.Windows.Forms.TextBox();
            this.rFSCH1_8000_1 = new System.Windows.Forms.TextBox();
            this.mFSCH1_8010_1 = new System.Windows.Forms.TextBox();
            this.rFSCH1_8000_2 = new System.Windows.Forms.TextBox();
            this.mFSCH1_8010_2 = new System.Windows.Forms.TextBox();
            this.rFSCH1_8000_3 = new System.Windows.Forms.TextBox();
            this.mFSCH1_8010_3 = new System.Windows.Forms.TextBox();
            this.rFSCH1_8000_4 = new System.Windows.Forms.TextBox();
            this.mFSCH1_8010_4 = new System.Windows.Forms.TextBox();
            this.rFSCH1_8000_5 = new System.Windows.Forms.TextBox();
            this.mFSCH1_8010_5 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rFSCH1_8000_0
            // 
            this.rFSCH1_8000_0.Location = new System.Drawing.Point(24, 192);
            this.rFSCH1_8000_0.Name = "rFSCH1_8000_0";
            this.rFSCH1_8000_0.Size = new System.Drawing.Size(300, 18);
            this.rFSCH1_8000_0.TabIndex = 0;
            this.rFSCH1_8000_0.Text = "rFSCH1_8000_0";
            // 
            // mFSCH1_8010_0
            // 
            this.mFSCH1_8010_0.Location = new System.Drawing.Point(396, 192);
            this.mFSCH1_8010_0.Name = "mFSCH1_8010_0";
            this.mFSCH1_8010_0.Size = new System.Drawing.Size(100, 18);
            this.mFSCH1_8010_0.TabIndex = 1;
            this.mFSCH1_8010_0.Text = "mFSCH1_8010_0";
            // 
            // rFSCH1_8000_1
            // 
            this.rFSCH1_8000_1.Location = new System.Drawing.Point(24, 240);
            this.rFSCH1_8000_1.Name = "rFSCH1_8000_1";
            this.rFSCH1_8000_1.Size = new System.Drawing.Size(300, 18);
            this.rFSCH1_8000_1.TabIndex = 2;
            this.rFSCH1_8000_1.Text = "rFSCH1_8000_1";
            // 
            // mFSCH1_8010_1
            // 
            this.mFSCH1_8010_1.Location = new System.Drawing.Point(396, 240);
            this.mFSCH1_8010_1.Name = "mFSCH1_8010_1";
            this.mFSCH1_8010_1.Size = new System.Drawing.Size(100, 18);
            this.mFSCH1_8010_1.TabIndex = 3;
            this.mFSCH1_8010_1.Text = "mFSCH1_8010_1";
            // 
            // rFSCH1_8000_2
            // 
            this.rFSCH1_8000_2.Location = new System.Drawing.Point(24, 288);
            this.rFSCH1_8000_2.Name = "rFSCH1_8000_2";
            this.rFSCH1_8000_2.Size = new System.Drawing.Size(300, 18);
            this.rFSCH1_8000_2.TabIndex = 4;
            this.rFSCH1_8000_2.Text = "rFSCH1_8000_2";
            // 
            // mFSCH1_8010_2
            // 
            this.mFSCH1_8010_2.Location = new System.Drawing.Point(396, 288);
            this.mFSCH1_8010_2.Name = "mFSCH1_8010_2";
            this.mFSCH1_8010_2.Size = new System.Drawing.Size(100, 18);
            this.mFSCH1_8010_2.TabIndex = 5;
            this.mFSCH1_8010_2.Text = "mFSCH1_8010_2";
            // 
            // rFSCH1_8000_3
            // 
            this.rFSCH1_8000_3.Location = new System.Drawing.Point(24, 336);
            this.rFSCH1_8000_3.Name = "rFSCH1_8000_3";
            this.rFSCH1_8000_3.Size = new System.Drawing.Size(300, 18);
            this.rFSCH1_8000_3.TabIndex = 6;
            this.rFSCH1_8000_3.Text = "rFSCH1_8000_3";
            // 
            // mFSCH1_8010_3
            // 
            this.mFSCH1_8010_3.Location = new System.Drawing.Point(396, 336);
            this.mFSCH1_8010_3.Name = "mFSCH1_8010_3";
            this.mFSCH1_8010_3.Size = new System.Drawing.Size(100, 18);
            this.mFSCH1_8010_3.TabIndex = 7;
            this.mFSCH1_8010_3.Text = "mFSCH1_8010_3";
            // 
            // rFSCH1_8000_4
            // 
            this.rFSCH1_8000_4.Location = new System.Drawing.Point(24, 384);
            this.rFSCH1_8000_4.Name = "rFSCH1_8000_4";
            this.rFSCH1_8000_4.Size = new System.Drawing.Size(300, 18);
            this.rFSCH1_8000_4.TabIndex = 8;
            this.rFSCH1_8000_4.Text = "rFSCH1_8000_4";
            // 
            // mFSCH1_8010_4
            // 
            this.mFSCH1_8010_4.Location = new System.Drawing.Point(396, 384);
            this.mFSCH1_8010_4.Name = "mFSCH1_8010_4";
            this.mFSCH1_8010_4.Size = new System.Drawing.Size(100, 18);
            this.mFSCH1_8010_4.TabIndex = 9;
            this.mFSCH1_8010_4.Text = "mFSCH1_8010_4";
            // 
            // rFSCH1_8000_5
            // 
            this.rFSCH1_8000_5.Location = new System.Drawing.Point(24, 432);
            this.rFSCH1_8000_5.Name = "rFSCH1_8000_5";
            this.rFSCH1_8000_5.Size = new System.Drawing.Size(300, 18);
            this.rFSCH1_8000_5.TabIndex = 10;
            this.rFSCH1_8000_5.Text = "rFSCH1_8000_5";
            // 
            // mFSCH1_8010_5
            // 
            this.mFSCH1_8010_5.Location = new System.Drawing.Point(396, 432);
            this.mFSCH1_8010_5.Name = "mFSCH1_8010_5";
            this.mFSCH1_8010_5.Size = new System.Drawing.Size(100, 18);
            this.mFSCH1_8010_5.TabIndex = 11;
            this.mFSCH1_8010_5.Text = "mFSCH1_8010_5";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 18);
            this.label1.TabIndex = 12;
            this.label1.Text = "Form 1040 - Schedule B - Interest ";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 140);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(300, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Name of financial institution";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(396, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 18);
            this.label3.TabIndex = 14;
            this.label3.Text = "Amount $";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 504);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(300, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "";
            // 
            // f1040i_schbint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.rFSCH1_8000_0);
            this.Controls.Add(this.mFSCH1_8010_0);
            this.Controls.Add(this.rFSCH1_8000_1);
            this.Controls.Add(this.mFSCH1_8010_1);
            this.Controls.Add(this.rFSCH1_8000_2);
            this.Controls.Add(this.mFSCH1_8010_2);
            this.Controls.Add(this.rFSCH1_8000_3);
            this.Controls.Add(this.mFSCH1_8010_3);
            this.Controls.Add(this.rFSCH1_8000_4);
            this.Controls.Add(this.mFSCH1_8010_4);
            this.Controls.Add(this.rFSCH1_8000_5);
            this.Controls.Add(this.mFSCH1_8010_5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Name = "f1040i_schbint";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox rFSCH1_8000_0;
        private System.Windows.Forms.TextBox mFSCH1_8010_0;
        private System.Windows.Forms.TextBox rFSCH1_8000_1;
        private System.Windows.Forms.TextBox mFSCH1_8010_1;
        private System.Windows.Forms.TextBox rFSCH1_8000_2;
        private System.Windows.Forms.TextBox mFSCH1_8010_2;
        private System.Windows.Forms.TextBox rFSCH1_8000_3;
        private System.Windows.Forms.TextBox mFSCH1_8010_3;
        private System.Windows.Forms.TextBox rFSCH1_8000_4;
        private System.Windows.Forms.TextBox mFSCH1_8010_4;
        private System.Windows.Forms.TextBox rFSCH1_8000_5;
        private System.Windows.Forms.TextBox mFSCH1_8010_5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        #endregion
    }
}
