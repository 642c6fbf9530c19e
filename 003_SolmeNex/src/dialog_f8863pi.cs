/*
 * Lays out a caption and twelve text boxes in one column, in three repeating runs of four, each
 * box prefilled with its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f8863pi : Form
	{
		private Label label1;
		private TextBox sF8863_0010;
		private TextBox sF8863_0020;
		private TextBox ssnF8863_0035;
		private TextBox mF8863_0040;
		private TextBox sF8863_0080;
		private TextBox sF8863_0090;
		private TextBox ssnF8863_0105;
		private TextBox mF8863_0110;
		private TextBox sF8863_0150;
		private TextBox sF8863_0160;
		private TextBox ssnF8863_0175;
		private TextBox mF8863_0180;

		public dialog_f8863pi()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Box n in tab order sits at y = 116 + 26 × (n − 1), so the twelfth box lands at 402.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF8863_0010 = new TextBox();
			this.sF8863_0020 = new TextBox();
			this.ssnF8863_0035 = new TextBox();
			this.mF8863_0040 = new TextBox();
			this.sF8863_0080 = new TextBox();
			this.sF8863_0090 = new TextBox();
			this.ssnF8863_0105 = new TextBox();
			this.mF8863_0110 = new TextBox();
			this.sF8863_0150 = new TextBox();
			this.sF8863_0160 = new TextBox();
			this.ssnF8863_0175 = new TextBox();
			this.mF8863_0180 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8863 - Part I - Hope Credit - Student's name, social security number and qualified expenses";
			// sF8863_0010
			this.sF8863_0010.Location = new Point(24, 116);
			this.sF8863_0010.Name = "sF8863_0010";
			this.sF8863_0010.Size = new Size(200, 18);
			this.sF8863_0010.TabIndex = 1;
			this.sF8863_0010.Text = "sF8863_0010";
			// sF8863_0020
			this.sF8863_0020.Location = new Point(24, 142);
			this.sF8863_0020.Name = "sF8863_0020";
			this.sF8863_0020.Size = new Size(200, 18);
			this.sF8863_0020.TabIndex = 2;
			this.sF8863_0020.Text = "sF8863_0020";
			// ssnF8863_0035
			this.ssnF8863_0035.Location = new Point(24, 168);
			this.ssnF8863_0035.Name = "ssnF8863_0035";
			this.ssnF8863_0035.Size = new Size(200, 18);
			this.ssnF8863_0035.TabIndex = 3;
			this.ssnF8863_0035.Text = "ssnF8863_0035";
			// mF8863_0040
			this.mF8863_0040.Location = new Point(24, 194);
			this.mF8863_0040.Name = "mF8863_0040";
			this.mF8863_0040.Size = new Size(200, 18);
			this.mF8863_0040.TabIndex = 4;
			this.mF8863_0040.Text = "mF8863_0040";
			// sF8863_0080
			this.sF8863_0080.Location = new Point(24, 220);
			this.sF8863_0080.Name = "sF8863_0080";
			this.sF8863_0080.Size = new Size(200, 18);
			this.sF8863_0080.TabIndex = 5;
			this.sF8863_0080.Text = "sF8863_0080";
			// sF8863_0090
			this.sF8863_0090.Location = new Point(24, 246);
			this.sF8863_0090.Name = "sF8863_0090";
			this.sF8863_0090.Size = new Size(200, 18);
			this.sF8863_0090.TabIndex = 6;
			this.sF8863_0090.Text = "sF8863_0090";
			// ssnF8863_0105
			this.ssnF8863_0105.Location = new Point(24, 272);
			this.ssnF8863_0105.Name = "ssnF8863_0105";
			this.ssnF8863_0105.Size = new Size(200, 18);
			this.ssnF8863_0105.TabIndex = 7;
			this.ssnF8863_0105.Text = "ssnF8863_0105";
			// mF8863_0110
			this.mF8863_0110.Location = new Point(24, 298);
			this.mF8863_0110.Name = "mF8863_0110";
			this.mF8863_0110.Size = new Size(200, 18);
			this.mF8863_0110.TabIndex = 8;
			this.mF8863_0110.Text = "mF8863_0110";
			// sF8863_0150
			this.sF8863_0150.Location = new Point(24, 324);
			this.sF8863_0150.Name = "sF8863_0150";
			this.sF8863_0150.Size = new Size(200, 18);
			this.sF8863_0150.TabIndex = 9;
			this.sF8863_0150.Text = "sF8863_0150";
			// sF8863_0160
			this.sF8863_0160.Location = new Point(24, 350);
			this.sF8863_0160.Name = "sF8863_0160";
			this.sF8863_0160.Size = new Size(200, 18);
			this.sF8863_0160.TabIndex = 10;
			this.sF8863_0160.Text = "sF8863_0160";
			// ssnF8863_0175
			this.ssnF8863_0175.Location = new Point(24, 376);
			this.ssnF8863_0175.Name = "ssnF8863_0175";
			this.ssnF8863_0175.Size = new Size(200, 18);
			this.ssnF8863_0175.TabIndex = 11;
			this.ssnF8863_0175.Text = "ssnF8863_0175";
			// mF8863_0180
			this.mF8863_0180.Location = new Point(24, 402);
			this.mF8863_0180.Name = "mF8863_0180";
			this.mF8863_0180.Size = new Size(200, 18);
			this.mF8863_0180.TabIndex = 12;
			this.mF8863_0180.Text = "mF8863_0180";
			// dialog_f8863pi
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 468);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF8863_0010);
			this.Controls.Add(this.sF8863_0020);
			this.Controls.Add(this.ssnF8863_0035);
			this.Controls.Add(this.mF8863_0040);
			this.Controls.Add(this.sF8863_0080);
			this.Controls.Add(this.sF8863_0090);
			this.Controls.Add(this.ssnF8863_0105);
			this.Controls.Add(this.mF8863_0110);
			this.Controls.Add(this.sF8863_0150);
			this.Controls.Add(this.sF8863_0160);
			this.Controls.Add(this.ssnF8863_0175);
			this.Controls.Add(this.mF8863_0180);
			this.Name = "f8863pi";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
