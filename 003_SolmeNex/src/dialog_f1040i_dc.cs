/*
 * Builds a fixed-layout Windows Forms screen for a District of Columbia resident return: eleven
 * input controls in one right-hand column, each row matched to a label at the left edge.
 * InitializeComponent creates every control, spaces rows 35 pixels apart from y 134, and gives the
 * inputs tab indexes 0 through 10 from top to bottom. It adds all controls between SuspendLayout
 * and ResumeLayout.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SolmeNex
{
	/// <summary>
	/// Screen provides input for Tax Return Preparer.
	/// </summary>
	public class dialog_f1040i_dc : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null there; Dispose tests
		/// it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox mFDC40_0395;
		private System.Windows.Forms.TextBox mFDC40_0410;
		private System.Windows.Forms.TextBox mFDC40_9460;
		private System.Windows.Forms.TextBox mFDC40_9470;
		private System.Windows.Forms.TextBox mFDC40_0520;
		private System.Windows.Forms.TextBox mFDC40_0525;
		/// <summary>
		/// One of three read-only boxes, with mFDC40_0555 and mFDC40_0565, whose values the user
		/// sees but cannot type into.
		/// </summary>
		private System.Windows.Forms.TextBox mFDC40_0535;
		private System.Windows.Forms.TextBox mFDC40_0540;
		private System.Windows.Forms.TextBox mFDC40_0555;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.TextBox mFDC40_0565;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label124;
		private System.Windows.Forms.Label label134;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label71;

		public dialog_f1040i_dc()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call, not on the
			// finalizer path where disposing is false.
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.mFDC40_0395 = new System.Windows.Forms.TextBox();
			this.mFDC40_0410 = new System.Windows.Forms.TextBox();
			this.mFDC40_9460 = new System.Windows.Forms.TextBox();
			this.mFDC40_9470 = new System.Windows.Forms.TextBox();
			this.mFDC40_0520 = new System.Windows.Forms.TextBox();
			this.mFDC40_0525 = new System.Windows.Forms.TextBox();
			this.mFDC40_0535 = new System.Windows.Forms.TextBox();
			this.mFDC40_0540 = new System.Windows.Forms.TextBox();
			this.mFDC40_0555 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			this.mFDC40_0565 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label124 = new System.Windows.Forms.Label();
			this.label134 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label67 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mFDC40_0395
			// 
			this.mFDC40_0395.Location = new System.Drawing.Point(480, 134);
			this.mFDC40_0395.Name = "mFDC40_0395";
			this.mFDC40_0395.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0395.TabIndex = 0;
			this.mFDC40_0395.Text = "mFDC40_0395";
			// 
			// mFDC40_0410
			// 
			this.mFDC40_0410.Location = new System.Drawing.Point(480, 169);
			this.mFDC40_0410.Name = "mFDC40_0410";
			this.mFDC40_0410.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0410.TabIndex = 1;
			this.mFDC40_0410.Text = "mFDC40_0410";
			// 
			// mFDC40_9460
			// 
			this.mFDC40_9460.Location = new System.Drawing.Point(480, 204);
			this.mFDC40_9460.Name = "mFDC40_9460";
			this.mFDC40_9460.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_9460.TabIndex = 2;
			this.mFDC40_9460.Text = "mFDC40_9460";
			// 
			// mFDC40_9470
			// 
			this.mFDC40_9470.Location = new System.Drawing.Point(480, 239);
			this.mFDC40_9470.Name = "mFDC40_9470";
			this.mFDC40_9470.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_9470.TabIndex = 3;
			this.mFDC40_9470.Text = "mFDC40_9470";
			// 
			// mFDC40_0520
			// 
			this.mFDC40_0520.Location = new System.Drawing.Point(480, 274);
			this.mFDC40_0520.Name = "mFDC40_0520";
			this.mFDC40_0520.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0520.TabIndex = 4;
			this.mFDC40_0520.Text = "mFDC40_0520";
			// 
			// mFDC40_0525
			// 
			this.mFDC40_0525.Location = new System.Drawing.Point(480, 309);
			this.mFDC40_0525.Name = "mFDC40_0525";
			this.mFDC40_0525.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0525.TabIndex = 5;
			this.mFDC40_0525.Text = "mFDC40_0525";
			// 
			// mFDC40_0535
			// 
			this.mFDC40_0535.Location = new System.Drawing.Point(480, 344);
			this.mFDC40_0535.Name = "mFDC40_0535";
			this.mFDC40_0535.ReadOnly = true;
			this.mFDC40_0535.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0535.TabIndex = 6;
			this.mFDC40_0535.Text = "mFDC40_0535";
			// 
			// mFDC40_0540
			// 
			this.mFDC40_0540.Location = new System.Drawing.Point(480, 379);
			this.mFDC40_0540.Name = "mFDC40_0540";
			this.mFDC40_0540.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0540.TabIndex = 7;
			this.mFDC40_0540.Text = "mFDC40_0540";
			// 
			// mFDC40_0555
			// 
			this.mFDC40_0555.Location = new System.Drawing.Point(480, 414);
			this.mFDC40_0555.Name = "mFDC40_0555";
			this.mFDC40_0555.ReadOnly = true;
			this.mFDC40_0555.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0555.TabIndex = 8;
			this.mFDC40_0555.Text = "mFDC40_0555";
			// 
			// rbFSTATE_DDEP
			// 
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new System.Drawing.Point(480, 449);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 9;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			// 
			// mFDC40_0565
			// 
			this.mFDC40_0565.Location = new System.Drawing.Point(480, 484);
			this.mFDC40_0565.Name = "mFDC40_0565";
			this.mFDC40_0565.ReadOnly = true;
			this.mFDC40_0565.Size = new System.Drawing.Size(100, 18);
			this.mFDC40_0565.TabIndex = 10;
			this.mFDC40_0565.Text = "mFDC40_0565";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(309, 18);
			this.label4.TabIndex = 11;
			this.label4.Text = "District of Columbia Resident State Return";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 528);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(320, 18);
			this.label9.TabIndex = 12;
			this.label9.Text = "";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(24, 134);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(360, 18);
			this.label47.TabIndex = 13;
			this.label47.Text = "Taxable refunds, credits or offsets of state and local income tax";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(24, 169);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(350, 18);
			this.label57.TabIndex = 14;
			this.label57.Text = "DC and federal government pension and annuity exclusion";
			// 
			// label124
			// 
			this.label124.Location = new System.Drawing.Point(24, 239);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(450, 18);
			this.label124.TabIndex = 15;
			this.label124.Text = "Income subject to income tax in other states and received while a resident in DC" +
				"";
			// 
			// label134
			// 
			this.label134.Location = new System.Drawing.Point(24, 204);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(450, 18);
			this.label134.TabIndex = 16;
			this.label134.Text = "Amount of income tax paid to other state(s), enter from the other state(s) return" +
				"(s)";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(24, 274);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(249, 18);
			this.label52.TabIndex = 17;
			this.label52.Text = "Estimated income tax payments";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(24, 309);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(312, 18);
			this.label53.TabIndex = 18;
			this.label53.Text = "Payments made with an extension of time to file";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(24, 344);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(341, 18);
			this.label62.TabIndex = 19;
			this.label62.Text = "Overpayment";
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(24, 379);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(343, 18);
			this.label63.TabIndex = 20;
			this.label63.Text = "Amount you want applied to your estimated tax";
			// 
			// label67
			// 
			this.label67.Location = new System.Drawing.Point(24, 414);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(306, 18);
			this.label67.TabIndex = 21;
			this.label67.Text = "Refund amount";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(24, 449);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(266, 18);
			this.label30.TabIndex = 22;
			this.label30.Text = "Check here for direct deposit";
			// 
			// label71
			// 
			this.label71.Location = new System.Drawing.Point(24, 484);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(266, 18);
			this.label71.TabIndex = 23;
			this.label71.Text = "Amount you owe";
			// 
			// f1040i_dc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.mFDC40_0395,
																		   this.mFDC40_0410,
																		   this.mFDC40_9460,
																		   this.mFDC40_9470,
																		   this.mFDC40_0520,
																		   this.mFDC40_0525,
																		   this.mFDC40_0535,
																		   this.mFDC40_0540,
																		   this.mFDC40_0555,
																		   this.rbFSTATE_DDEP,
																		   this.mFDC40_0565,
																		   this.label4,
																		   this.label9,
																		   this.label47,
																		   this.label57,
																		   this.label124,
																		   this.label134,
																		   this.label52,
																		   this.label53,
																		   this.label62,
																		   this.label63,
																		   this.label67,
																		   this.label30,
																		   this.label71});
			this.Name = "f1040i_dc";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
