/*
 * Builds a Windows Forms dialog with a caption label over two text boxes, 26 pixels apart in tab
 * order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_totalschd : Form
	{
		private Label label1;
		private TextBox mFSCHD_1820;
		private TextBox mFSCHD_1835;

		public dialog_f1040i_totalschd()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHD_1820 = new TextBox();
			this.mFSCHD_1835 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule D - Capital loss carryover and net capital gain or loss";
			// mFSCHD_1820
			this.mFSCHD_1820.Location = new Point(24, 116);
			this.mFSCHD_1820.Name = "mFSCHD_1820";
			this.mFSCHD_1820.Size = new Size(200, 18);
			this.mFSCHD_1820.TabIndex = 1;
			this.mFSCHD_1820.Text = "mFSCHD_1820";
			// mFSCHD_1835
			this.mFSCHD_1835.Location = new Point(24, 142);
			this.mFSCHD_1835.Name = "mFSCHD_1835";
			this.mFSCHD_1835.Size = new Size(200, 18);
			this.mFSCHD_1835.TabIndex = 2;
			this.mFSCHD_1835.Text = "mFSCHD_1835";
			// dialog_f1040i_totalschd
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHD_1820);
			this.Controls.Add(this.mFSCHD_1835);
			this.Name = "f1040i_totalschd";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
