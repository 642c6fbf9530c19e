/*
 * Places a heading over two text boxes at y 116 and 142. Nothing in this class reads their values
 * back.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_scha_gifts : Form
	{
		private Label label1;
		private TextBox mFSCHA_0350;
		private TextBox mFSCHA_0370;

		public dialog_f1040i_scha_gifts()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHA_0350 = new TextBox();
			this.mFSCHA_0370 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule A - Gifts to charity";
			// mFSCHA_0350
			this.mFSCHA_0350.Location = new Point(24, 116);
			this.mFSCHA_0350.Name = "mFSCHA_0350";
			this.mFSCHA_0350.Size = new Size(200, 18);
			this.mFSCHA_0350.TabIndex = 1;
			this.mFSCHA_0350.Text = "mFSCHA_0350";
			// mFSCHA_0370
			this.mFSCHA_0370.Location = new Point(24, 142);
			this.mFSCHA_0370.Name = "mFSCHA_0370";
			this.mFSCHA_0370.Size = new Size(200, 18);
			this.mFSCHA_0370.TabIndex = 2;
			this.mFSCHA_0370.Text = "mFSCHA_0370";
			// dialog_f1040i_scha_gifts
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHA_0350);
			this.Controls.Add(this.mFSCHA_0370);
			this.Name = "f1040i_scha_gifts";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
