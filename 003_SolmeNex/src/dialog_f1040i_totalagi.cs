/*
 * Builds a Windows Forms dialog holding one caption label and one text box beneath it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_totalagi : Form
	{
		private Label label1;
		private TextBox mF1040_0750;

		public dialog_f1040i_totalagi()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mF1040_0750 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Adjusted gross income";
			// mF1040_0750
			this.mF1040_0750.Location = new Point(24, 116);
			this.mF1040_0750.Name = "mF1040_0750";
			this.mF1040_0750.Size = new Size(200, 18);
			this.mF1040_0750.TabIndex = 1;
			this.mF1040_0750.Text = "mF1040_0750";
			// dialog_f1040i_totalagi
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mF1040_0750);
			this.Name = "f1040i_totalagi";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
