/*
 * Shows a caption and three text boxes, each starting out with its own name as its text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f2441iii : Form
	{
		private Label label1;
		private TextBox mFSCH2_0350;
		private TextBox mFSCH2_0380;
		private TextBox mFSCH2_0390;

		public dialog_f2441iii()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCH2_0350 = new TextBox();
			this.mFSCH2_0380 = new TextBox();
			this.mFSCH2_0390 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 2441 - Part III - Dependent care benefits";
			// mFSCH2_0350
			this.mFSCH2_0350.Location = new Point(24, 116);
			this.mFSCH2_0350.Name = "mFSCH2_0350";
			this.mFSCH2_0350.Size = new Size(200, 18);
			this.mFSCH2_0350.TabIndex = 1;
			this.mFSCH2_0350.Text = "mFSCH2_0350";
			// mFSCH2_0380
			this.mFSCH2_0380.Location = new Point(24, 142);
			this.mFSCH2_0380.Name = "mFSCH2_0380";
			this.mFSCH2_0380.Size = new Size(200, 18);
			this.mFSCH2_0380.TabIndex = 2;
			this.mFSCH2_0380.Text = "mFSCH2_0380";
			// mFSCH2_0390
			this.mFSCH2_0390.Location = new Point(24, 168);
			this.mFSCH2_0390.Name = "mFSCH2_0390";
			this.mFSCH2_0390.Size = new Size(200, 18);
			this.mFSCH2_0390.TabIndex = 3;
			this.mFSCH2_0390.Text = "mFSCH2_0390";
			// dialog_f2441iii
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCH2_0350);
			this.Controls.Add(this.mFSCH2_0380);
			this.Controls.Add(this.mFSCH2_0390);
			this.Name = "f2441iii";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
