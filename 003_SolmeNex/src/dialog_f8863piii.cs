/*
 * Shows a caption above a single text box that starts out showing its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f8863piii : Form
	{
		private Label label1;
		private TextBox mF8863_0590;

		public dialog_f8863piii()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mF8863_0590 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8863 - Part III";
			// mF8863_0590
			this.mF8863_0590.Location = new Point(24, 116);
			this.mF8863_0590.Name = "mF8863_0590";
			this.mF8863_0590.Size = new Size(200, 18);
			this.mF8863_0590.TabIndex = 1;
			this.mF8863_0590.Text = "mF8863_0590";
			// dialog_f8863piii
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mF8863_0590);
			this.Name = "f8863piii";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
