/*
 * Builds a dialog of three checkboxes under a title label, placed 26 pixels apart from y=116.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_8863selection : Form
	{
		private Label label1;
		private CheckBox rbF8863_I;
		private CheckBox rbF8863_II;
		private CheckBox rbF8863_III;

		public dialog_f1040i_8863selection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF8863_I = new CheckBox();
			this.rbF8863_II = new CheckBox();
			this.rbF8863_III = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check the education credits you claim";
			// rbF8863_I
			this.rbF8863_I.AutoSize = true;
			this.rbF8863_I.Location = new Point(24, 116);
			this.rbF8863_I.Name = "rbF8863_I";
			this.rbF8863_I.TabIndex = 1;
			this.rbF8863_I.Text = "rbF8863_I";
			// rbF8863_II
			this.rbF8863_II.AutoSize = true;
			this.rbF8863_II.Location = new Point(24, 142);
			this.rbF8863_II.Name = "rbF8863_II";
			this.rbF8863_II.TabIndex = 2;
			this.rbF8863_II.Text = "rbF8863_II";
			// rbF8863_III
			this.rbF8863_III.AutoSize = true;
			this.rbF8863_III.Location = new Point(24, 168);
			this.rbF8863_III.Name = "rbF8863_III";
			this.rbF8863_III.TabIndex = 3;
			this.rbF8863_III.Text = "rbF8863_III";
			// dialog_f1040i_8863selection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF8863_I);
			this.Controls.Add(this.rbF8863_II);
			this.Controls.Add(this.rbF8863_III);
			this.Name = "f1040i_8863selection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
