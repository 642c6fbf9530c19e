/*
 * Lays out a caption and twelve text boxes in one column, in three repeating runs of four, each
 * box prefilled with its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f8863pii : Form
	{
		private Label label1;
		private TextBox sF8863_0250;
		private TextBox sF8863_0260;
		private TextBox ssnF8863_0275;
		private TextBox mF8863_0280;
		private TextBox sF8863_0290;
		private TextBox sF8863_0300;
		private TextBox ssnF8863_0315;
		private TextBox mF8863_0320;
		private TextBox sF8863_0330;
		private TextBox sF8863_0340;
		private TextBox ssnF8863_0355;
		private TextBox mF8863_0360;

		public dialog_f8863pii()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Placement follows y = 116 + 26 × (tab index − 1), and the client height of 468 leaves 66
		/// pixels below the last box at 402.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF8863_0250 = new TextBox();
			this.sF8863_0260 = new TextBox();
			this.ssnF8863_0275 = new TextBox();
			this.mF8863_0280 = new TextBox();
			this.sF8863_0290 = new TextBox();
			this.sF8863_0300 = new TextBox();
			this.ssnF8863_0315 = new TextBox();
			this.mF8863_0320 = new TextBox();
			this.sF8863_0330 = new TextBox();
			this.sF8863_0340 = new TextBox();
			this.ssnF8863_0355 = new TextBox();
			this.mF8863_0360 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8863 - Part II - Lifetime Learning Credit - Student's name, social security number and qualified expenses";
			// sF8863_0250
			this.sF8863_0250.Location = new Point(24, 116);
			this.sF8863_0250.Name = "sF8863_0250";
			this.sF8863_0250.Size = new Size(200, 18);
			this.sF8863_0250.TabIndex = 1;
			this.sF8863_0250.Text = "sF8863_0250";
			// sF8863_0260
			this.sF8863_0260.Location = new Point(24, 142);
			this.sF8863_0260.Name = "sF8863_0260";
			this.sF8863_0260.Size = new Size(200, 18);
			this.sF8863_0260.TabIndex = 2;
			this.sF8863_0260.Text = "sF8863_0260";
			// ssnF8863_0275
			this.ssnF8863_0275.Location = new Point(24, 168);
			this.ssnF8863_0275.Name = "ssnF8863_0275";
			this.ssnF8863_0275.Size = new Size(200, 18);
			this.ssnF8863_0275.TabIndex = 3;
			this.ssnF8863_0275.Text = "ssnF8863_0275";
			// mF8863_0280
			this.mF8863_0280.Location = new Point(24, 194);
			this.mF8863_0280.Name = "mF8863_0280";
			this.mF8863_0280.Size = new Size(200, 18);
			this.mF8863_0280.TabIndex = 4;
			this.mF8863_0280.Text = "mF8863_0280";
			// sF8863_0290
			this.sF8863_0290.Location = new Point(24, 220);
			this.sF8863_0290.Name = "sF8863_0290";
			this.sF8863_0290.Size = new Size(200, 18);
			this.sF8863_0290.TabIndex = 5;
			this.sF8863_0290.Text = "sF8863_0290";
			// sF8863_0300
			this.sF8863_0300.Location = new Point(24, 246);
			this.sF8863_0300.Name = "sF8863_0300";
			this.sF8863_0300.Size = new Size(200, 18);
			this.sF8863_0300.TabIndex = 6;
			this.sF8863_0300.Text = "sF8863_0300";
			// ssnF8863_0315
			this.ssnF8863_0315.Location = new Point(24, 272);
			this.ssnF8863_0315.Name = "ssnF8863_0315";
			this.ssnF8863_0315.Size = new Size(200, 18);
			this.ssnF8863_0315.TabIndex = 7;
			this.ssnF8863_0315.Text = "ssnF8863_0315";
			// mF8863_0320
			this.mF8863_0320.Location = new Point(24, 298);
			this.mF8863_0320.Name = "mF8863_0320";
			this.mF8863_0320.Size = new Size(200, 18);
			this.mF8863_0320.TabIndex = 8;
			this.mF8863_0320.Text = "mF8863_0320";
			// sF8863_0330
			this.sF8863_0330.Location = new Point(24, 324);
			this.sF8863_0330.Name = "sF8863_0330";
			this.sF8863_0330.Size = new Size(200, 18);
			this.sF8863_0330.TabIndex = 9;
			this.sF8863_0330.Text = "sF8863_0330";
			// sF8863_0340
			this.sF8863_0340.Location = new Point(24, 350);
			this.sF8863_0340.Name = "sF8863_0340";
			this.sF8863_0340.Size = new Size(200, 18);
			this.sF8863_0340.TabIndex = 10;
			this.sF8863_0340.Text = "sF8863_0340";
			// ssnF8863_0355
			this.ssnF8863_0355.Location = new Point(24, 376);
			this.ssnF8863_0355.Name = "ssnF8863_0355";
			this.ssnF8863_0355.Size = new Size(200, 18);
			this.ssnF8863_0355.TabIndex = 11;
			this.ssnF8863_0355.Text = "ssnF8863_0355";
			// mF8863_0360
			this.mF8863_0360.Location = new Point(24, 402);
			this.mF8863_0360.Name = "mF8863_0360";
			this.mF8863_0360.Size = new Size(200, 18);
			this.mF8863_0360.TabIndex = 12;
			this.mF8863_0360.Text = "mF8863_0360";
			// dialog_f8863pii
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 468);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF8863_0250);
			this.Controls.Add(this.sF8863_0260);
			this.Controls.Add(this.ssnF8863_0275);
			this.Controls.Add(this.mF8863_0280);
			this.Controls.Add(this.sF8863_0290);
			this.Controls.Add(this.sF8863_0300);
			this.Controls.Add(this.ssnF8863_0315);
			this.Controls.Add(this.mF8863_0320);
			this.Controls.Add(this.sF8863_0330);
			this.Controls.Add(this.sF8863_0340);
			this.Controls.Add(this.ssnF8863_0355);
			this.Controls.Add(this.mF8863_0360);
			this.Name = "f8863pii";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
