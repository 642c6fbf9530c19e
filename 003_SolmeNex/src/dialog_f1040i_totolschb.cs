/*
 * Builds a Windows Forms dialog with a caption label over two text boxes, 26 pixels apart in tab
 * order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_totolschb : Form
	{
		private Label label1;
		private TextBox mFSCH1_0290;
		private TextBox mFSCH1_0525;

		public dialog_f1040i_totolschb()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCH1_0290 = new TextBox();
			this.mFSCH1_0525 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule B - Total taxable interest and ordinary dividends";
			// mFSCH1_0290
			this.mFSCH1_0290.Location = new Point(24, 116);
			this.mFSCH1_0290.Name = "mFSCH1_0290";
			this.mFSCH1_0290.Size = new Size(200, 18);
			this.mFSCH1_0290.TabIndex = 1;
			this.mFSCH1_0290.Text = "mFSCH1_0290";
			// mFSCH1_0525
			this.mFSCH1_0525.Location = new Point(24, 142);
			this.mFSCH1_0525.Name = "mFSCH1_0525";
			this.mFSCH1_0525.Size = new Size(200, 18);
			this.mFSCH1_0525.TabIndex = 2;
			this.mFSCH1_0525.Text = "mFSCH1_0525";
			// dialog_f1040i_totolschb
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCH1_0290);
			this.Controls.Add(this.mFSCH1_0525);
			this.Name = "f1040i_totolschb";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
