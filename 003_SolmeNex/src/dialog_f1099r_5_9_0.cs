/*
 * Builds a fixed dialog with a caption label, then one check box and two text boxes stacked 26
 * pixels apart.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1099r_5_9_0 : Form
	{
		private Label label1;
		private CheckBox rbF1099RI_0200;
		private TextBox mF1099RI_0210;
		private TextBox fF1099RI_0230;

		public dialog_f1099r_5_9_0()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF1099RI_0200 = new CheckBox();
			this.mF1099RI_0210 = new TextBox();
			this.fF1099RI_0230 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1099-R - Boxes 5 to 9";
			// rbF1099RI_0200
			this.rbF1099RI_0200.AutoSize = true;
			this.rbF1099RI_0200.Location = new Point(24, 116);
			this.rbF1099RI_0200.Name = "rbF1099RI_0200";
			this.rbF1099RI_0200.TabIndex = 1;
			this.rbF1099RI_0200.Text = "rbF1099RI_0200";
			// mF1099RI_0210
			this.mF1099RI_0210.Location = new Point(24, 142);
			this.mF1099RI_0210.Name = "mF1099RI_0210";
			this.mF1099RI_0210.Size = new Size(200, 18);
			this.mF1099RI_0210.TabIndex = 2;
			this.mF1099RI_0210.Text = "mF1099RI_0210";
			// fF1099RI_0230
			this.fF1099RI_0230.Location = new Point(24, 168);
			this.fF1099RI_0230.Name = "fF1099RI_0230";
			this.fF1099RI_0230.Size = new Size(200, 18);
			this.fF1099RI_0230.TabIndex = 3;
			this.fF1099RI_0230.Text = "fF1099RI_0230";
			// dialog_f1099r_5_9_0
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF1099RI_0200);
			this.Controls.Add(this.mF1099RI_0210);
			this.Controls.Add(this.fF1099RI_0230);
			this.Name = "f1099r_5_9_0";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
