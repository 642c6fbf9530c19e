/*
 * Builds a dialog with one combo box whose only items are its own Name and an empty entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_auth : Form
	{
		private Label label1;
		private ComboBox chF8879_0075;

		public dialog_f1040i_auth()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.chF8879_0075 = new ComboBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8879 - Signature authorization";
			// chF8879_0075
			this.chF8879_0075.Items.AddRange(new object[] {"chF8879_0075", ""});
			this.chF8879_0075.Location = new Point(24, 116);
			this.chF8879_0075.Name = "chF8879_0075";
			this.chF8879_0075.Size = new Size(120, 21);
			this.chF8879_0075.TabIndex = 1;
			// dialog_f1040i_auth
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.chF8879_0075);
			this.Name = "f1040i_auth";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
