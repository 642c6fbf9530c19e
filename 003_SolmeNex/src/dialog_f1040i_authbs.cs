/*
 * Builds a dialog with one text box that starts out holding its own Name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_authbs : Form
	{
		private Label label1;
		private TextBox sF8879_0065;

		public dialog_f1040i_authbs()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF8879_0065 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8879 - IRS e-file Signature Authorization for Spouse";
			// sF8879_0065
			this.sF8879_0065.Location = new Point(24, 116);
			this.sF8879_0065.Name = "sF8879_0065";
			this.sF8879_0065.Size = new Size(200, 18);
			this.sF8879_0065.TabIndex = 1;
			this.sF8879_0065.Text = "sF8879_0065";
			// dialog_f1040i_authbs
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF8879_0065);
			this.Name = "f1040i_authbs";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
