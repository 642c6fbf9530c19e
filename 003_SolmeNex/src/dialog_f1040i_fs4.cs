/*
 * Presents a heading above two text boxes and one check box, placed at y 116, 142 and 168.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_fs4 : Form
	{
		private Label label1;
		private TextBox sF1040_0150;
		private TextBox ssnF1040_0153;
		private CheckBox rbF1040_0163;

		public dialog_f1040i_fs4()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF1040_0150 = new TextBox();
			this.ssnF1040_0153 = new TextBox();
			this.rbF1040_0163 = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Head of household - Qualifying person's name and social security number";
			// sF1040_0150
			this.sF1040_0150.Location = new Point(24, 116);
			this.sF1040_0150.Name = "sF1040_0150";
			this.sF1040_0150.Size = new Size(200, 18);
			this.sF1040_0150.TabIndex = 1;
			this.sF1040_0150.Text = "sF1040_0150";
			// ssnF1040_0153
			this.ssnF1040_0153.Location = new Point(24, 142);
			this.ssnF1040_0153.Name = "ssnF1040_0153";
			this.ssnF1040_0153.Size = new Size(200, 18);
			this.ssnF1040_0153.TabIndex = 2;
			this.ssnF1040_0153.Text = "ssnF1040_0153";
			// rbF1040_0163
			this.rbF1040_0163.AutoSize = true;
			this.rbF1040_0163.Location = new Point(24, 168);
			this.rbF1040_0163.Name = "rbF1040_0163";
			this.rbF1040_0163.TabIndex = 3;
			this.rbF1040_0163.Text = "rbF1040_0163";
			// dialog_f1040i_fs4
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF1040_0150);
			this.Controls.Add(this.ssnF1040_0153);
			this.Controls.Add(this.rbF1040_0163);
			this.Name = "f1040i_fs4";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
