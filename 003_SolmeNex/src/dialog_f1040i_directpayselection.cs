/*
 * Uses the same layout as the deposit selection dialog: a heading and one check box, with no event
 * handlers attached here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_directpayselection : Form
	{
		private Label label1;
		private CheckBox rbF8453_0030;

		public dialog_f1040i_directpayselection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF8453_0030 = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here to pay the amount you owe from your bank account";
			// rbF8453_0030
			this.rbF8453_0030.AutoSize = true;
			this.rbF8453_0030.Location = new Point(24, 116);
			this.rbF8453_0030.Name = "rbF8453_0030";
			this.rbF8453_0030.TabIndex = 1;
			this.rbF8453_0030.Text = "rbF8453_0030";
			// dialog_f1040i_directpayselection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF8453_0030);
			this.Name = "f1040i_directpayselection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
