/*
 * Builds a dialog of two checkboxes under a title label, each captioned with its own Name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_al : Form
	{
		private Label label1;
		private CheckBox rbFSTATE_DDEP;
		private CheckBox rbFSTATE_DPAY;

		public dialog_f1040i_al()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.rbFSTATE_DDEP = new CheckBox();
			this.rbFSTATE_DPAY = new CheckBox();
			this.SuspendLayout();
			// label1
			this.label1.Location = new Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new Size(567, 18);
			this.label1.TabIndex = 0;
			this.label1.Text = "Alabama State Return - Check for direct deposit of your refund or direct payment of the amount you owe";
			// rbFSTATE_DDEP
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new Point(24, 116);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.TabIndex = 1;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			// rbFSTATE_DPAY
			this.rbFSTATE_DPAY.AutoSize = true;
			this.rbFSTATE_DPAY.Location = new Point(24, 142);
			this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
			this.rbFSTATE_DPAY.TabIndex = 2;
			this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
			// dialog_f1040i_al
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 265);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.rbFSTATE_DDEP);
			this.Controls.Add(this.rbFSTATE_DPAY);
			this.Name = "f1040i_al";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
