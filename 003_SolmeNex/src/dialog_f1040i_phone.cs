/*
 * This single-field dialog has a heading and one text box, laid out in the 615 by 265 client area
 * shared by most dialogs here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_phone : Form
	{
		private Label label1;
		private TextBox telF1040_1328;

		public dialog_f1040i_phone()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.telF1040_1328 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Daytime phone number";
			// telF1040_1328
			this.telF1040_1328.Location = new Point(24, 116);
			this.telF1040_1328.Name = "telF1040_1328";
			this.telF1040_1328.Size = new Size(200, 18);
			this.telF1040_1328.TabIndex = 1;
			this.telF1040_1328.Text = "telF1040_1328";
			// dialog_f1040i_phone
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.telF1040_1328);
			this.Name = "f1040i_phone";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
