/*
 * Builds a dialog with a heading label and a single text box below it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_statedep : Form
	{
		private Label label1;
		private TextBox mFSTATE_DAMT1;

		public dialog_f1040i_statedep()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.mFSTATE_DAMT1 = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "State Returns - Amount of state refund to deposit directly";
			// mFSTATE_DAMT1
			this.mFSTATE_DAMT1.Location = new Point(24, 116);
			this.mFSTATE_DAMT1.Name = "mFSTATE_DAMT1";
			this.mFSTATE_DAMT1.Size = new Size(200, 18);
			this.mFSTATE_DAMT1.TabIndex = 1;
			this.mFSTATE_DAMT1.Text = "mFSTATE_DAMT1";
			// dialog_f1040i_statedep
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.mFSTATE_DAMT1);
			this.Name = "f1040i_statedep";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
