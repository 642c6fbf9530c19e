/*
 * Builds a dialog that stacks four checkboxes and then one text box under a title label, each 26
 * pixels below the last and each starting with its own Name as text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_8812 : Form
	{
		private Label label1;
		private CheckBox rbF8812_0025;
		private CheckBox rbF8812_0035;
		private CheckBox rbF8812_0054;
		private CheckBox rbF8812_0058;
		private TextBox mF8812_0140;

		public dialog_f1040i_8812()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF8812_0025 = new CheckBox();
			this.rbF8812_0035 = new CheckBox();
			this.rbF8812_0054 = new CheckBox();
			this.rbF8812_0058 = new CheckBox();
			this.mF8812_0140 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 8812 - Additional Child Tax Credit";
			// rbF8812_0025
			this.rbF8812_0025.AutoSize = true;
			this.rbF8812_0025.Location = new Point(24, 116);
			this.rbF8812_0025.Name = "rbF8812_0025";
			this.rbF8812_0025.TabIndex = 1;
			this.rbF8812_0025.Text = "rbF8812_0025";
			// rbF8812_0035
			this.rbF8812_0035.AutoSize = true;
			this.rbF8812_0035.Location = new Point(24, 142);
			this.rbF8812_0035.Name = "rbF8812_0035";
			this.rbF8812_0035.TabIndex = 2;
			this.rbF8812_0035.Text = "rbF8812_0035";
			// rbF8812_0054
			this.rbF8812_0054.AutoSize = true;
			this.rbF8812_0054.Location = new Point(24, 168);
			this.rbF8812_0054.Name = "rbF8812_0054";
			this.rbF8812_0054.TabIndex = 3;
			this.rbF8812_0054.Text = "rbF8812_0054";
			// rbF8812_0058
			this.rbF8812_0058.AutoSize = true;
			this.rbF8812_0058.Location = new Point(24, 194);
			this.rbF8812_0058.Name = "rbF8812_0058";
			this.rbF8812_0058.TabIndex = 4;
			this.rbF8812_0058.Text = "rbF8812_0058";
			// mF8812_0140
			this.mF8812_0140.Location = new Point(24, 220);
			this.mF8812_0140.Name = "mF8812_0140";
			this.mF8812_0140.Size = new Size(200, 18);
			this.mF8812_0140.TabIndex = 5;
			this.mF8812_0140.Text = "mF8812_0140";
			// dialog_f1040i_8812
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 286);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF8812_0025);
			this.Controls.Add(this.rbF8812_0035);
			this.Controls.Add(this.rbF8812_0054);
			this.Controls.Add(this.rbF8812_0058);
			this.Controls.Add(this.mF8812_0140);
			this.Name = "f1040i_8812";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
