/*
 * Stacks six text boxes under a heading label, 26 pixels apart; the 312-pixel client height fits
 * the last one, placed at Y 246.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_spousename : Form
	{
		private Label label1;
		private TextBox sF1040_9040;
		private TextBox sF1040_9050;
		private TextBox sF1040_9060;
		private TextBox sF1040_9061;
		private TextBox ssnF1040_0030;
		private TextBox sF1040_1327;

		public dialog_f1040i_spousename()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF1040_9040 = new TextBox();
			this.sF1040_9050 = new TextBox();
			this.sF1040_9060 = new TextBox();
			this.sF1040_9061 = new TextBox();
			this.ssnF1040_0030 = new TextBox();
			this.sF1040_1327 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Spouse's first name, middle initial, last name, suffix, social security number and occupation";
			// sF1040_9040
			this.sF1040_9040.Location = new Point(24, 116);
			this.sF1040_9040.Name = "sF1040_9040";
			this.sF1040_9040.Size = new Size(200, 18);
			this.sF1040_9040.TabIndex = 1;
			this.sF1040_9040.Text = "sF1040_9040";
			// sF1040_9050
			this.sF1040_9050.Location = new Point(24, 142);
			this.sF1040_9050.Name = "sF1040_9050";
			this.sF1040_9050.Size = new Size(200, 18);
			this.sF1040_9050.TabIndex = 2;
			this.sF1040_9050.Text = "sF1040_9050";
			// sF1040_9060
			this.sF1040_9060.Location = new Point(24, 168);
			this.sF1040_9060.Name = "sF1040_9060";
			this.sF1040_9060.Size = new Size(200, 18);
			this.sF1040_9060.TabIndex = 3;
			this.sF1040_9060.Text = "sF1040_9060";
			// sF1040_9061
			this.sF1040_9061.Location = new Point(24, 194);
			this.sF1040_9061.Name = "sF1040_9061";
			this.sF1040_9061.Size = new Size(200, 18);
			this.sF1040_9061.TabIndex = 4;
			this.sF1040_9061.Text = "sF1040_9061";
			// ssnF1040_0030
			this.ssnF1040_0030.Location = new Point(24, 220);
			this.ssnF1040_0030.Name = "ssnF1040_0030";
			this.ssnF1040_0030.Size = new Size(200, 18);
			this.ssnF1040_0030.TabIndex = 5;
			this.ssnF1040_0030.Text = "ssnF1040_0030";
			// sF1040_1327
			this.sF1040_1327.Location = new Point(24, 246);
			this.sF1040_1327.Name = "sF1040_1327";
			this.sF1040_1327.Size = new Size(200, 18);
			this.sF1040_1327.TabIndex = 6;
			this.sF1040_1327.Text = "sF1040_1327";
			// dialog_f1040i_spousename
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 312);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF1040_9040);
			this.Controls.Add(this.sF1040_9050);
			this.Controls.Add(this.sF1040_9060);
			this.Controls.Add(this.sF1040_9061);
			this.Controls.Add(this.ssnF1040_0030);
			this.Controls.Add(this.sF1040_1327);
			this.Name = "f1040i_spousename";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
