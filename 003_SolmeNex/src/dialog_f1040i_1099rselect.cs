/*
 * Builds a one-question dialog: a title label above one checkbox whose caption starts as its own
 * Name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_1099rselect : Form
	{
		private Label label1;
		private CheckBox rbF1099R;

		public dialog_f1040i_1099rselect()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF1099R = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here if you have a Form 1099-R to enter";
			// rbF1099R
			this.rbF1099R.AutoSize = true;
			this.rbF1099R.Location = new Point(24, 116);
			this.rbF1099R.Name = "rbF1099R";
			this.rbF1099R.TabIndex = 1;
			this.rbF1099R.Text = "rbF1099R";
			// dialog_f1040i_1099rselect
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF1099R);
			this.Name = "f1040i_1099rselect";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
