/*
 * Builds a Windows Forms dialog with a caption label above one text box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_totalscha : Form
	{
		private Label label1;
		private TextBox mFSCHA_0520;

		public dialog_f1040i_totalscha()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHA_0520 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule A - Total itemized deductions";
			// mFSCHA_0520
			this.mFSCHA_0520.Location = new Point(24, 116);
			this.mFSCHA_0520.Name = "mFSCHA_0520";
			this.mFSCHA_0520.Size = new Size(200, 18);
			this.mFSCHA_0520.TabIndex = 1;
			this.mFSCHA_0520.Text = "mFSCHA_0520";
			// dialog_f1040i_totalscha
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHA_0520);
			this.Name = "f1040i_totalscha";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
