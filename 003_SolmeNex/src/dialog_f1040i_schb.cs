/*
 * Builds a dialog with a heading label over three text boxes, each 26 pixels below the last.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_schb : Form
	{
		private Label label1;
		private TextBox mFSCH1_0240;
		private TextBox mFSCH1_0280;
		private TextBox mFSCH1_0520;

		public dialog_f1040i_schb()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCH1_0240 = new TextBox();
			this.mFSCH1_0280 = new TextBox();
			this.mFSCH1_0520 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule B - Nominee distributions and tax-exempt interest and dividends";
			// mFSCH1_0240
			this.mFSCH1_0240.Location = new Point(24, 116);
			this.mFSCH1_0240.Name = "mFSCH1_0240";
			this.mFSCH1_0240.Size = new Size(200, 18);
			this.mFSCH1_0240.TabIndex = 1;
			this.mFSCH1_0240.Text = "mFSCH1_0240";
			// mFSCH1_0280
			this.mFSCH1_0280.Location = new Point(24, 142);
			this.mFSCH1_0280.Name = "mFSCH1_0280";
			this.mFSCH1_0280.Size = new Size(200, 18);
			this.mFSCH1_0280.TabIndex = 2;
			this.mFSCH1_0280.Text = "mFSCH1_0280";
			// mFSCH1_0520
			this.mFSCH1_0520.Location = new Point(24, 168);
			this.mFSCH1_0520.Name = "mFSCH1_0520";
			this.mFSCH1_0520.Size = new Size(200, 18);
			this.mFSCH1_0520.TabIndex = 3;
			this.mFSCH1_0520.Text = "mFSCH1_0520";
			// dialog_f1040i_schb
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCH1_0240);
			this.Controls.Add(this.mFSCH1_0280);
			this.Controls.Add(this.mFSCH1_0520);
			this.Name = "f1040i_schb";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
