/*
 * Builds a fixed-layout Windows Forms dialog for a Montana resident return, pairing each left-hand
 * label with a text box or check box at x=408 on the same row. The constructor runs
 * InitializeComponent, which creates every control, sets its position and tab order, and adds it
 * between SuspendLayout and ResumeLayout. The boxes at rows 250, 354 and 407 are read-only.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_mt : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox mFMT02_0055;
		private System.Windows.Forms.TextBox mFMT02_0060;
		private System.Windows.Forms.TextBox mFMT02_0145;
		private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
		private System.Windows.Forms.TextBox mFMT02_0110;
		private System.Windows.Forms.TextBox mFMT02_0150;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label44;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only when disposing is true, as on an explicit
			// Dispose call.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{

			this.mFMT02_0055 = new System.Windows.Forms.TextBox();
			this.mFMT02_0060 = new System.Windows.Forms.TextBox();
			this.mFMT02_0145 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
			this.mFMT02_0110 = new System.Windows.Forms.TextBox();
			this.mFMT02_0150 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// mFMT02_0055
			//
			this.mFMT02_0055.Location = new System.Drawing.Point(408, 150);
			this.mFMT02_0055.Name = "mFMT02_0055";
			this.mFMT02_0055.Size = new System.Drawing.Size(100, 18);
			this.mFMT02_0055.TabIndex = 0;
			this.mFMT02_0055.Text = "mFMT02_0055";
			//
			// mFMT02_0060
			//
			this.mFMT02_0060.Location = new System.Drawing.Point(408, 200);
			this.mFMT02_0060.Name = "mFMT02_0060";
			this.mFMT02_0060.Size = new System.Drawing.Size(100, 18);
			this.mFMT02_0060.TabIndex = 1;
			this.mFMT02_0060.Text = "mFMT02_0060";
			//
			// mFMT02_0145
			//
			this.mFMT02_0145.Location = new System.Drawing.Point(408, 250);
			this.mFMT02_0145.Name = "mFMT02_0145";
			this.mFMT02_0145.ReadOnly = true;
			this.mFMT02_0145.Size = new System.Drawing.Size(100, 18);
			this.mFMT02_0145.TabIndex = 2;
			this.mFMT02_0145.Text = "mFMT02_0145";
			//
			// rbFSTATE_DPAY
			//
			this.rbFSTATE_DPAY.AutoSize = true;
			this.rbFSTATE_DPAY.Location = new System.Drawing.Point(408, 300);
			this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
			this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DPAY.TabIndex = 3;
			this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
			//
			// mFMT02_0110
			//
			this.mFMT02_0110.Location = new System.Drawing.Point(408, 354);
			this.mFMT02_0110.Name = "mFMT02_0110";
			this.mFMT02_0110.ReadOnly = true;
			this.mFMT02_0110.Size = new System.Drawing.Size(100, 18);
			this.mFMT02_0110.TabIndex = 4;
			this.mFMT02_0110.Text = "mFMT02_0110";
			//
			// mFMT02_0150
			//
			this.mFMT02_0150.Location = new System.Drawing.Point(408, 407);
			this.mFMT02_0150.Name = "mFMT02_0150";
			this.mFMT02_0150.ReadOnly = true;
			this.mFMT02_0150.Size = new System.Drawing.Size(100, 18);
			this.mFMT02_0150.TabIndex = 5;
			this.mFMT02_0150.Text = "mFMT02_0150";
			//
			// rbFSTATE_DDEP
			//
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new System.Drawing.Point(408, 457);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 6;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			//
			// label4
			//
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(350, 18);
			this.label4.TabIndex = 7;
			this.label4.Text = "Montana Resident State Return";
			//
			// label9
			//
			this.label9.Location = new System.Drawing.Point(24, 516);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(350, 18);
			this.label9.TabIndex = 8;
			this.label9.Text = "";
			//
			// label20
			//
			this.label20.Location = new System.Drawing.Point(24, 150);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(350, 18);
			this.label20.TabIndex = 9;
			this.label20.Text = "Exempt unemployment compensation.";
			//
			// label21
			//
			this.label21.Location = new System.Drawing.Point(24, 200);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(350, 18);
			this.label21.TabIndex = 10;
			this.label21.Text = "Exemption for certain taxed tips and gratuities.";
			//
			// label56
			//
			this.label56.Location = new System.Drawing.Point(24, 250);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(350, 18);
			this.label56.TabIndex = 11;
			this.label56.Text = "Amount you owe.";
			//
			// label57
			//
			this.label57.Location = new System.Drawing.Point(24, 300);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(350, 18);
			this.label57.TabIndex = 12;
			this.label57.Text = "Check this box, if you would like to pay your taxes electronically.";
			//
			// label61
			//
			this.label61.Location = new System.Drawing.Point(24, 407);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(350, 18);
			this.label61.TabIndex = 13;
			this.label61.Text = "This is your refund.";
			//
			// label62
			//
			this.label62.Location = new System.Drawing.Point(24, 457);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(350, 18);
			this.label62.TabIndex = 14;
			this.label62.Text = "Check this box, if you would like to have your refund";
			//
			// label63
			//
			this.label63.Location = new System.Drawing.Point(24, 472);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(350, 18);
			this.label63.TabIndex = 15;
			this.label63.Text = "deposited directly into your bank account.";
			//
			// label44
			//
			this.label44.Location = new System.Drawing.Point(24, 354);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(263, 18);
			this.label44.TabIndex = 16;
			this.label44.Text = "Amount you overpaid.";
			//
			// form_f1040i_mt
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.mFMT02_0055);
			this.Controls.Add(this.mFMT02_0060);
			this.Controls.Add(this.mFMT02_0145);
			this.Controls.Add(this.rbFSTATE_DPAY);
			this.Controls.Add(this.mFMT02_0110);
			this.Controls.Add(this.mFMT02_0150);
			this.Controls.Add(this.rbFSTATE_DDEP);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.label57);
			this.Controls.Add(this.label61);
			this.Controls.Add(this.label62);
			this.Controls.Add(this.label63);
			this.Controls.Add(this.label44);
			this.Name = "f1040i_mt";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// InitializeComponent must run first, or every control field stays null.
		/// </summary>
		public dialog_f1040i_mt()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

	}
}
