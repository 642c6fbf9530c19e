/*
 * Builds a dialog holding a heading label and one text box beneath it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_scha_medical : Form
	{
		private Label label1;
		private TextBox mFSCHA_0015;

		public dialog_f1040i_scha_medical()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHA_0015 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule A - Medical and dental expenses";
			// mFSCHA_0015
			this.mFSCHA_0015.Location = new Point(24, 116);
			this.mFSCHA_0015.Name = "mFSCHA_0015";
			this.mFSCHA_0015.Size = new Size(200, 18);
			this.mFSCHA_0015.TabIndex = 1;
			this.mFSCHA_0015.Text = "mFSCHA_0015";
			// dialog_f1040i_scha_medical
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHA_0015);
			this.Name = "f1040i_scha_medical";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
