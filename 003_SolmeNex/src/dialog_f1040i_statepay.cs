/*
 * Builds a dialog with a heading label over two text boxes, placed at Y 116 and 142.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_statepay : Form
	{
		private Label label1;
		private TextBox dFSTATE_DDATE;
		private TextBox mFSTATE_DAMT;

		public dialog_f1040i_statepay()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.dFSTATE_DDATE = new TextBox();
			this.mFSTATE_DAMT = new TextBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "State Returns - Date and amount of state payment from your bank account";
			// dFSTATE_DDATE
			this.dFSTATE_DDATE.Location = new Point(24, 116);
			this.dFSTATE_DDATE.Name = "dFSTATE_DDATE";
			this.dFSTATE_DDATE.Size = new Size(200, 18);
			this.dFSTATE_DDATE.TabIndex = 1;
			this.dFSTATE_DDATE.Text = "dFSTATE_DDATE";
			// mFSTATE_DAMT
			this.mFSTATE_DAMT.Location = new Point(24, 142);
			this.mFSTATE_DAMT.Name = "mFSTATE_DAMT";
			this.mFSTATE_DAMT.Size = new Size(200, 18);
			this.mFSTATE_DAMT.TabIndex = 2;
			this.mFSTATE_DAMT.Text = "mFSTATE_DAMT";
			// dialog_f1040i_statepay
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dFSTATE_DDATE);
			this.Controls.Add(this.mFSTATE_DAMT);
			this.Name = "f1040i_statepay";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
