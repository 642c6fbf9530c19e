/*
 * Builds a dialog asking one yes-or-no question through a single check box under its label.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_schdselection : Form
	{
		private Label label1;
		private CheckBox rbFSCHD;

		public dialog_f1040i_schdselection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbFSCHD = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here if you sold stocks, bonds or other capital assets";
			// rbFSCHD
			this.rbFSCHD.AutoSize = true;
			this.rbFSCHD.Location = new Point(24, 116);
			this.rbFSCHD.Name = "rbFSCHD";
			this.rbFSCHD.TabIndex = 1;
			this.rbFSCHD.Text = "rbFSCHD";
			// dialog_f1040i_schdselection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbFSCHD);
			this.Name = "f1040i_schdselection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
