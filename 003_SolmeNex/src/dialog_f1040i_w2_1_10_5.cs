#pragma warning disable 1591

namespace SolmeNex
{
    public class dialog_f1040i_w2_1_10_5 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Read-only and wider than the others (276 against 100 pixels), on the same row as the
        /// heading label1 at y=84.
        /// </summary>
        private System.Windows.Forms.TextBox rFW2_0050_5;
        /// <summary>
        /// The mFW2 boxes step down 36 pixels from y=132 to y=456, so mFW2_0120_5 sits beside
        /// label34 (box 1) and mFW2_0210_5 beside label38 (box 10).
        /// </summary>
        private System.Windows.Forms.TextBox mFW2_0120_5;
        private System.Windows.Forms.TextBox mFW2_0130_5;
        private System.Windows.Forms.TextBox mFW2_0140A_5;
        private System.Windows.Forms.TextBox mFW2_0150A_5;
        private System.Windows.Forms.TextBox mFW2_0160A_5;
        private System.Windows.Forms.TextBox mFW2_0170A_5;
        private System.Windows.Forms.TextBox mFW2_0180_5;
        private System.Windows.Forms.TextBox mFW2_0190_5;
        private System.Windows.Forms.TextBox mFW2_0200_5;
        private System.Windows.Forms.TextBox mFW2_0210_5;
        /// <summary>
        /// Each label shares its y-coordinate with the box it captions; label2 at y=516 has no box
        /// beside it.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label31;

