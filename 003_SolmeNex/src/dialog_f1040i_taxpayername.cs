/*
 * Builds a Windows Forms dialog with a caption label over six text boxes spaced 26 pixels apart,
 * from y=116 to y=246, so the client area is 312 pixels high.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_taxpayername : Form
	{
		private Label label1;
		private TextBox rF1040_9000;
		private TextBox sF1040_9010;
		private TextBox rF1040_9020;
		private TextBox sF1040_9021;
		private TextBox ssnF1040_0010;
		private TextBox sF1040_1322;

		public dialog_f1040i_taxpayername()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rF1040_9000 = new TextBox();
			this.sF1040_9010 = new TextBox();
			this.rF1040_9020 = new TextBox();
			this.sF1040_9021 = new TextBox();
			this.ssnF1040_0010 = new TextBox();
			this.sF1040_1322 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Your first name, middle initial, last name, suffix, social security number and occupation";
			// rF1040_9000
			this.rF1040_9000.Location = new Point(24, 116);
			this.rF1040_9000.Name = "rF1040_9000";
			this.rF1040_9000.Size = new Size(200, 18);
			this.rF1040_9000.TabIndex = 1;
			this.rF1040_9000.Text = "rF1040_9000";
			// sF1040_9010
			this.sF1040_9010.Location = new Point(24, 142);
			this.sF1040_9010.Name = "sF1040_9010";
			this.sF1040_9010.Size = new Size(200, 18);
			this.sF1040_9010.TabIndex = 2;
			this.sF1040_9010.Text = "sF1040_9010";
			// rF1040_9020
			this.rF1040_9020.Location = new Point(24, 168);
			this.rF1040_9020.Name = "rF1040_9020";
			this.rF1040_9020.Size = new Size(200, 18);
			this.rF1040_9020.TabIndex = 3;
			this.rF1040_9020.Text = "rF1040_9020";
			// sF1040_9021
			this.sF1040_9021.Location = new Point(24, 194);
			this.sF1040_9021.Name = "sF1040_9021";
			this.sF1040_9021.Size = new Size(200, 18);
			this.sF1040_9021.TabIndex = 4;
			this.sF1040_9021.Text = "sF1040_9021";
			// ssnF1040_0010
			this.ssnF1040_0010.Location = new Point(24, 220);
			this.ssnF1040_0010.Name = "ssnF1040_0010";
			this.ssnF1040_0010.Size = new Size(200, 18);
			this.ssnF1040_0010.TabIndex = 5;
			this.ssnF1040_0010.Text = "ssnF1040_0010";
			// sF1040_1322
			this.sF1040_1322.Location = new Point(24, 246);
			this.sF1040_1322.Name = "sF1040_1322";
			this.sF1040_1322.Size = new Size(200, 18);
			this.sF1040_1322.TabIndex = 6;
			this.sF1040_1322.Text = "sF1040_1322";
			// dialog_f1040i_taxpayername
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 312);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rF1040_9000);
			this.Controls.Add(this.sF1040_9010);
			this.Controls.Add(this.rF1040_9020);
			this.Controls.Add(this.sF1040_9021);
			this.Controls.Add(this.ssnF1040_0010);
			this.Controls.Add(this.sF1040_1322);
			this.Name = "f1040i_taxpayername";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
