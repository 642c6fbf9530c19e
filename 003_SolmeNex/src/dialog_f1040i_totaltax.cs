/*
 * Builds a Windows Forms dialog holding a caption label and one text box under it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_totaltax : Form
	{
		private Label label1;
		private TextBox mF1040_1030;

		public dialog_f1040i_totaltax()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mF1040_1030 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Total tax";
			// mF1040_1030
			this.mF1040_1030.Location = new Point(24, 116);
			this.mF1040_1030.Name = "mF1040_1030";
			this.mF1040_1030.Size = new Size(200, 18);
			this.mF1040_1030.TabIndex = 1;
			this.mF1040_1030.Text = "mF1040_1030";
			// dialog_f1040i_totaltax
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mF1040_1030);
			this.Name = "f1040i_totaltax";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
