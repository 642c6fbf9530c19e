/*
 * Builds a Windows Forms dialog with a caption label over four text boxes stacked 26 pixels apart
 * in tab order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_total1099r : Form
	{
		private Label label1;
		private TextBox mF1040_0480;
		private TextBox mF1040_0495;
		private TextBox mF1040_0510;
		private TextBox mF1040_0520;

		public dialog_f1040i_total1099r()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mF1040_0480 = new TextBox();
			this.mF1040_0495 = new TextBox();
			this.mF1040_0510 = new TextBox();
			this.mF1040_0520 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - IRA distributions and pensions and annuities from Form 1099-R";
			// mF1040_0480
			this.mF1040_0480.Location = new Point(24, 116);
			this.mF1040_0480.Name = "mF1040_0480";
			this.mF1040_0480.Size = new Size(200, 18);
			this.mF1040_0480.TabIndex = 1;
			this.mF1040_0480.Text = "mF1040_0480";
			// mF1040_0495
			this.mF1040_0495.Location = new Point(24, 142);
			this.mF1040_0495.Name = "mF1040_0495";
			this.mF1040_0495.Size = new Size(200, 18);
			this.mF1040_0495.TabIndex = 2;
			this.mF1040_0495.Text = "mF1040_0495";
			// mF1040_0510
			this.mF1040_0510.Location = new Point(24, 168);
			this.mF1040_0510.Name = "mF1040_0510";
			this.mF1040_0510.Size = new Size(200, 18);
			this.mF1040_0510.TabIndex = 3;
			this.mF1040_0510.Text = "mF1040_0510";
			// mF1040_0520
			this.mF1040_0520.Location = new Point(24, 194);
			this.mF1040_0520.Name = "mF1040_0520";
			this.mF1040_0520.Size = new Size(200, 18);
			this.mF1040_0520.TabIndex = 4;
			this.mF1040_0520.Text = "mF1040_0520";
			// dialog_f1040i_total1099r
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mF1040_0480);
			this.Controls.Add(this.mF1040_0495);
			this.Controls.Add(this.mF1040_0510);
			this.Controls.Add(this.mF1040_0520);
			this.Name = "f1040i_total1099r";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
