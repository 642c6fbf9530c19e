/*
 * Shows a heading label with one check box beneath it in a fixed dialog.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_schbselection : Form
	{
		private Label label1;
		private CheckBox rbFSCHB;

		public dialog_f1040i_schbselection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbFSCHB = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here if you have interest or dividend statements to enter";
			// rbFSCHB
			this.rbFSCHB.AutoSize = true;
			this.rbFSCHB.Location = new Point(24, 116);
			this.rbFSCHB.Name = "rbFSCHB";
			this.rbFSCHB.TabIndex = 1;
			this.rbFSCHB.Text = "rbFSCHB";
			// dialog_f1040i_schbselection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbFSCHB);
			this.Name = "f1040i_schbselection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
