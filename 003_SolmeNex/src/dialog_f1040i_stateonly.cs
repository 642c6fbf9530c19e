/*
 * Builds a dialog with a heading label and one check box below it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_stateonly : Form
	{
		private Label label1;
		private CheckBox rbF8453_SO;

		public dialog_f1040i_stateonly()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF8453_SO = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "State Returns - Check here to file your state return only";
			// rbF8453_SO
			this.rbF8453_SO.AutoSize = true;
			this.rbF8453_SO.Location = new Point(24, 116);
			this.rbF8453_SO.Name = "rbF8453_SO";
			this.rbF8453_SO.TabIndex = 1;
			this.rbF8453_SO.Text = "rbF8453_SO";
			// dialog_f1040i_stateonly
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF8453_SO);
			this.Name = "f1040i_stateonly";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
