/*
 * Lays out a fixed form with a heading label and, below it, a text box, two check boxes and a
 * second text box, reached in that tab order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_depositbank : Form
	{
		private Label label1;
		private TextBox sF1040_1272;
		private CheckBox rbF1040_1274;
		private CheckBox rbF1040_1276;
		private TextBox sF1040_1278;

		public dialog_f1040i_depositbank()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.sF1040_1272 = new TextBox();
			this.rbF1040_1274 = new CheckBox();
			this.rbF1040_1276 = new CheckBox();
			this.sF1040_1278 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Routing number, checking or savings, and account number for your refund";
			// sF1040_1272
			this.sF1040_1272.Location = new Point(24, 116);
			this.sF1040_1272.Name = "sF1040_1272";
			this.sF1040_1272.Size = new Size(200, 18);
			this.sF1040_1272.TabIndex = 1;
			this.sF1040_1272.Text = "sF1040_1272";
			// rbF1040_1274
			this.rbF1040_1274.AutoSize = true;
			this.rbF1040_1274.Location = new Point(24, 142);
			this.rbF1040_1274.Name = "rbF1040_1274";
			this.rbF1040_1274.TabIndex = 2;
			this.rbF1040_1274.Text = "rbF1040_1274";
			// rbF1040_1276
			this.rbF1040_1276.AutoSize = true;
			this.rbF1040_1276.Location = new Point(24, 168);
			this.rbF1040_1276.Name = "rbF1040_1276";
			this.rbF1040_1276.TabIndex = 3;
			this.rbF1040_1276.Text = "rbF1040_1276";
			// sF1040_1278
			this.sF1040_1278.Location = new Point(24, 194);
			this.sF1040_1278.Name = "sF1040_1278";
			this.sF1040_1278.Size = new Size(200, 18);
			this.sF1040_1278.TabIndex = 4;
			this.sF1040_1278.Text = "sF1040_1278";
			// dialog_f1040i_depositbank
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sF1040_1272);
			this.Controls.Add(this.rbF1040_1274);
			this.Controls.Add(this.rbF1040_1276);
			this.Controls.Add(this.sF1040_1278);
			this.Name = "f1040i_depositbank";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
