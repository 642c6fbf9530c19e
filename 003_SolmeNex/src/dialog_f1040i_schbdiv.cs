/*
 * Builds a dialog of six suffix-numbered pairs of text boxes, each rFSCH1_8100 box directly above
 * its mFSCH1_8110 box, in one column stepping 26 pixels; adding pairs needs a client height above
 * 468.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_schbdiv : Form
	{
		private Label label1;
		private TextBox rFSCH1_8100_0;
		private TextBox mFSCH1_8110_0;
		private TextBox rFSCH1_8100_1;
		private TextBox mFSCH1_8110_1;
		private TextBox rFSCH1_8100_2;
		private TextBox mFSCH1_8110_2;
		private TextBox rFSCH1_8100_3;
		private TextBox mFSCH1_8110_3;
		private TextBox rFSCH1_8100_4;
		private TextBox mFSCH1_8110_4;
		private TextBox rFSCH1_8100_5;
		private TextBox mFSCH1_8110_5;

		public dialog_f1040i_schbdiv()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rFSCH1_8100_0 = new TextBox();
			this.mFSCH1_8110_0 = new TextBox();
			this.rFSCH1_8100_1 = new TextBox();
			this.mFSCH1_8110_1 = new TextBox();
			this.rFSCH1_8100_2 = new TextBox();
			this.mFSCH1_8110_2 = new TextBox();
			this.rFSCH1_8100_3 = new TextBox();
			this.mFSCH1_8110_3 = new TextBox();
			this.rFSCH1_8100_4 = new TextBox();
			this.mFSCH1_8110_4 = new TextBox();
			this.rFSCH1_8100_5 = new TextBox();
			this.mFSCH1_8110_5 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule B - Ordinary dividends - Payer and amount";
			// rFSCH1_8100_0
			this.rFSCH1_8100_0.Location = new Point(24, 116);
			this.rFSCH1_8100_0.Name = "rFSCH1_8100_0";
			this.rFSCH1_8100_0.Size = new Size(200, 18);
			this.rFSCH1_8100_0.TabIndex = 1;
			this.rFSCH1_8100_0.Text = "rFSCH1_8100_0";
			// mFSCH1_8110_0
			this.mFSCH1_8110_0.Location = new Point(24, 142);
			this.mFSCH1_8110_0.Name = "mFSCH1_8110_0";
			this.mFSCH1_8110_0.Size = new Size(200, 18);
			this.mFSCH1_8110_0.TabIndex = 2;
			this.mFSCH1_8110_0.Text = "mFSCH1_8110_0";
			// rFSCH1_8100_1
			this.rFSCH1_8100_1.Location = new Point(24, 168);
			this.rFSCH1_8100_1.Name = "rFSCH1_8100_1";
			this.rFSCH1_8100_1.Size = new Size(200, 18);
			this.rFSCH1_8100_1.TabIndex = 3;
			this.rFSCH1_8100_1.Text = "rFSCH1_8100_1";
			// mFSCH1_8110_1
			this.mFSCH1_8110_1.Location = new Point(24, 194);
			this.mFSCH1_8110_1.Name = "mFSCH1_8110_1";
			this.mFSCH1_8110_1.Size = new Size(200, 18);
			this.mFSCH1_8110_1.TabIndex = 4;
			this.mFSCH1_8110_1.Text = "mFSCH1_8110_1";
			// rFSCH1_8100_2
			this.rFSCH1_8100_2.Location = new Point(24, 220);
			this.rFSCH1_8100_2.Name = "rFSCH1_8100_2";
			this.rFSCH1_8100_2.Size = new Size(200, 18);
			this.rFSCH1_8100_2.TabIndex = 5;
			this.rFSCH1_8100_2.Text = "rFSCH1_8100_2";
			// mFSCH1_8110_2
			this.mFSCH1_8110_2.Location = new Point(24, 246);
			this.mFSCH1_8110_2.Name = "mFSCH1_8110_2";
			this.mFSCH1_8110_2.Size = new Size(200, 18);
			this.mFSCH1_8110_2.TabIndex = 6;
			this.mFSCH1_8110_2.Text = "mFSCH1_8110_2";
			// rFSCH1_8100_3
			this.rFSCH1_8100_3.Location = new Point(24, 272);
			this.rFSCH1_8100_3.Name = "rFSCH1_8100_3";
			this.rFSCH1_8100_3.Size = new Size(200, 18);
			this.rFSCH1_8100_3.TabIndex = 7;
			this.rFSCH1_8100_3.Text = "rFSCH1_8100_3";
			// mFSCH1_8110_3
			this.mFSCH1_8110_3.Location = new Point(24, 298);
			this.mFSCH1_8110_3.Name = "mFSCH1_8110_3";
			this.mFSCH1_8110_3.Size = new Size(200, 18);
			this.mFSCH1_8110_3.TabIndex = 8;
			this.mFSCH1_8110_3.Text = "mFSCH1_8110_3";
			// rFSCH1_8100_4
			this.rFSCH1_8100_4.Location = new Point(24, 324);
			this.rFSCH1_8100_4.Name = "rFSCH1_8100_4";
			this.rFSCH1_8100_4.Size = new Size(200, 18);
			this.rFSCH1_8100_4.TabIndex = 9;
			this.rFSCH1_8100_4.Text = "rFSCH1_8100_4";
			// mFSCH1_8110_4
			this.mFSCH1_8110_4.Location = new Point(24, 350);
			this.mFSCH1_8110_4.Name = "mFSCH1_8110_4";
			this.mFSCH1_8110_4.Size = new Size(200, 18);
			this.mFSCH1_8110_4.TabIndex = 10;
			this.mFSCH1_8110_4.Text = "mFSCH1_8110_4";
			// rFSCH1_8100_5
			this.rFSCH1_8100_5.Location = new Point(24, 376);
			this.rFSCH1_8100_5.Name = "rFSCH1_8100_5";
			this.rFSCH1_8100_5.Size = new Size(200, 18);
			this.rFSCH1_8100_5.TabIndex = 11;
			this.rFSCH1_8100_5.Text = "rFSCH1_8100_5";
			// mFSCH1_8110_5
			this.mFSCH1_8110_5.Location = new Point(24, 402);
			this.mFSCH1_8110_5.Name = "mFSCH1_8110_5";
			this.mFSCH1_8110_5.Size = new Size(200, 18);
			this.mFSCH1_8110_5.TabIndex = 12;
			this.mFSCH1_8110_5.Text = "mFSCH1_8110_5";
			// dialog_f1040i_schbdiv
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 468);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rFSCH1_8100_0);
			this.Controls.Add(this.mFSCH1_8110_0);
			this.Controls.Add(this.rFSCH1_8100_1);
			this.Controls.Add(this.mFSCH1_8110_1);
			this.Controls.Add(this.rFSCH1_8100_2);
			this.Controls.Add(this.mFSCH1_8110_2);
			this.Controls.Add(this.rFSCH1_8100_3);
			this.Controls.Add(this.mFSCH1_8110_3);
			this.Controls.Add(this.rFSCH1_8100_4);
			this.Controls.Add(this.mFSCH1_8110_4);
			this.Controls.Add(this.rFSCH1_8100_5);
			this.Controls.Add(this.mFSCH1_8110_5);
			this.Name = "f1040i_schbdiv";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
