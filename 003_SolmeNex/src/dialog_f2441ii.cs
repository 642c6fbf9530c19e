/*
 * Shows a caption over six text boxes, each set 26 pixels below the one before and prefilled with
 * its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f2441ii : Form
	{
		private Label label1;
		private TextBox ssnFSCH2_9414;
		private TextBox mFSCH2_9415;
		private TextBox sFSCH2_9417;
		private TextBox sFSCH2_9418;
		private TextBox ssnFSCH2_9423;
		private TextBox mFSCH2_9525;

		public dialog_f2441ii()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.ssnFSCH2_9414 = new TextBox();
			this.mFSCH2_9415 = new TextBox();
			this.sFSCH2_9417 = new TextBox();
			this.sFSCH2_9418 = new TextBox();
			this.ssnFSCH2_9423 = new TextBox();
			this.mFSCH2_9525 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 2441 - Qualifying persons' names, social security numbers and qualified expenses";
			// ssnFSCH2_9414
			this.ssnFSCH2_9414.Location = new Point(24, 116);
			this.ssnFSCH2_9414.Name = "ssnFSCH2_9414";
			this.ssnFSCH2_9414.Size = new Size(200, 18);
			this.ssnFSCH2_9414.TabIndex = 1;
			this.ssnFSCH2_9414.Text = "ssnFSCH2_9414";
			// mFSCH2_9415
			this.mFSCH2_9415.Location = new Point(24, 142);
			this.mFSCH2_9415.Name = "mFSCH2_9415";
			this.mFSCH2_9415.Size = new Size(200, 18);
			this.mFSCH2_9415.TabIndex = 2;
			this.mFSCH2_9415.Text = "mFSCH2_9415";
			// sFSCH2_9417
			this.sFSCH2_9417.Location = new Point(24, 168);
			this.sFSCH2_9417.Name = "sFSCH2_9417";
			this.sFSCH2_9417.Size = new Size(200, 18);
			this.sFSCH2_9417.TabIndex = 3;
			this.sFSCH2_9417.Text = "sFSCH2_9417";
			// sFSCH2_9418
			this.sFSCH2_9418.Location = new Point(24, 194);
			this.sFSCH2_9418.Name = "sFSCH2_9418";
			this.sFSCH2_9418.Size = new Size(200, 18);
			this.sFSCH2_9418.TabIndex = 4;
			this.sFSCH2_9418.Text = "sFSCH2_9418";
			// ssnFSCH2_9423
			this.ssnFSCH2_9423.Location = new Point(24, 220);
			this.ssnFSCH2_9423.Name = "ssnFSCH2_9423";
			this.ssnFSCH2_9423.Size = new Size(200, 18);
			this.ssnFSCH2_9423.TabIndex = 5;
			this.ssnFSCH2_9423.Text = "ssnFSCH2_9423";
			// mFSCH2_9525
			this.mFSCH2_9525.Location = new Point(24, 246);
			this.mFSCH2_9525.Name = "mFSCH2_9525";
			this.mFSCH2_9525.Size = new Size(200, 18);
			this.mFSCH2_9525.TabIndex = 6;
			this.mFSCH2_9525.Text = "mFSCH2_9525";
			// dialog_f2441ii
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 312);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ssnFSCH2_9414);
			this.Controls.Add(this.mFSCH2_9415);
			this.Controls.Add(this.sFSCH2_9417);
			this.Controls.Add(this.sFSCH2_9418);
			this.Controls.Add(this.ssnFSCH2_9423);
			this.Controls.Add(this.mFSCH2_9525);
			this.Name = "f2441ii";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
