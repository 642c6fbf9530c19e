/*
 * Builds a dialog with a heading label and one check box, tab indexes 0 and 1.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_spousedependent : Form
	{
		private Label label1;
		private CheckBox rbF1040_0165;

		public dialog_f1040i_spousedependent()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF1040_0165 = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here if someone can claim your spouse as a dependent";
			// rbF1040_0165
			this.rbF1040_0165.AutoSize = true;
			this.rbF1040_0165.Location = new Point(24, 116);
			this.rbF1040_0165.Name = "rbF1040_0165";
			this.rbF1040_0165.TabIndex = 1;
			this.rbF1040_0165.Text = "rbF1040_0165";
			// dialog_f1040i_spousedependent
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF1040_0165);
			this.Name = "f1040i_spousedependent";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
