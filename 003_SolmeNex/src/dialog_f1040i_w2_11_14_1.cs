/*
 * Builds one fixed entry window of twelve text boxes, three check boxes and sixteen caption
 * labels, whose captions number sections 11 through 14. The class only creates and places controls
 * and handles no events. The constructor runs InitializeComponent once, and Dispose later releases
 * the container and the window.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_w2_11_14_1 : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Each input starts with its own field name as its Text, and only rFW2_0050_1 is
        /// read-only.
        /// </summary>
        private System.Windows.Forms.TextBox rFW2_0050_1;
        private System.Windows.Forms.TextBox mFW2_0220_1;
        private System.Windows.Forms.TextBox sFW2_0242_1;
        private System.Windows.Forms.TextBox mFW2_0246_1;
        private System.Windows.Forms.TextBox sFW2_0244_1;
        private System.Windows.Forms.TextBox sFW2_0252_1;
        private System.Windows.Forms.TextBox mFW2_0256_1;
        private System.Windows.Forms.TextBox sFW2_0254_1;
        private System.Windows.Forms.CheckBox rbFW2_0265_1;
        private System.Windows.Forms.CheckBox rbFW2_0267_1;
        private System.Windows.Forms.CheckBox rbFW2_0269_1;
        private System.Windows.Forms.TextBox sFW2_0270_1;
        private System.Windows.Forms.TextBox mFW2_0272_1;
        private System.Windows.Forms.TextBox sFW2_0280_1;
        private System.Windows.Forms.TextBox mFW2_0282_1;

        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;


        /// <summary>
        /// The container is released only on an explicit dispose, not during finalization; the base
        /// Form then frees the window and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

#region Windows Form Designer generated code
    /// <summary>
    /// Layout stays suspended while all 31 controls get a position and size, and
    /// ResumeLayout(false) ends that without forcing an immediate pass. TabIndex counts 0 to 30 in
    /// creation order, so Tab visits the inputs before the labels. The check boxes set AutoSize, so
    /// their 18x18 size can be recomputed from their text.
    /// </summary>
    private void InitializeComponent()
    {
	this.rFW2_0050_1 = new System.Windows.Forms.TextBox();
	this.mFW2_0220_1 = new System.Windows.Forms.TextBox();
	this.sFW2_0242_1 = new System.Windows.Forms.TextBox();
	this.mFW2_0246_1 = new System.Windows.Forms.TextBox();
	this.sFW2_0244_1 = new System.Windows.Forms.TextBox();
	this.sFW2_0252_1 = new System.Windows.Forms.TextBox();
	this.mFW2_0256_1 = new System.Windows.Forms.TextBox();
	this.sFW2_0254_1 = new System.Windows.Forms.TextBox();
	this.rbFW2_0265_1 = new System.Windows.Forms.CheckBox();
	this.rbFW2_0267_1 = new System.Windows.Forms.CheckBox();
	this.rbFW2_0269_1 = new System.Windows.Forms.CheckBox();
	this.sFW2_0270_1 = new System.Windows.Forms.TextBox();
	this.mFW2_0272_1 = new System.Windows.Forms.TextBox();
	this.sFW2_0280_1 = new System.Windows.Forms.TextBox();
	this.mFW2_0282_1 = new System.Windows.Forms.TextBox();
	this.label23 = new System.Windows.Forms.Label();
	this.label26 = new System.Windows.Forms.Label();
	this.label47 = new System.Windows.Forms.Label();
	this.label24 = new System.Windows.Forms.Label();
	this.label5 = new System.Windows.Forms.Label();
	this.label22 = new System.Windows.Forms.Label();
	this.label6 = new System.Windows.Forms.Label();
	this.label21 = new System.Windows.Forms.Label();
	this.label27 = new System.Windows.Forms.Label();
	this.label36 = new System.Windows.Forms.Label();
	this.label52 = new System.Windows.Forms.Label();
	this.label54 = new System.Windows.Forms.Label();
	this.label65 = new System.Windows.Forms.Label();
	this.label97 = new System.Windows.Forms.Label();
	this.label1 = new System.Windows.Forms.Label();
	this.label2 = new System.Windows.Forms.Label();
	this.SuspendLayout();
	//
	// rFW2_0050_1
	//
	this.rFW2_0050_1.Location = new System.Drawing.Point(300, 84);
	this.rFW2_0050_1.Name = "rFW2_0050_1";
	this.rFW2_0050_1.Size = new System.Drawing.Size(276, 18);
	this.rFW2_0050_1.TabIndex = 0;
	this.rFW2_0050_1.ReadOnly = true;
	this.rFW2_0050_1.Text = "rFW2_0050_1";
	//
	// mFW2_0220_1
	//
	this.mFW2_0220_1.Location = new System.Drawing.Point(300, 135);
	this.mFW2_0220_1.Name = "mFW2_0220_1";
	this.mFW2_0220_1.Size = new System.Drawing.Size(100, 18);
	this.mFW2_0220_1.TabIndex = 1;
	this.mFW2_0220_1.Text = "mFW2_0220_1";
	//
	// sFW2_0242_1
	//
	this.sFW2_0242_1.Location = new System.Drawing.Point(24, 240);
	this.sFW2_0242_1.Name = "sFW2_0242_1";
	this.sFW2_0242_1.Size = new System.Drawing.Size(100, 18);
	this.sFW2_0242_1.TabIndex = 2;
	this.sFW2_0242_1.Text = "sFW2_0242_1";
	//
	// mFW2_0246_1
	//
	this.mFW2_0246_1.Location = new System.Drawing.Point(168, 240);
	this.mFW2_0246_1.Name = "mFW2_0246_1";
	this.mFW2_0246_1.Size = new System.Drawing.Size(100, 18);
	this.mFW2_0246_1.TabIndex = 3;
	this.mFW2_0246_1.Text = "mFW2_0246_1";
	//
	// sFW2_0244_1
	//
	this.sFW2_0244_1.Location = new System.Drawing.Point(300, 240);
	this.sFW2_0244_1.Name = "sFW2_0244_1";
	this.sFW2_0244_1.Size = new System.Drawing.Size(100, 18);
	this.sFW2_0244_1.TabIndex = 4;
	this.sFW2_0244_1.Text = "sFW2_0244_1";
	//
	// sFW2_0252_1
	//
	this.sFW2_0252_1.Location = new System.Drawing.Point(24, 288);
	this.sFW2_0252_1.Name = "sFW2_0252_1";
	this.sFW2_0252_1.Size = new System.Drawing.Size(100, 18);
	this.sFW2_0252_1.TabIndex = 5;
	this.sFW2_0252_1.Text = "sFW2_0252_1";
	//
	// mFW2_0256_1
	//
	this.mFW2_0256_1.Location = new System.Drawing.Point(168, 288);
	this.mFW2_0256_1.Name = "mFW2_0256_1";
	this.mFW2_0256_1.Size = new System.Drawing.Size(100, 18);
	this.mFW2_0256_1.TabIndex = 6;
	this.mFW2_0256_1.Text = "mFW2_0256_1";
	//
	// sFW2_0254_1
	//
	this.sFW2_0254_1.Location = new System.Drawing.Point(300, 288);
	this.sFW2_0254_1.Name = "sFW2_0254_1";
	this.sFW2_0254_1.Size = new System.Drawing.Size(100, 18);
	this.sFW2_0254_1.TabIndex = 7;
	this.sFW2_0254_1.Text = "sFW2_0254_1";
	//
	// rbFW2_0265_1
	//
	this.rbFW2_0265_1.AutoSize = true;
	this.rbFW2_0265_1.Location = new System.Drawing.Point(192, 369);
	this.rbFW2_0265_1.Name = "rbFW2_0265_1";
	this.rbFW2_0265_1.Size = new System.Drawing.Size(18, 18);
	this.rbFW2_0265_1.TabIndex = 8;
	this.rbFW2_0265_1.Text = "rbFW2_0265_1";
	//
	// rbFW2_0267_1
	//
	this.rbFW2_0267_1.AutoSize = true;
	this.rbFW2_0267_1.Location = new System.Drawing.Point(192, 403);
	this.rbFW2_0267_1.Name = "rbFW2_0267_1";
	this.rbFW2_0267_1.Size = new System.Drawing.Size(18, 18);
	this.rbFW2_0267_1.TabIndex = 9;
	this.rbFW2_0267_1.Text = "rbFW2_0267_1";
	//
	// rbFW2_0269_1
	//
	this.rbFW2_0269_1.AutoSize = true;
	this.rbFW2_0269_1.Location = new System.Drawing.Point(192, 440);
	this.rbFW2_0269_1.Name = "rbFW2_0269_1";
	this.rbFW2_0269_1.Size = new System.Drawing.Size(18, 18);
	this.rbFW2_0269_1.TabIndex = 10;
	this.rbFW2_0269_1.Text = "rbFW2_0269_1";
	//
	// sFW2_0270_1
	//
	this.sFW2_0270_1.Location = new System.Drawing.Point(300, 408);
	this.sFW2_0270_1.Name = "sFW2_0270_1";
	this.sFW2_0270_1.Size = new System.Drawing.Size(100, 18);
	this.sFW2_0270_1.TabIndex = 11;
	this.sFW2_0270_1.Text = "sFW2_0270_1";
	//
	// mFW2_0272_1
	//
	this.mFW2_0272_1.Location = new System.Drawing.Point(432, 408);
	this.mFW2_0272_1.Name = "mFW2_0272_1";
	this.mFW2_0272_1.Size = new System.Drawing.Size(100, 18);
	this.mFW2_0272_1.TabIndex = 12;
	this.mFW2_0272_1.Text = "mFW2_0272_1";
	//
	// sFW2_0280_1
	//
	this.sFW2_0280_1.Location = new System.Drawing.Point(300, 456);
	this.sFW2_0280_1.Name = "sFW2_0280_1";
	this.sFW2_0280_1.Size = new System.Drawing.Size(100, 18);
	this.sFW2_0280_1.TabIndex = 13;
	this.sFW2_0280_1.Text = "sFW2_0280_1";
	//
	// mFW2_0282_1
	//
	this.mFW2_0282_1.Location = new System.Drawing.Point(432, 456);
	this.mFW2_0282_1.Name = "mFW2_0282_1";
	this.mFW2_0282_1.Size = new System.Drawing.Size(100, 18);
	this.mFW2_0282_1.TabIndex = 14;
	this.mFW2_0282_1.Text = "mFW2_0282_1";
	//
	// label23
	//
	this.label23.Location = new System.Drawing.Point(300, 219);
	this.label23.Name = "label23";
	this.label23.Size = new System.Drawing.Size(120, 18);
	this.label23.TabIndex = 15;
	this.label23.Text = "USERRA contribution)";
	//
	// label26
	//
	this.label26.Location = new System.Drawing.Point(24, 372);
	this.label26.Name = "label26";
	this.label26.Size = new System.Drawing.Size(150, 15);
	this.label26.TabIndex = 16;
	this.label26.Text = "Statutory employee";
	//
	// label47
	//
	this.label47.Location = new System.Drawing.Point(24, 440);
	this.label47.Name = "label47";
	this.label47.Size = new System.Drawing.Size(150, 18);
	this.label47.TabIndex = 17;
	this.label47.Text = "Third-party sick pay";
	//
	// label24
	//
	this.label24.Location = new System.Drawing.Point(300, 204);
	this.label24.Name = "label24";
	this.label24.Size = new System.Drawing.Size(120, 18);
	this.label24.TabIndex = 18;
	this.label24.Text = "Year  (for prior year ";
	//
	// label5
	//
	this.label5.Location = new System.Drawing.Point(24, 180);
	this.label5.Name = "label5";
	this.label5.Size = new System.Drawing.Size(204, 13);
	this.label5.TabIndex = 19;
	this.label5.Text = "12.  Please fill in the blanks below:";
	//
	// label22
	//
	this.label22.Location = new System.Drawing.Point(24, 204);
	this.label22.Name = "label22";
	this.label22.Size = new System.Drawing.Size(120, 18);
	this.label22.TabIndex = 20;
	this.label22.Text = "Employer's use code ";
	//
	// label6
	//
	this.label6.Location = new System.Drawing.Point(24, 336);
	this.label6.Name = "label6";
	this.label6.Size = new System.Drawing.Size(150, 15);
	this.label6.TabIndex = 21;
	this.label6.Text = "13. Please check below:";
	//
	// label21
	//
	this.label21.Location = new System.Drawing.Point(168, 204);
	this.label21.Name = "label21";
	this.label21.Size = new System.Drawing.Size(120, 18);
	this.label21.TabIndex = 22;
	this.label21.Text = "Employer's use ";
	//
	// label27
	//
	this.label27.Location = new System.Drawing.Point(24, 406);
	this.label27.Name = "label27";
	this.label27.Size = new System.Drawing.Size(150, 15);
	this.label27.TabIndex = 23;
	this.label27.Text = "Retirement plan";
	//
	// label36
	//
	this.label36.Location = new System.Drawing.Point(24, 135);
	this.label36.Name = "label36";
	this.label36.Size = new System.Drawing.Size(168, 18);
	this.label36.TabIndex = 24;
	this.label36.Text = "11. Nonqualified plans";
	//
	// label52
	//
	this.label52.Location = new System.Drawing.Point(432, 372);
	this.label52.Name = "label52";
	this.label52.Size = new System.Drawing.Size(100, 18);
	this.label52.TabIndex = 25;
	this.label52.Text = "Benefits amount ";
	//
	// label54
	//
	this.label54.Location = new System.Drawing.Point(300, 372);
	this.label54.Name = "label54";
	this.label54.Size = new System.Drawing.Size(100, 18);
	this.label54.TabIndex = 26;
	this.label54.Text = "Benefits type ";
	//
	// label65
	//
	this.label65.Location = new System.Drawing.Point(300, 336);
	this.label65.Name = "label65";
	this.label65.Size = new System.Drawing.Size(230, 18);
	this.label65.TabIndex = 27;
	this.label65.Text = "14. Other";
	//
	// label97
	//
	this.label97.Location = new System.Drawing.Point(168, 219);
	this.label97.Name = "label97";
	this.label97.Size = new System.Drawing.Size(120, 18);
	this.label97.TabIndex = 28;
	this.label97.Text = "amount ";
	//
	// label1
	//
	this.label1.Location = new System.Drawing.Point(24, 84);
	this.label1.Name = "label1";
	this.label1.Size = new System.Drawing.Size(250, 18);
	this.label1.TabIndex = 29;
	this.label1.Text = "Form W-2 - Wage and Tax Statement 2";
	//
	// label2
	//
	this.label2.Location = new System.Drawing.Point(24, 516);
	this.label2.Name = "label2";
	this.label2.Size = new System.Drawing.Size(350, 13);
	this.label2.TabIndex = 30;
	this.label2.Text = "";
	//
	// dialog_f1040i_w2_11_14_1
	//
	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	this.ClientSize = new System.Drawing.Size(615, 600);
	this.Controls.Add(this.rFW2_0050_1);
	this.Controls.Add(this.mFW2_0220_1);
	this.Controls.Add(this.sFW2_0242_1);
	this.Controls.Add(this.mFW2_0246_1);
	this.Controls.Add(this.sFW2_0244_1);
	this.Controls.Add(this.sFW2_0252_1);
	this.Controls.Add(this.mFW2_0256_1);
	this.Controls.Add(this.sFW2_0254_1);
	this.Controls.Add(this.rbFW2_0265_1);
	this.Controls.Add(this.rbFW2_0267_1);
	this.Controls.Add(this.rbFW2_0269_1);
	this.Controls.Add(this.sFW2_0270_1);
	this.Controls.Add(this.mFW2_0272_1);
	this.Controls.Add(this.sFW2_0280_1);
	this.Controls.Add(this.mFW2_0282_1);
	this.Controls.Add(this.label23);
	this.Controls.Add(this.label26);
	this.Controls.Add(this.label47);
	this.Controls.Add(this.label24);
	this.Controls.Add(this.label5);
	this.Controls.Add(this.label22);
	this.Controls.Add(this.label6);
	this.Controls.Add(this.label21);
	this.Controls.Add(this.label27);
	this.Controls.Add(this.label36);
	this.Controls.Add(this.label52);
	this.Controls.Add(this.label54);
	this.Controls.Add(this.label65);
	this.Controls.Add(this.label97);
	this.Controls.Add(this.label1);
	this.Controls.Add(this.label2);
	this.Name = "f1040i_w2_11_14_1";
	this.Text = "Dormezo.com Individual Income Tax Client Organizer";
	this.ResumeLayout(false);
    }
#endregion

        /// <summary>
        /// The fields stay null until InitializeComponent returns.
        /// </summary>
        public dialog_f1040i_w2_11_14_1()
        {
            InitializeComponent();
        }

    } // end class
} // end ns
