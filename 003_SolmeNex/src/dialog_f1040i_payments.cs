/*
 * Lays out a heading with two text boxes below it. Each text box starts out showing its own
 * control name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_payments : Form
	{
		private Label label1;
		private TextBox mF1040_1185;
		private TextBox mF1040_1190;

		public dialog_f1040i_payments()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mF1040_1185 = new TextBox();
			this.mF1040_1190 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Estimated tax payments and amount applied from 2008 return";
			// mF1040_1185
			this.mF1040_1185.Location = new Point(24, 116);
			this.mF1040_1185.Name = "mF1040_1185";
			this.mF1040_1185.Size = new Size(200, 18);
			this.mF1040_1185.TabIndex = 1;
			this.mF1040_1185.Text = "mF1040_1185";
			// mF1040_1190
			this.mF1040_1190.Location = new Point(24, 142);
			this.mF1040_1190.Name = "mF1040_1190";
			this.mF1040_1190.Size = new Size(200, 18);
			this.mF1040_1190.TabIndex = 2;
			this.mF1040_1190.Text = "mF1040_1190";
			// dialog_f1040i_payments
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mF1040_1185);
			this.Controls.Add(this.mF1040_1190);
			this.Name = "f1040i_payments";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