        public dialog_f1040i_w2_1_10_5()
        {
            // Every control field is null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so this branch is skipped and
            // base.Dispose frees the child controls through the Controls collection.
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
            this.rFW2_0050_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0120_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0130_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0140A_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0150A_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0160A_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0170A_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0180_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0190_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0200_5 = new System.Windows.Forms.TextBox();
            this.mFW2_0210_5 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // rFW2_0050_5
            // 
            this.rFW2_0050_5.Location = new System.Drawing.Point(300, 84);
            this.rFW2_0050_5.Name = "rFW2_0050_5";
            this.rFW2_0050_5.Size = new System.Drawing.Size(276, 18);
            this.rFW2_0050_5.TabIndex = 0;
            this.rFW2_0050_5.Text = "rFW2_0050_5";
            this.rFW2_0050_5.ReadOnly = true;
            // 
            // mFW2_0120_5
            // 
            this.mFW2_0120_5.Location = new System.Drawing.Point(300, 132);
            this.mFW2_0120_5.Name = "mFW2_0120_5";
            this.mFW2_0120_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0120_5.TabIndex = 1;
            this.mFW2_0120_5.Text = "mFW2_0120_5";
            // 
            // mFW2_0130_5
            // 
            this.mFW2_0130_5.Location = new System.Drawing.Point(300, 168);
            this.mFW2_0130_5.Name = "mFW2_0130_5";
            this.mFW2_0130_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0130_5.TabIndex = 2;
            this.mFW2_0130_5.Text = "mFW2_0130_5";
            // 
            // mFW2_0140A_5
            // 
            this.mFW2_0140A_5.Location = new System.Drawing.Point(300, 204);
            this.mFW2_0140A_5.Name = "mFW2_0140A_5";
            this.mFW2_0140A_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0140A_5.TabIndex = 3;
            this.mFW2_0140A_5.Text = "mFW2_0140A_5";
            // 
            // mFW2_0150A_5
            // 
            this.mFW2_0150A_5.Location = new System.Drawing.Point(300, 240);
            this.mFW2_0150A_5.Name = "mFW2_0150A_5";
            this.mFW2_0150A_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0150A_5.TabIndex = 4;
            this.mFW2_0150A_5.Text = "mFW2_0150A_5";
            // 
            // mFW2_0160A_5
            // 
            this.mFW2_0160A_5.Location = new System.Drawing.Point(300, 276);
            this.mFW2_0160A_5.Name = "mFW2_0160A_5";
            this.mFW2_0160A_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0160A_5.TabIndex = 5;
            this.mFW2_0160A_5.Text = "mFW2_0160A_5";
            // 
            // mFW2_0170A_5
            // 
            this.mFW2_0170A_5.Location = new System.Drawing.Point(300, 312);
            this.mFW2_0170A_5.Name = "mFW2_0170A_5";
            this.mFW2_0170A_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0170A_5.TabIndex = 6;
            this.mFW2_0170A_5.Text = "mFW2_0170A_5";
            // 
            // mFW2_0180_5
            // 
            this.mFW2_0180_5.Location = new System.Drawing.Point(300, 348);
            this.mFW2_0180_5.Name = "mFW2_0180_5";
            this.mFW2_0180_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0180_5.TabIndex = 7;
            this.mFW2_0180_5.Text = "mFW2_0180_5";
            // 
            // mFW2_0190_5
            // 
            this.mFW2_0190_5.Location = new System.Drawing.Point(300, 384);
            this.mFW2_0190_5.Name = "mFW2_0190_5";
            this.mFW2_0190_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0190_5.TabIndex = 8;
            this.mFW2_0190_5.Text = "mFW2_0190_5";
            // 
            // mFW2_0200_5
            // 
            this.mFW2_0200_5.Location = new System.Drawing.Point(300, 420);
            this.mFW2_0200_5.Name = "mFW2_0200_5";
            this.mFW2_0200_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0200_5.TabIndex = 9;
            this.mFW2_0200_5.Text = "mFW2_0200_5";
            // 
            // mFW2_0210_5
            // 
            this.mFW2_0210_5.Location = new System.Drawing.Point(300, 456);
            this.mFW2_0210_5.Name = "mFW2_0210_5";
            this.mFW2_0210_5.Size = new System.Drawing.Size(100, 18);
            this.mFW2_0210_5.TabIndex = 10;
            this.mFW2_0210_5.Text = "mFW2_0210_5";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 18);
            this.label1.TabIndex = 11;
            this.label1.Text = "Form W-2 - Wage and Tax Statement 6";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(24, 312);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(168, 18);
            this.label30.TabIndex = 12;
            this.label30.Text = "6. Medicare tax withheld";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 516);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 18);
            this.label2.TabIndex = 13;
            this.label2.Text = "";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(24, 204);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(168, 18);
            this.label35.TabIndex = 14;
            this.label35.Text = "3. Social security wags";
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(24, 348);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(204, 18);
            this.label37.TabIndex = 15;
            this.label37.Text = "7. Social security tips";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(24, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(230, 18);
            this.label12.TabIndex = 16;
            this.label12.Text = "4. Social security tax withheld";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(24, 132);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(204, 18);
            this.label34.TabIndex = 17;
            this.label34.Text = "1. Wages, tips, other compensation";
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(24, 384);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(168, 18);
            this.label39.TabIndex = 18;
            this.label39.Text = "8. Allocated tips";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(24, 276);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(168, 18);
            this.label33.TabIndex = 19;
            this.label33.Text = "5. Medicare wages and tips";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(24, 168);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(204, 18);
            this.label32.TabIndex = 20;
            this.label32.Text = "2. Federal income tax withheld";
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(24, 456);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(168, 18);
            this.label38.TabIndex = 21;
            this.label38.Text = "10. Dependent care benefits";
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(24, 420);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(230, 18);
            this.label31.TabIndex = 22;
            this.label31.Text = "9. Advance EIC payments";
            // 
            // f1040i_w2_1_10_5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.rFW2_0050_5);
            this.Controls.Add(this.mFW2_0120_5);
            this.Controls.Add(this.mFW2_0130_5);
            this.Controls.Add(this.mFW2_0140A_5);
            this.Controls.Add(this.mFW2_0150A_5);
            this.Controls.Add(this.mFW2_0160A_5);
            this.Controls.Add(this.mFW2_0170A_5);
            this.Controls.Add(this.mFW2_0180_5);
            this.Controls.Add(this.mFW2_0190_5);
            this.Controls.Add(this.mFW2_0200_5);
            this.Controls.Add(this.mFW2_0210_5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label31);
            this.Name = "f1040i_w2_1_10_5";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore 1591
