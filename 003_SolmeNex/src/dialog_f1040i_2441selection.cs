/*
 * Builds a one-question dialog whose single checkbox starts with its own Name as caption.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_2441selection : Form
	{
		private Label label1;
		private CheckBox rbF2441;

		public dialog_f1040i_2441selection()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbF2441 = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Form 1040 - Check here if you paid someone to care for a child or other qualifying person";
			// rbF2441
			this.rbF2441.AutoSize = true;
			this.rbF2441.Location = new Point(24, 116);
			this.rbF2441.Name = "rbF2441";
			this.rbF2441.TabIndex = 1;
			this.rbF2441.Text = "rbF2441";
			// dialog_f1040i_2441selection
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbF2441);
			this.Name = "f1040i_2441selection";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
