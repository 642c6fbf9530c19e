/*
 * Stacks eight text boxes under a heading, 26 pixels apart, running from y 116 down to y 298.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_scha_interest : Form
	{
		private Label label1;
		private TextBox mFSCHA_0160;
		private TextBox sFSCHA_0170;
		private TextBox sFSCHA_0180;
		private TextBox ssneinFSCHA_0190;
		private TextBox mFSCHA_0195;
		private TextBox mFSCHA_0203;
		private TextBox mFSCHA_0205;
		private TextBox mFSCHA_0207;

		public dialog_f1040i_scha_interest()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The client height grows to 364 so that the last box, which ends at y 316 (298 plus 18),
		/// still fits with some margin.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSCHA_0160 = new TextBox();
			this.sFSCHA_0170 = new TextBox();
			this.sFSCHA_0180 = new TextBox();
			this.ssneinFSCHA_0190 = new TextBox();
			this.mFSCHA_0195 = new TextBox();
			this.mFSCHA_0203 = new TextBox();
			this.mFSCHA_0205 = new TextBox();
			this.mFSCHA_0207 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Schedule A - Interest you paid";
			// mFSCHA_0160
			this.mFSCHA_0160.Location = new Point(24, 116);
			this.mFSCHA_0160.Name = "mFSCHA_0160";
			this.mFSCHA_0160.Size = new Size(200, 18);
			this.mFSCHA_0160.TabIndex = 1;
			this.mFSCHA_0160.Text = "mFSCHA_0160";
			// sFSCHA_0170
			this.sFSCHA_0170.Location = new Point(24, 142);
			this.sFSCHA_0170.Name = "sFSCHA_0170";
			this.sFSCHA_0170.Size = new Size(200, 18);
			this.sFSCHA_0170.TabIndex = 2;
			this.sFSCHA_0170.Text = "sFSCHA_0170";
			// sFSCHA_0180
			this.sFSCHA_0180.Location = new Point(24, 168);
			this.sFSCHA_0180.Name = "sFSCHA_0180";
			this.sFSCHA_0180.Size = new Size(200, 18);
			this.sFSCHA_0180.TabIndex = 3;
			this.sFSCHA_0180.Text = "sFSCHA_0180";
			// ssneinFSCHA_0190
			this.ssneinFSCHA_0190.Location = new Point(24, 194);
			this.ssneinFSCHA_0190.Name = "ssneinFSCHA_0190";
			this.ssneinFSCHA_0190.Size = new Size(200, 18);
			this.ssneinFSCHA_0190.TabIndex = 4;
			this.ssneinFSCHA_0190.Text = "ssneinFSCHA_0190";
			// mFSCHA_0195
			this.mFSCHA_0195.Location = new Point(24, 220);
			this.mFSCHA_0195.Name = "mFSCHA_0195";
			this.mFSCHA_0195.Size = new Size(200, 18);
			this.mFSCHA_0195.TabIndex = 5;
			this.mFSCHA_0195.Text = "mFSCHA_0195";
			// mFSCHA_0203
			this.mFSCHA_0203.Location = new Point(24, 246);
			this.mFSCHA_0203.Name = "mFSCHA_0203";
			this.mFSCHA_0203.Size = new Size(200, 18);
			this.mFSCHA_0203.TabIndex = 6;
			this.mFSCHA_0203.Text = "mFSCHA_0203";
			// mFSCHA_0205
			this.mFSCHA_0205.Location = new Point(24, 272);
			this.mFSCHA_0205.Name = "mFSCHA_0205";
			this.mFSCHA_0205.Size = new Size(200, 18);
			this.mFSCHA_0205.TabIndex = 7;
			this.mFSCHA_0205.Text = "mFSCHA_0205";
			// mFSCHA_0207
			this.mFSCHA_0207.Location = new Point(24, 298);
			this.mFSCHA_0207.Name = "mFSCHA_0207";
			this.mFSCHA_0207.Size = new Size(200, 18);
			this.mFSCHA_0207.TabIndex = 8;
			this.mFSCHA_0207.Text = "mFSCHA_0207";
			// dialog_f1040i_scha_interest
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 364);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSCHA_0160);
			this.Controls.Add(this.sFSCHA_0170);
			this.Controls.Add(this.sFSCHA_0180);
			this.Controls.Add(this.ssneinFSCHA_0190);
			this.Controls.Add(this.mFSCHA_0195);
			this.Controls.Add(this.mFSCHA_0203);
			this.Controls.Add(this.mFSCHA_0205);
			this.Controls.Add(this.mFSCHA_0207);
			this.Name = "f1040i_scha_interest";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
