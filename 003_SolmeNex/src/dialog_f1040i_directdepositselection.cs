/*
 * Builds a fixed dialog with one heading label and a single check box placed 32 pixels below it,
 * at y 116.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_directdepositselection : Form
	{
		private Label label1;
		private CheckBox rbF8453_0010;

		public dialog_f1040i_directdepositselection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF8453_0010 = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here to have your refund deposited directly into your bank account";
			// rbF8453_0010
			this.rbF8453_0010.AutoSize = true;
			this.rbF8453_0010.Location = new Point(24, 116);
			this.rbF8453_0010.Name = "rbF8453_0010";
			this.rbF8453_0010.TabIndex = 1;
			this.rbF8453_0010.Text = "rbF8453_0010";
			// dialog_f1040i_directdepositselection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF8453_0010);
			this.Name = "f1040i_directdepositselection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
