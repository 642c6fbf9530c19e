/*
 * Lays out a caption and four entry controls in one column, top to bottom in tab order. Each text
 * box starts showing its own name, and the combo box lists its own name plus one empty entry.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1099rr_0 : Form
	{
		private Label label1;
		private TextBox ssnF1099RI_0060;
		private TextBox sF1099RI_0085;
		private ComboBox stateF1099RI_0092;
		private TextBox zipF1099RI_0092;

		public dialog_f1099rr_0()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.ssnF1099RI_0060 = new TextBox();
			this.sF1099RI_0085 = new TextBox();
			this.stateF1099RI_0092 = new ComboBox();
			this.zipF1099RI_0092 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1099-R - Recipient's identification number, city, state and ZIP code";
			// ssnF1099RI_0060
			this.ssnF1099RI_0060.Location = new Point(24, 116);
			this.ssnF1099RI_0060.Name = "ssnF1099RI_0060";
			this.ssnF1099RI_0060.Size = new Size(200, 18);
			this.ssnF1099RI_0060.TabIndex = 1;
			this.ssnF1099RI_0060.Text = "ssnF1099RI_0060";
			// sF1099RI_0085
			this.sF1099RI_0085.Location = new Point(24, 142);
			this.sF1099RI_0085.Name = "sF1099RI_0085";
			this.sF1099RI_0085.Size = new Size(200, 18);
			this.sF1099RI_0085.TabIndex = 2;
			this.sF1099RI_0085.Text = "sF1099RI_0085";
			// stateF1099RI_0092
			this.stateF1099RI_0092.Items.AddRange(new object[] {"stateF1099RI_0092", ""});
			this.stateF1099RI_0092.Location = new Point(24, 168);
			this.stateF1099RI_0092.Name = "stateF1099RI_0092";
			this.stateF1099RI_0092.Size = new Size(120, 21);
			this.stateF1099RI_0092.TabIndex = 3;
			// zipF1099RI_0092
			this.zipF1099RI_0092.Location = new Point(24, 194);
			this.zipF1099RI_0092.Name = "zipF1099RI_0092";
			this.zipF1099RI_0092.Size = new Size(200, 18);
			this.zipF1099RI_0092.TabIndex = 4;
			this.zipF1099RI_0092.Text = "zipF1099RI_0092";
			// dialog_f1099rr_0
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ssnF1099RI_0060);
			this.Controls.Add(this.sF1099RI_0085);
			this.Controls.Add(this.stateF1099RI_0092);
			this.Controls.Add(this.zipF1099RI_0092);
			this.Name = "f1099rr_0";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
