/*
 * Builds a dialog of four text boxes stacked 26 pixels apart, each starting with its own Name as
 * text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_adjustments : Form
	{
		private Label label1;
		private TextBox mF1040_0590;
		private TextBox mF1040_0623;
		private TextBox mF1040_0640;
		private TextBox mF1040_0650;

		public dialog_f1040i_adjustments()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mF1040_0590 = new TextBox();
			this.mF1040_0623 = new TextBox();
			this.mF1040_0640 = new TextBox();
			this.mF1040_0650 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Adjustments to income";
			// mF1040_0590
			this.mF1040_0590.Location = new Point(24, 116);
			this.mF1040_0590.Name = "mF1040_0590";
			this.mF1040_0590.Size = new Size(200, 18);
			this.mF1040_0590.TabIndex = 1;
			this.mF1040_0590.Text = "mF1040_0590";
			// mF1040_0623
			this.mF1040_0623.Location = new Point(24, 142);
			this.mF1040_0623.Name = "mF1040_0623";
			this.mF1040_0623.Size = new Size(200, 18);
			this.mF1040_0623.TabIndex = 2;
			this.mF1040_0623.Text = "mF1040_0623";
			// mF1040_0640
			this.mF1040_0640.Location = new Point(24, 168);
			this.mF1040_0640.Name = "mF1040_0640";
			this.mF1040_0640.Size = new Size(200, 18);
			this.mF1040_0640.TabIndex = 3;
			this.mF1040_0640.Text = "mF1040_0640";
			// mF1040_0650
			this.mF1040_0650.Location = new Point(24, 194);
			this.mF1040_0650.Name = "mF1040_0650";
			this.mF1040_0650.Size = new Size(200, 18);
			this.mF1040_0650.TabIndex = 4;
			this.mF1040_0650.Text = "mF1040_0650";
			// dialog_f1040i_adjustments
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mF1040_0590);
			this.Controls.Add(this.mF1040_0623);
			this.Controls.Add(this.mF1040_0640);
			this.Controls.Add(this.mF1040_0650);
			this.Name = "f1040i_adjustments";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
