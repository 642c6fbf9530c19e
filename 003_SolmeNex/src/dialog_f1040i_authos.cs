/*
 * Builds a dialog of three text boxes, each starting with its own Name, stacked 26 pixels apart.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_authos : Form
	{
		private Label label1;
		private TextBox sF8879_0065;
		private TextBox mF8879_0050;
		private TextBox sF8879_0055;

		public dialog_f1040i_authos()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF8879_0065 = new TextBox();
			this.mF8879_0050 = new TextBox();
			this.sF8879_0055 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8879 - Spouse's PIN, prior year adjusted gross income and prior year PIN";
			// sF8879_0065
			this.sF8879_0065.Location = new Point(24, 116);
			this.sF8879_0065.Name = "sF8879_0065";
			this.sF8879_0065.Size = new Size(200, 18);
			this.sF8879_0065.TabIndex = 1;
			this.sF8879_0065.Text = "sF8879_0065";
			// mF8879_0050
			this.mF8879_0050.Location = new Point(24, 142);
			this.mF8879_0050.Name = "mF8879_0050";
			this.mF8879_0050.Size = new Size(200, 18);
			this.mF8879_0050.TabIndex = 2;
			this.mF8879_0050.Text = "mF8879_0050";
			// sF8879_0055
			this.sF8879_0055.Location = new Point(24, 168);
			this.sF8879_0055.Name = "sF8879_0055";
			this.sF8879_0055.Size = new Size(200, 18);
			this.sF8879_0055.TabIndex = 3;
			this.sF8879_0055.Text = "sF8879_0055";
			// dialog_f1040i_authos
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF8879_0065);
			this.Controls.Add(this.mF8879_0050);
			this.Controls.Add(this.sF8879_0055);
			this.Name = "f1040i_authos";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
