/*
 * Builds a window that stacks a caption label, two text boxes and a check box vertically.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_w2gi : Form
	{
		private Label label1;
		private TextBox rFW2G_0020;
		private TextBox mFW2G_0040;
		private CheckBox rbFW2G_S;

		public dialog_w2gi()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Layout is suspended while controls are placed, then applied once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rFW2G_0020 = new TextBox();
			this.mFW2G_0040 = new TextBox();
			this.rbFW2G_S = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form W-2G - Certain Gambling Winnings";
			// rFW2G_0020
			this.rFW2G_0020.Location = new Point(24, 116);
			this.rFW2G_0020.Name = "rFW2G_0020";
			this.rFW2G_0020.Size = new Size(200, 18);
			this.rFW2G_0020.TabIndex = 1;
			this.rFW2G_0020.Text = "rFW2G_0020";
			// mFW2G_0040
			this.mFW2G_0040.Location = new Point(24, 142);
			this.mFW2G_0040.Name = "mFW2G_0040";
			this.mFW2G_0040.Size = new Size(200, 18);
			this.mFW2G_0040.TabIndex = 2;
			this.mFW2G_0040.Text = "mFW2G_0040";
			// rbFW2G_S
			this.rbFW2G_S.AutoSize = true;
			this.rbFW2G_S.Location = new Point(24, 168);
			this.rbFW2G_S.Name = "rbFW2G_S";
			this.rbFW2G_S.TabIndex = 3;
			this.rbFW2G_S.Text = "rbFW2G_S";
			// dialog_w2gi
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rFW2G_0020);
			this.Controls.Add(this.mFW2G_0040);
			this.Controls.Add(this.rbFW2G_S);
			this.Name = "w2gi";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
