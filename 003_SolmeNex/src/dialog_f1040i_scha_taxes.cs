/*
 * Stacks a text box, three check boxes and three more text boxes in one column, 26 pixels apart,
 * in tab order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_scha_taxes : Form
	{
		private Label label1;
		private TextBox mFSCHA_0090;
		private CheckBox rbFSCHA_0083;
		private CheckBox rbFSCHA_0085;
		private CheckBox rbFSCHAWL5;
		private TextBox mFSCHA_0100;
		private TextBox mFSCHA_0110;
		private TextBox mFSCHA_0140;

		public dialog_f1040i_scha_taxes()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHA_0090 = new TextBox();
			this.rbFSCHA_0083 = new CheckBox();
			this.rbFSCHA_0085 = new CheckBox();
			this.rbFSCHAWL5 = new CheckBox();
			this.mFSCHA_0100 = new TextBox();
			this.mFSCHA_0110 = new TextBox();
			this.mFSCHA_0140 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule A - Taxes you paid";
			// mFSCHA_0090
			this.mFSCHA_0090.Location = new Point(24, 116);
			this.mFSCHA_0090.Name = "mFSCHA_0090";
			this.mFSCHA_0090.Size = new Size(200, 18);
			this.mFSCHA_0090.TabIndex = 1;
			this.mFSCHA_0090.Text = "mFSCHA_0090";
			// rbFSCHA_0083
			this.rbFSCHA_0083.AutoSize = true;
			this.rbFSCHA_0083.Location = new Point(24, 142);
			this.rbFSCHA_0083.Name = "rbFSCHA_0083";
			this.rbFSCHA_0083.TabIndex = 2;
			this.rbFSCHA_0083.Text = "rbFSCHA_0083";
			// rbFSCHA_0085
			this.rbFSCHA_0085.AutoSize = true;
			this.rbFSCHA_0085.Location = new Point(24, 168);
			this.rbFSCHA_0085.Name = "rbFSCHA_0085";
			this.rbFSCHA_0085.TabIndex = 3;
			this.rbFSCHA_0085.Text = "rbFSCHA_0085";
			// rbFSCHAWL5
			this.rbFSCHAWL5.AutoSize = true;
			this.rbFSCHAWL5.Location = new Point(24, 194);
			this.rbFSCHAWL5.Name = "rbFSCHAWL5";
			this.rbFSCHAWL5.TabIndex = 4;
			this.rbFSCHAWL5.Text = "rbFSCHAWL5";
			// mFSCHA_0100
			this.mFSCHA_0100.Location = new Point(24, 220);
			this.mFSCHA_0100.Name = "mFSCHA_0100";
			this.mFSCHA_0100.Size = new Size(200, 18);
			this.mFSCHA_0100.TabIndex = 5;
			this.mFSCHA_0100.Text = "mFSCHA_0100";
			// mFSCHA_0110
			this.mFSCHA_0110.Location = new Point(24, 246);
			this.mFSCHA_0110.Name = "mFSCHA_0110";
			this.mFSCHA_0110.Size = new Size(200, 18);
			this.mFSCHA_0110.TabIndex = 6;
			this.mFSCHA_0110.Text = "mFSCHA_0110";
			// mFSCHA_0140
			this.mFSCHA_0140.Location = new Point(24, 272);
			this.mFSCHA_0140.Name = "mFSCHA_0140";
			this.mFSCHA_0140.Size = new Size(200, 18);
			this.mFSCHA_0140.TabIndex = 7;
			this.mFSCHA_0140.Text = "mFSCHA_0140";
			// dialog_f1040i_scha_taxes
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 338);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHA_0090);
			this.Controls.Add(this.rbFSCHA_0083);
			this.Controls.Add(this.rbFSCHA_0085);
			this.Controls.Add(this.rbFSCHAWL5);
			this.Controls.Add(this.mFSCHA_0100);
			this.Controls.Add(this.mFSCHA_0110);
			this.Controls.Add(this.mFSCHA_0140);
			this.Name = "f1040i_scha_taxes";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
