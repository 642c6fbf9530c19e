/*
 * Builds a dialog with a heading label and two text boxes, stacked 26 pixels apart in tab order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_spousebirthdate : Form
	{
		private Label label1;
		private TextBox dF1040_0040;
		private TextBox dF8879_0040;

		public dialog_f1040i_spousebirthdate()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.dF1040_0040 = new TextBox();
			this.dF8879_0040 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Spouse's date of birth";
			// dF1040_0040
			this.dF1040_0040.Location = new Point(24, 116);
			this.dF1040_0040.Name = "dF1040_0040";
			this.dF1040_0040.Size = new Size(200, 18);
			this.dF1040_0040.TabIndex = 1;
			this.dF1040_0040.Text = "dF1040_0040";
			// dF8879_0040
			this.dF8879_0040.Location = new Point(24, 142);
			this.dF8879_0040.Name = "dF8879_0040";
			this.dF8879_0040.Size = new Size(200, 18);
			this.dF8879_0040.TabIndex = 2;
			this.dF8879_0040.Text = "dF8879_0040";
			// dialog_f1040i_spousebirthdate
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dF1040_0040);
			this.Controls.Add(this.dF8879_0040);
			this.Name = "f1040i_spousebirthdate";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
