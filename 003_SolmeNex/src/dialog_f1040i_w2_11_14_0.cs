/*
 * Builds a fixed window of W-2 entry fields for items 11 through 14, with text boxes, three check
 * boxes for item 13 and labels at absolute coordinates. The constructor lays everything out once,
 * and the form has no logic beyond disposal.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_w2_11_14_0 : System.Windows.Forms.Form
    {
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Read-only, so it can be shown but not edited; every box starts with its own control name
		/// as its text.
		/// </summary>
		private TextBox rFW2_0050_0;
		private TextBox mFW2_0220_0;
		private TextBox sFW2_0242_0;
		private TextBox mFW2_0246_0;
		private TextBox sFW2_0244_0;
		private TextBox sFW2_0252_0;
		private TextBox mFW2_0256_0;
		private TextBox sFW2_0254_0;
		/// <summary>
		/// These are separate check boxes, so any combination of the three can be ticked.
		/// </summary>
		private CheckBox rbFW2_0265_0;
		private CheckBox rbFW2_0267_0;
		private CheckBox rbFW2_0269_0;
		private TextBox sFW2_0270_0;
		private TextBox mFW2_0272_0;
		private TextBox sFW2_0280_0;
		private TextBox mFW2_0282_0;
		
		private Label label23;
		private Label label26;
		private Label label47;
		private Label label24;
		private Label label5;
		private Label label22;
		private Label label6;
		private Label label21;
		private Label label27;
		private Label label36;
		private Label label52;
		private Label label54;
		private Label label65;
		private Label label97;
		private Label label1;
		private Label label2;
		
		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal, while the base class cleanup
			// runs in both cases.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
        
		/// <summary>
		///This member is must for Designer support - do not modify
		///the contents of this with the code editor
		/// </summary>
		
		private void InitializeComponent()
		{
			rFW2_0050_0 = new System.Windows.Forms.TextBox();
			mFW2_0220_0 = new System.Windows.Forms.TextBox();
			sFW2_0242_0 = new System.Windows.Forms.TextBox();
			mFW2_0246_0 = new System.Windows.Forms.TextBox();
			sFW2_0244_0 = new System.Windows.Forms.TextBox();
			sFW2_0252_0 = new System.Windows.Forms.TextBox();
			mFW2_0256_0 = new System.Windows.Forms.TextBox();
			sFW2_0254_0 = new System.Windows.Forms.TextBox();
			rbFW2_0265_0 = new System.Windows.Forms.CheckBox();
			rbFW2_0267_0 = new System.Windows.Forms.CheckBox();
			rbFW2_0269_0 = new System.Windows.Forms.CheckBox();
			sFW2_0270_0 = new System.Windows.Forms.TextBox();
			mFW2_0272_0 = new System.Windows.Forms.TextBox();
			sFW2_0280_0 = new System.Windows.Forms.TextBox();
			mFW2_0282_0 = new System.Windows.Forms.TextBox();
			label23 = new System.Windows.Forms.Label();
			label26 = new System.Windows.Forms.Label();
			label47 = new System.Windows.Forms.Label();
			label24 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label22 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label21 = new System.Windows.Forms.Label();
			label27 = new System.Windows.Forms.Label();
			label36 = new System.Windows.Forms.Label();
			label52 = new System.Windows.Forms.Label();
			label54 = new System.Windows.Forms.Label();
			label65 = new System.Windows.Forms.Label();
			label97 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// rFW2_0050_0
			//
			this.rFW2_0050_0.Location = new System.Drawing.Point(300, 84);
			this.rFW2_0050_0.Name = "rFW2_0050_0";
			this.rFW2_0050_0.Size = new System.Drawing.Size(276, 18);
			this.rFW2_0050_0.TabIndex = 0;
			this.rFW2_0050_0.ReadOnly=true;
			this.rFW2_0050_0.Text = "rFW2_0050_0";
			//
			// mFW2_0220_0
			//
			this.mFW2_0220_0.Location = new System.Drawing.Point(300, 135);
			this.mFW2_0220_0.Name = "mFW2_0220_0";
			this.mFW2_0220_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0220_0.TabIndex = 1;
			this.mFW2_0220_0.Text = "mFW2_0220_0";
			//
			// sFW2_0242_0
			//
			this.sFW2_0242_0.Location = new System.Drawing.Point(24, 240);
			this.sFW2_0242_0.Name = "sFW2_0242_0";
			this.sFW2_0242_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0242_0.TabIndex = 2;
			this.sFW2_0242_0.Text = "sFW2_0242_0";
			//
			// mFW2_0246_0
			//
			this.mFW2_0246_0.Location = new System.Drawing.Point(168, 240);
			this.mFW2_0246_0.Name = "mFW2_0246_0";
			this.mFW2_0246_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0246_0.TabIndex = 3;
			this.mFW2_0246_0.Text = "mFW2_0246_0";
			//
			// sFW2_0244_0
			//
			this.sFW2_0244_0.Location = new System.Drawing.Point(300, 240);
			this.sFW2_0244_0.Name = "sFW2_0244_0";
			this.sFW2_0244_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0244_0.TabIndex = 4;
			this.sFW2_0244_0.Text = "sFW2_0244_0";
			//
			// sFW2_0252_0
			//
			this.sFW2_0252_0.Location = new System.Drawing.Point(24, 288);
			this.sFW2_0252_0.Name = "sFW2_0252_0";
			this.sFW2_0252_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0252_0.TabIndex = 5;
			this.sFW2_0252_0.Text = "sFW2_0252_0";
			//
			// mFW2_0256_0
			//
			this.mFW2_0256_0.Location = new System.Drawing.Point(168, 288);
			this.mFW2_0256_0.Name = "mFW2_0256_0";
			this.mFW2_0256_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0256_0.TabIndex = 6;
			this.mFW2_0256_0.Text = "mFW2_0256_0";
			//
			// sFW2_0254_0
			//
			this.sFW2_0254_0.Location = new System.Drawing.Point(300, 288);
			this.sFW2_0254_0.Name = "sFW2_0254_0";
			this.sFW2_0254_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0254_0.TabIndex = 7;
			this.sFW2_0254_0.Text = "sFW2_0254_0";
			//
			// rbFW2_0265_0
			//
			this.rbFW2_0265_0.AutoSize = true;
			this.rbFW2_0265_0.Location = new System.Drawing.Point(192, 369);
			this.rbFW2_0265_0.Name = "rbFW2_0265_0";
			this.rbFW2_0265_0.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0265_0.TabIndex = 8;
			this.rbFW2_0265_0.Text = "rbFW2_0265_0";
			//
			// rbFW2_0267_0
			//
			this.rbFW2_0267_0.AutoSize = true;
			this.rbFW2_0267_0.Location = new System.Drawing.Point(192, 403);
			this.rbFW2_0267_0.Name = "rbFW2_0267_0";
			this.rbFW2_0267_0.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0267_0.TabIndex = 9;
			this.rbFW2_0267_0.Text = "rbFW2_0267_0";
			//
			// rbFW2_0269_0
			//
			this.rbFW2_0269_0.AutoSize = true;
			this.rbFW2_0269_0.Location = new System.Drawing.Point(192, 440);
			this.rbFW2_0269_0.Name = "rbFW2_0269_0";
			this.rbFW2_0269_0.Size = new System.Drawing.Size(18, 18);
			this.rbFW2_0269_0.TabIndex = 10;
			this.rbFW2_0269_0.Text = "rbFW2_0269_0";
			//
			// sFW2_0270_0
			//
			this.sFW2_0270_0.Location = new System.Drawing.Point(300, 408);
			this.sFW2_0270_0.Name = "sFW2_0270_0";
			this.sFW2_0270_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0270_0.TabIndex = 11;
			this.sFW2_0270_0.Text = "sFW2_0270_0";
			//
			// mFW2_0272_0
			//
			this.mFW2_0272_0.Location = new System.Drawing.Point(432, 408);
			this.mFW2_0272_0.Name = "mFW2_0272_0";
			this.mFW2_0272_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0272_0.TabIndex = 12;
			this.mFW2_0272_0.Text = "mFW2_0272_0";
			//
			// sFW2_0280_0
			//
			this.sFW2_0280_0.Location = new System.Drawing.Point(300, 456);
			this.sFW2_0280_0.Name = "sFW2_0280_0";
			this.sFW2_0280_0.Size = new System.Drawing.Size(100, 18);
			this.sFW2_0280_0.TabIndex = 13;
			this.sFW2_0280_0.Text = "sFW2_0280_0";
			//
			// mFW2_0282_0
			//
			this.mFW2_0282_0.Location = new System.Drawing.Point(432, 456);
			this.mFW2_0282_0.Name = "mFW2_0282_0";
			this.mFW2_0282_0.Size = new System.Drawing.Size(100, 18);
			this.mFW2_0282_0.TabIndex = 14;
			this.mFW2_0282_0.Text = "mFW2_0282_0";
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
			this.label1.Text = "Form W-2 - Wage and Tax Statement 1";
			//
			// label2
			//
			this.label2.Location = new System.Drawing.Point(24, 516);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(350, 13);
			this.label2.TabIndex = 30;
			this.label2.Text = "";
			//
			// dialog_f1040i_w2_11_14_0
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.rFW2_0050_0);
			this.Controls.Add(this.mFW2_0220_0);
			this.Controls.Add(this.sFW2_0242_0);
			this.Controls.Add(this.mFW2_0246_0);
			this.Controls.Add(this.sFW2_0244_0);
			this.Controls.Add(this.sFW2_0252_0);
			this.Controls.Add(this.mFW2_0256_0);
			this.Controls.Add(this.sFW2_0254_0);
			this.Controls.Add(this.rbFW2_0265_0);
			this.Controls.Add(this.rbFW2_0267_0);
			this.Controls.Add(this.rbFW2_0269_0);
			this.Controls.Add(this.sFW2_0270_0);
			this.Controls.Add(this.mFW2_0272_0);
			this.Controls.Add(this.sFW2_0280_0);
			this.Controls.Add(this.mFW2_0282_0);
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
			this.Name = "f1040i_w2_11_14_0";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}

		public dialog_f1040i_w2_11_14_0()
		{
			InitializeComponent();
		}
	}
}
