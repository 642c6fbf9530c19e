/*
 * Builds a Windows Forms dialog with a caption label and, below it, two text boxes stacked 26
 * pixels apart in tab order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_taxpayerbirthdate : Form
	{
		private Label label1;
		private TextBox dF1040_0020;
		private TextBox dF8879_0010;

		public dialog_f1040i_taxpayerbirthdate()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.dF1040_0020 = new TextBox();
			this.dF8879_0010 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Your date of birth";
			// dF1040_0020
			this.dF1040_0020.Location = new Point(24, 116);
			this.dF1040_0020.Name = "dF1040_0020";
			this.dF1040_0020.Size = new Size(200, 18);
			this.dF1040_0020.TabIndex = 1;
			this.dF1040_0020.Text = "dF1040_0020";
			// dF8879_0010
			this.dF8879_0010.Location = new Point(24, 142);
			this.dF8879_0010.Name = "dF8879_0010";
			this.dF8879_0010.Size = new Size(200, 18);
			this.dF8879_0010.TabIndex = 2;
			this.dF8879_0010.Text = "dF8879_0010";
			// dialog_f1040i_taxpayerbirthdate
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dF1040_0020);
			this.Controls.Add(this.dF8879_0010);
			this.Name = "f1040i_taxpayerbirthdate";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
