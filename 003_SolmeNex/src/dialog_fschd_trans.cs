/*
 * Builds a Windows Forms dialog laid out as a grid of seven rows by five columns of text boxes,
 * beneath five column-header labels and a title label. Each text box starts out showing its own
 * control name as its text. The dialog reads and stores nothing itself.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_fschd_trans : Form
	{
		private IContainer components;


		/// <summary>
		/// The text boxes in each column share a name stem, and their trailing digit 0 to 6 gives
		/// the row.
		/// </summary>
		private TextBox rFSCHD_8000_0;

		private TextBox dFSCHD_8010_0;

		private TextBox dFSCHD_8020_0;

		private TextBox mFSCHD_8030_0;

		private TextBox mFSCHD_8040_0;

		private Label label1;

		private Label label20;

		private Label label10;

		private Label label11;

		private Label label2;

		private Label label3;

		private Label label4;

		private TextBox rFSCHD_8000_1;

		private TextBox dFSCHD_8010_1;

		private TextBox dFSCHD_8020_1;

		private TextBox mFSCHD_8030_1;

		private TextBox mFSCHD_8040_1;

		private TextBox rFSCHD_8000_2;

		private TextBox dFSCHD_8010_2;

		private TextBox dFSCHD_8020_2;

		private TextBox mFSCHD_8030_2;

		private TextBox mFSCHD_8040_2;

		private TextBox rFSCHD_8000_3;

		private TextBox dFSCHD_8010_3;

		private TextBox dFSCHD_8020_3;

		private TextBox mFSCHD_8030_3;

		private TextBox mFSCHD_8040_3;

		private TextBox rFSCHD_8000_4;

		private TextBox dFSCHD_8010_4;

		private TextBox dFSCHD_8020_4;

		private TextBox mFSCHD_8030_4;

		private TextBox mFSCHD_8040_4;

		private TextBox rFSCHD_8000_5;

		private TextBox dFSCHD_8010_5;

		private TextBox dFSCHD_8020_5;

		private TextBox mFSCHD_8030_5;

		private TextBox mFSCHD_8040_5;

		private TextBox rFSCHD_8000_6;

		private TextBox dFSCHD_8010_6;

		private TextBox dFSCHD_8020_6;

		private TextBox mFSCHD_8030_6;

		private TextBox mFSCHD_8040_6;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Row n sits at y = 168 + 48n, so row 3 is at 312. The columns are 117 pixels apart,
		/// starting at x = 24.
		/// </summary>
		private void InitializeComponent()
		{
			rFSCHD_8000_0 = new TextBox();
			dFSCHD_8010_0 = new TextBox();
			dFSCHD_8020_0 = new TextBox();
			mFSCHD_8030_0 = new TextBox();
			mFSCHD_8040_0 = new TextBox();
			label1 = new Label();
			label20 = new Label();
			label10 = new Label();
			label11 = new Label();
			label2 = new Label();
			label3 = new Label();
			label4 = new Label();
			rFSCHD_8000_1 = new TextBox();
			dFSCHD_8010_1 = new TextBox();
			dFSCHD_8020_1 = new TextBox();
			mFSCHD_8030_1 = new TextBox();
			mFSCHD_8040_1 = new TextBox();
			rFSCHD_8000_2 = new TextBox();
			dFSCHD_8010_2 = new TextBox();
			dFSCHD_8020_2 = new TextBox();
			mFSCHD_8030_2 = new TextBox();
			mFSCHD_8040_2 = new TextBox();
			rFSCHD_8000_3 = new TextBox();
			dFSCHD_8010_3 = new TextBox();
			dFSCHD_8020_3 = new TextBox();
			mFSCHD_8030_3 = new TextBox();
			mFSCHD_8040_3 = new TextBox();
			rFSCHD_8000_4 = new TextBox();
			dFSCHD_8010_4 = new TextBox();
			dFSCHD_8020_4 = new TextBox();
			mFSCHD_8030_4 = new TextBox();
			mFSCHD_8040_4 = new TextBox();
			rFSCHD_8000_5 = new TextBox();
			dFSCHD_8010_5 = new TextBox();
			dFSCHD_8020_5 = new TextBox();
			mFSCHD_8030_5 = new TextBox();
			mFSCHD_8040_5 = new TextBox();
			rFSCHD_8000_6 = new TextBox();
			dFSCHD_8010_6 = new TextBox();
			dFSCHD_8020_6 = new TextBox();
			mFSCHD_8030_6 = new TextBox();
			mFSCHD_8040_6 = new TextBox();
			SuspendLayout();

			// rFSCHD_8000_0
			rFSCHD_8000_0.Location = new Point(24, 168);
			rFSCHD_8000_0.Name = "rFSCHD_8000_0";
			rFSCHD_8000_0.Size = new Size(100, 18);
			rFSCHD_8000_0.TabIndex = 0;
			rFSCHD_8000_0.Text = "rFSCHD_8000_0";

			// dFSCHD_8010_0
			dFSCHD_8010_0.Location = new Point(141, 168);
			dFSCHD_8010_0.Name = "dFSCHD_8010_0";
			dFSCHD_8010_0.Size = new Size(100, 18);
			dFSCHD_8010_0.TabIndex = 1;
			dFSCHD_8010_0.Text = "dFSCHD_8010_0";

			// dFSCHD_8020_0
			dFSCHD_8020_0.Location = new Point(258, 168);
			dFSCHD_8020_0.Name = "dFSCHD_8020_0";
			dFSCHD_8020_0.Size = new Size(100, 18);
			dFSCHD_8020_0.TabIndex = 2;
			dFSCHD_8020_0.Text = "dFSCHD_8020_0";

			// mFSCHD_8030_0
			mFSCHD_8030_0.Location = new Point(375, 168);
			mFSCHD_8030_0.Name = "mFSCHD_8030_0";
			mFSCHD_8030_0.Size = new Size(100, 18);
			mFSCHD_8030_0.TabIndex = 3;
			mFSCHD_8030_0.Text = "mFSCHD_8030_0";

			// mFSCHD_8040_0
			mFSCHD_8040_0.Location = new Point(492, 168);
			mFSCHD_8040_0.Name = "mFSCHD_8040_0";
			mFSCHD_8040_0.Size = new Size(100, 18);
			mFSCHD_8040_0.TabIndex = 4;
			mFSCHD_8040_0.Text = "mFSCHD_8040_0";

			// label1
			label1.Location = new Point(24, 84);
			label1.Name = "label1";
			label1.Size = new Size(450, 18);
			label1.TabIndex = 5;
			label1.Text = "Form 1040 - Schedule D - Capital Gains and Losses - Transactions";

			// label20
			label20.Location = new Point(24, 528);
			label20.Name = "label20";
			label20.Size = new Size(350, 18);
			label20.TabIndex = 6;
			label20.Text = "   ";

			// label10
			label10.Location = new Point(24, 130);
			label10.Name = "label10";
			label10.Size = new Size(100, 18);
			label10.TabIndex = 7;
			label10.Text = "(a) Description";

			// label11
			label11.Location = new Point(141, 130);
			label11.Name = "label11";
			label11.Size = new Size(100, 18);
			label11.TabIndex = 8;
			label11.Text = "(b) Date acquired";

			// label2
			label2.Location = new Point(258, 130);
			label2.Name = "label2";
			label2.Size = new Size(100, 18);
			label2.TabIndex = 9;
			label2.Text = "(c) Date sold";

			// label3
			label3.Location = new Point(375, 130);
			label3.Name = "label3";
			label3.Size = new Size(100, 18);
			label3.TabIndex = 10;
			label3.Text = "(d) Sales price";

			// label4
			label4.Location = new Point(492, 130);
			label4.Name = "label4";
			label4.Size = new Size(100, 18);
			label4.TabIndex = 11;
			label4.Text = "(e) Cost";

			// rFSCHD_8000_1
			rFSCHD_8000_1.Location = new Point(24, 216);
			rFSCHD_8000_1.Name = "rFSCHD_8000_1";
			rFSCHD_8000_1.Size = new Size(100, 18);
			rFSCHD_8000_1.TabIndex = 12;
			rFSCHD_8000_1.Text = "rFSCHD_8000_1";

			// dFSCHD_8010_1
			dFSCHD_8010_1.Location = new Point(141, 216);
			dFSCHD_8010_1.Name = "dFSCHD_8010_1";
			dFSCHD_8010_1.Size = new Size(100, 18);
			dFSCHD_8010_1.TabIndex = 13;
			dFSCHD_8010_1.Text = "dFSCHD_8010_1";

			// dFSCHD_8020_1
			dFSCHD_8020_1.Location = new Point(258, 216);
			dFSCHD_8020_1.Name = "dFSCHD_8020_1";
			dFSCHD_8020_1.Size = new Size(100, 18);
			dFSCHD_8020_1.TabIndex = 14;
			dFSCHD_8020_1.Text = "dFSCHD_8020_1";

			// mFSCHD_8030_1
			mFSCHD_8030_1.Location = new Point(375, 216);
			mFSCHD_8030_1.Name = "mFSCHD_8030_1";
			mFSCHD_8030_1.Size = new Size(100, 18);
			mFSCHD_8030_1.TabIndex = 15;
			mFSCHD_8030_1.Text = "mFSCHD_8030_1";

			// mFSCHD_8040_1
			mFSCHD_8040_1.Location = new Point(492, 216);
			mFSCHD_8040_1.Name = "mFSCHD_8040_1";
			mFSCHD_8040_1.Size = new Size(100, 18);
			mFSCHD_8040_1.TabIndex = 16;
			mFSCHD_8040_1.Text = "mFSCHD_8040_1";

			// rFSCHD_8000_2
			rFSCHD_8000_2.Location = new Point(24, 264);
			rFSCHD_8000_2.Name = "rFSCHD_8000_2";
			rFSCHD_8000_2.Size = new Size(100, 18);
			rFSCHD_8000_2.TabIndex = 17;
			rFSCHD_8000_2.Text = "rFSCHD_8000_2";

			// dFSCHD_8010_2
			dFSCHD_8010_2.Location = new Point(141, 264);
			dFSCHD_8010_2.Name = "dFSCHD_8010_2";
			dFSCHD_8010_2.Size = new Size(100, 18);
			dFSCHD_8010_2.TabIndex = 18;
			dFSCHD_8010_2.Text = "dFSCHD_8010_2";

			// dFSCHD_8020_2
			dFSCHD_8020_2.Location = new Point(258, 264);
			dFSCHD_8020_2.Name = "dFSCHD_8020_2";
			dFSCHD_8020_2.Size = new Size(100, 18);
			dFSCHD_8020_2.TabIndex = 19;
			dFSCHD_8020_2.Text = "dFSCHD_8020_2";

			// mFSCHD_8030_2
			mFSCHD_8030_2.Location = new Point(375, 264);
			mFSCHD_8030_2.Name = "mFSCHD_8030_2";
			mFSCHD_8030_2.Size = new Size(100, 18);
			mFSCHD_8030_2.TabIndex = 20;
			mFSCHD_8030_2.Text = "mFSCHD_8030_2";

			// mFSCHD_8040_2
			mFSCHD_8040_2.Location = new Point(492, 264);
			mFSCHD_8040_2.Name = "mFSCHD_8040_2";
			mFSCHD_8040_2.Size = new Size(100, 18);
			mFSCHD_8040_2.TabIndex = 21;
			mFSCHD_8040_2.Text = "mFSCHD_8040_2";

			// rFSCHD_8000_3
			rFSCHD_8000_3.Location = new Point(24, 312);
			rFSCHD_8000_3.Name = "rFSCHD_8000_3";
			rFSCHD_8000_3.Size = new Size(100, 18);
			rFSCHD_8000_3.TabIndex = 22;
			rFSCHD_8000_3.Text = "rFSCHD_8000_3";

			// dFSCHD_8010_3
			dFSCHD_8010_3.Location = new Point(141, 312);
			dFSCHD_8010_3.Name = "dFSCHD_8010_3";
			dFSCHD_8010_3.Size = new Size(100, 18);
			dFSCHD_8010_3.TabIndex = 23;
			dFSCHD_8010_3.Text = "dFSCHD_8010_3";

			// dFSCHD_8020_3
			dFSCHD_8020_3.Location = new Point(258, 312);
			dFSCHD_8020_3.Name = "dFSCHD_8020_3";
			dFSCHD_8020_3.Size = new Size(100, 18);
			dFSCHD_8020_3.TabIndex = 24;
			dFSCHD_8020_3.Text = "dFSCHD_8020_3";

			// mFSCHD_8030_3
			mFSCHD_8030_3.Location = new Point(375, 312);
			mFSCHD_8030_3.Name = "mFSCHD_8030_3";
			mFSCHD_8030_3.Size = new Size(100, 18);
			mFSCHD_8030_3.TabIndex = 25;
			mFSCHD_8030_3.Text = "mFSCHD_8030_3";

			// mFSCHD_8040_3
			mFSCHD_8040_3.Location = new Point(492, 312);
			mFSCHD_8040_3.Name = "mFSCHD_8040_3";
			mFSCHD_8040_3.Size = new Size(100, 18);
			mFSCHD_8040_3.TabIndex = 26;
			mFSCHD_8040_3.Text = "mFSCHD_8040_3";

			// rFSCHD_8000_4
			rFSCHD_8000_4.Location = new Point(24, 360);
			rFSCHD_8000_4.Name = "rFSCHD_8000_4";
			rFSCHD_8000_4.Size = new Size(100, 18);
			rFSCHD_8000_4.TabIndex = 27;
			rFSCHD_8000_4.Text = "rFSCHD_8000_4";

			// dFSCHD_8010_4
			dFSCHD_8010_4.Location = new Point(141, 360);
			dFSCHD_8010_4.Name = "dFSCHD_8010_4";
			dFSCHD_8010_4.Size = new Size(100, 18);
			dFSCHD_8010_4.TabIndex = 28;
			dFSCHD_8010_4.Text = "dFSCHD_8010_4";

			// dFSCHD_8020_4
			dFSCHD_8020_4.Location = new Point(258, 360);
			dFSCHD_8020_4.Name = "dFSCHD_8020_4";
			dFSCHD_8020_4.Size = new Size(100, 18);
			dFSCHD_8020_4.TabIndex = 29;
			dFSCHD_8020_4.Text = "dFSCHD_8020_4";

			// mFSCHD_8030_4
			mFSCHD_8030_4.Location = new Point(375, 360);
			mFSCHD_8030_4.Name = "mFSCHD_8030_4";
			mFSCHD_8030_4.Size = new Size(100, 18);
			mFSCHD_8030_4.TabIndex = 30;
			mFSCHD_8030_4.Text = "mFSCHD_8030_4";

			// mFSCHD_8040_4
			mFSCHD_8040_4.Location = new Point(492, 360);
			mFSCHD_8040_4.Name = "mFSCHD_8040_4";
			mFSCHD_8040_4.Size = new Size(100, 18);
			mFSCHD_8040_4.TabIndex = 31;
			mFSCHD_8040_4.Text = "mFSCHD_8040_4";

			// rFSCHD_8000_5
			rFSCHD_8000_5.Location = new Point(24, 408);
			rFSCHD_8000_5.Name = "rFSCHD_8000_5";
			rFSCHD_8000_5.Size = new Size(100, 18);
			rFSCHD_8000_5.TabIndex = 32;
			rFSCHD_8000_5.Text = "rFSCHD_8000_5";

			// dFSCHD_8010_5
			dFSCHD_8010_5.Location = new Point(141, 408);
			dFSCHD_8010_5.Name = "dFSCHD_8010_5";
			dFSCHD_8010_5.Size = new Size(100, 18);
			dFSCHD_8010_5.TabIndex = 33;
			dFSCHD_8010_5.Text = "dFSCHD_8010_5";

			// dFSCHD_8020_5
			dFSCHD_8020_5.Location = new Point(258, 408);
			dFSCHD_8020_5.Name = "dFSCHD_8020_5";
			dFSCHD_8020_5.Size = new Size(100, 18);
			dFSCHD_8020_5.TabIndex = 34;
			dFSCHD_8020_5.Text = "dFSCHD_8020_5";

			// mFSCHD_8030_5
			mFSCHD_8030_5.Location = new Point(375, 408);
			mFSCHD_8030_5.Name = "mFSCHD_8030_5";
			mFSCHD_8030_5.Size = new Size(100, 18);
			mFSCHD_8030_5.TabIndex = 35;
			mFSCHD_8030_5.Text = "mFSCHD_8030_5";

			// mFSCHD_8040_5
			mFSCHD_8040_5.Location = new Point(492, 408);
			mFSCHD_8040_5.Name = "mFSCHD_8040_5";
			mFSCHD_8040_5.Size = new Size(100, 18);
			mFSCHD_8040_5.TabIndex = 36;
			mFSCHD_8040_5.Text = "mFSCHD_8040_5";

			// rFSCHD_8000_6
			rFSCHD_8000_6.Location = new Point(24, 456);
			rFSCHD_8000_6.Name = "rFSCHD_8000_6";
			rFSCHD_8000_6.Size = new Size(100, 18);
			rFSCHD_8000_6.TabIndex = 37;
			rFSCHD_8000_6.Text = "rFSCHD_8000_6";

			// dFSCHD_8010_6
			dFSCHD_8010_6.Location = new Point(141, 456);
			dFSCHD_8010_6.Name = "dFSCHD_8010_6";
			dFSCHD_8010_6.Size = new Size(100, 18);
			dFSCHD_8010_6.TabIndex = 38;
			dFSCHD_8010_6.Text = "dFSCHD_8010_6";

			// dFSCHD_8020_6
			dFSCHD_8020_6.Location = new Point(258, 456);
			dFSCHD_8020_6.Name = "dFSCHD_8020_6";
			dFSCHD_8020_6.Size = new Size(100, 18);
			dFSCHD_8020_6.TabIndex = 39;
			dFSCHD_8020_6.Text = "dFSCHD_8020_6";

			// mFSCHD_8030_6
			mFSCHD_8030_6.Location = new Point(375, 456);
			mFSCHD_8030_6.Name = "mFSCHD_8030_6";
			mFSCHD_8030_6.Size = new Size(100, 18);
			mFSCHD_8030_6.TabIndex = 40;
			mFSCHD_8030_6.Text = "mFSCHD_8030_6";

			// mFSCHD_8040_6
			mFSCHD_8040_6.Location = new Point(492, 456);
			mFSCHD_8040_6.Name = "mFSCHD_8040_6";
			mFSCHD_8040_6.Size = new Size(100, 18);
			mFSCHD_8040_6.TabIndex = 41;
			mFSCHD_8040_6.Text = "mFSCHD_8040_6";


			// dialog_fschd_trans
			AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(615, 600);
			base.Controls.Add(rFSCHD_8000_0);
			base.Controls.Add(dFSCHD_8010_0);
			base.Controls.Add(dFSCHD_8020_0);
			base.Controls.Add(mFSCHD_8030_0);
			base.Controls.Add(mFSCHD_8040_0);
			base.Controls.Add(label1);
			base.Controls.Add(label20);
			base.Controls.Add(label10);
			base.Controls.Add(label11);
			base.Controls.Add(label2);
			base.Controls.Add(label3);
			base.Controls.Add(label4);
			base.Controls.Add(rFSCHD_8000_1);
			base.Controls.Add(dFSCHD_8010_1);
			base.Controls.Add(dFSCHD_8020_1);
			base.Controls.Add(mFSCHD_8030_1);
			base.Controls.Add(mFSCHD_8040_1);
			base.Controls.Add(rFSCHD_8000_2);
			base.Controls.Add(dFSCHD_8010_2);
			base.Controls.Add(dFSCHD_8020_2);
			base.Controls.Add(mFSCHD_8030_2);
			base.Controls.Add(mFSCHD_8040_2);
			base.Controls.Add(rFSCHD_8000_3);
			base.Controls.Add(dFSCHD_8010_3);
			base.Controls.Add(dFSCHD_8020_3);
			base.Controls.Add(mFSCHD_8030_3);
			base.Controls.Add(mFSCHD_8040_3);
			base.Controls.Add(rFSCHD_8000_4);
			base.Controls.Add(dFSCHD_8010_4);
			base.Controls.Add(dFSCHD_8020_4);
			base.Controls.Add(mFSCHD_8030_4);
			base.Controls.Add(mFSCHD_8040_4);
			base.Controls.Add(rFSCHD_8000_5);
			base.Controls.Add(dFSCHD_8010_5);
			base.Controls.Add(dFSCHD_8020_5);
			base.Controls.Add(mFSCHD_8030_5);
			base.Controls.Add(mFSCHD_8040_5);
			base.Controls.Add(rFSCHD_8000_6);
			base.Controls.Add(dFSCHD_8010_6);
			base.Controls.Add(dFSCHD_8020_6);
			base.Controls.Add(mFSCHD_8030_6);
			base.Controls.Add(mFSCHD_8040_6);
			base.Name = "fschd_trans";
			Text = "Dormezo.com Individual Income Tax Client Organizer";
			ResumeLayout(false);
		}

		/// <summary>
		/// The constructor only builds the controls.
		/// </summary>
		public dialog_fschd_trans()
		{
			InitializeComponent();
		}
	}
}
