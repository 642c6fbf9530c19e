/*
 * Lays out a title label and one checkbox, and gives the form a Name without the class's dialog_
 * prefix.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_8453selection : Form
	{
		private Label label1;
		private CheckBox rbFAUTHO;

		public dialog_f1040i_8453selection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbFAUTHO = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here to sign your return electronically";
			// rbFAUTHO
			this.rbFAUTHO.AutoSize = true;
			this.rbFAUTHO.Location = new Point(24, 116);
			this.rbFAUTHO.Name = "rbFAUTHO";
			this.rbFAUTHO.TabIndex = 1;
			this.rbFAUTHO.Text = "rbFAUTHO";
			// dialog_f1040i_8453selection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbFAUTHO);
			this.Name = "f1040i_8453selection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
