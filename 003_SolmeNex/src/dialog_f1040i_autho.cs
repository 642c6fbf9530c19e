/*
 * Builds a dialog of three text boxes stacked 26 pixels apart, in tab order one to three.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_autho : Form
	{
		private Label label1;
		private TextBox sF8879_0035;
		private TextBox mF8879_0020;
		private TextBox sF8879_0025;

		public dialog_f1040i_autho()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF8879_0035 = new TextBox();
			this.mF8879_0020 = new TextBox();
			this.sF8879_0025 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8879 - Your PIN, prior year adjusted gross income and prior year PIN";
			// sF8879_0035
			this.sF8879_0035.Location = new Point(24, 116);
			this.sF8879_0035.Name = "sF8879_0035";
			this.sF8879_0035.Size = new Size(200, 18);
			this.sF8879_0035.TabIndex = 1;
			this.sF8879_0035.Text = "sF8879_0035";
			// mF8879_0020
			this.mF8879_0020.Location = new Point(24, 142);
			this.mF8879_0020.Name = "mF8879_0020";
			this.mF8879_0020.Size = new Size(200, 18);
			this.mF8879_0020.TabIndex = 2;
			this.mF8879_0020.Text = "mF8879_0020";
			// sF8879_0025
			this.sF8879_0025.Location = new Point(24, 168);
			this.sF8879_0025.Name = "sF8879_0025";
			this.sF8879_0025.Size = new Size(200, 18);
			this.sF8879_0025.TabIndex = 3;
			this.sF8879_0025.Text = "sF8879_0025";
			// dialog_f1040i_autho
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF8879_0035);
			this.Controls.Add(this.mF8879_0020);
			this.Controls.Add(this.sF8879_0025);
			this.Name = "f1040i_autho";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
