/*
 * Builds a Windows Forms dialog showing one caption label above a single auto-sized check box.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_tax : Form
	{
		private Label label1;
		private CheckBox rbFSCHA;

		public dialog_f1040i_tax()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbFSCHA = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here to itemize your deductions on Schedule A";
			// rbFSCHA
			this.rbFSCHA.AutoSize = true;
			this.rbFSCHA.Location = new Point(24, 116);
			this.rbFSCHA.Name = "rbFSCHA";
			this.rbFSCHA.TabIndex = 1;
			this.rbFSCHA.Text = "rbFSCHA";
			// dialog_f1040i_tax
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbFSCHA);
			this.Name = "f1040i_tax";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
