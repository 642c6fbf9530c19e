/*
 * Builds a one-question dialog: a title label above one checkbox captioned with its own Name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_dependent : Form
	{
		private Label label1;
		private CheckBox rbF1040_DEP;

		public dialog_f1040i_dependent()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF1040_DEP = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here if you have dependents to enter";
			// rbF1040_DEP
			this.rbF1040_DEP.AutoSize = true;
			this.rbF1040_DEP.Location = new Point(24, 116);
			this.rbF1040_DEP.Name = "rbF1040_DEP";
			this.rbF1040_DEP.TabIndex = 1;
			this.rbF1040_DEP.Text = "rbF1040_DEP";
			// dialog_f1040i_dependent
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF1040_DEP);
			this.Name = "f1040i_dependent";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
