/*
 * Builds a dialog with a heading label over three text boxes, stacked 26 pixels apart in tab
 * order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_scha_jobexpenses : Form
	{
		private Label label1;
		private TextBox mFSCHA_0415;
		private TextBox sFSCHA_0420;
		private TextBox mFSCHA_0430;

		public dialog_f1040i_scha_jobexpenses()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHA_0415 = new TextBox();
			this.sFSCHA_0420 = new TextBox();
			this.mFSCHA_0430 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule A - Job expenses";
			// mFSCHA_0415
			this.mFSCHA_0415.Location = new Point(24, 116);
			this.mFSCHA_0415.Name = "mFSCHA_0415";
			this.mFSCHA_0415.Size = new Size(200, 18);
			this.mFSCHA_0415.TabIndex = 1;
			this.mFSCHA_0415.Text = "mFSCHA_0415";
			// sFSCHA_0420
			this.sFSCHA_0420.Location = new Point(24, 142);
			this.sFSCHA_0420.Name = "sFSCHA_0420";
			this.sFSCHA_0420.Size = new Size(200, 18);
			this.sFSCHA_0420.TabIndex = 2;
			this.sFSCHA_0420.Text = "sFSCHA_0420";
			// mFSCHA_0430
			this.mFSCHA_0430.Location = new Point(24, 168);
			this.mFSCHA_0430.Name = "mFSCHA_0430";
			this.mFSCHA_0430.Size = new Size(200, 18);
			this.mFSCHA_0430.TabIndex = 3;
			this.mFSCHA_0430.Text = "mFSCHA_0430";
			// dialog_f1040i_scha_jobexpenses
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHA_0415);
			this.Controls.Add(this.sFSCHA_0420);
			this.Controls.Add(this.mFSCHA_0430);
			this.Name = "f1040i_scha_jobexpenses";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
