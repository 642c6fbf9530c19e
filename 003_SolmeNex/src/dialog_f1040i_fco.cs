/*
 * Builds a fixed-layout Windows Forms screen for a Colorado resident return with twelve 100-pixel
 * boxes, two 250-pixel boxes and one check box. Rows sit 32 pixels apart from y 123, and labels
 * sit at the left edge. InitializeComponent gives the fifteen inputs tab indexes 0 through 14 from
 * top to bottom and adds all controls between SuspendLayout and ResumeLayout.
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
	public class dialog_f1040i_fco : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so it stays null there; Dispose tests
		/// it before use.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Shares the first row with mFCO104_0360, between the "Additions, explain:" label and the
		/// amount column, so one row holds both text and an amount.
		/// </summary>
		private System.Windows.Forms.TextBox sFCO104_0310F1L40;
		private System.Windows.Forms.TextBox mFCO104_0360;
		private System.Windows.Forms.TextBox mFCO104_0375;
		private System.Windows.Forms.TextBox mFCO104_0380;
		private System.Windows.Forms.TextBox mFCO104_0385;
		private System.Windows.Forms.TextBox mFCO104_0390;
		private System.Windows.Forms.TextBox mFCO104_0395;
		private System.Windows.Forms.TextBox mFCO104_0400;
		/// <summary>
		/// Pairs with mFCO104_0405 on the "Subtractions, explain:" row in the same way as the
		/// additions row above.
		/// </summary>
		private System.Windows.Forms.TextBox sFCO104_0315F7L40;
		private System.Windows.Forms.TextBox mFCO104_0405;
		private System.Windows.Forms.TextBox mFCO104_0455;
		private System.Windows.Forms.TextBox mFCO104_0480;
		/// <summary>
		/// Read-only, as is mFCO104_0580, so these two values are shown but not typed in.
		/// </summary>
		private System.Windows.Forms.TextBox mFCO104_0560;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.TextBox mFCO104_0580;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label45;

		public dialog_f1040i_fco()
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
			this.sFCO104_0310F1L40 = new System.Windows.Forms.TextBox();
			this.mFCO104_0360 = new System.Windows.Forms.TextBox();
			this.mFCO104_0375 = new System.Windows.Forms.TextBox();
			this.mFCO104_0380 = new System.Windows.Forms.TextBox();
			this.mFCO104_0385 = new System.Windows.Forms.TextBox();
			this.mFCO104_0390 = new System.Windows.Forms.TextBox();
			this.mFCO104_0395 = new System.Windows.Forms.TextBox();
			this.mFCO104_0400 = new System.Windows.Forms.TextBox();
			this.sFCO104_0315F7L40 = new System.Windows.Forms.TextBox();
			this.mFCO104_0405 = new System.Windows.Forms.TextBox();
			this.mFCO104_0455 = new System.Windows.Forms.TextBox();
			this.mFCO104_0480 = new System.Windows.Forms.TextBox();
			this.mFCO104_0560 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			this.mFCO104_0580 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label43 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// sFCO104_0310F1L40
			// 
			this.sFCO104_0310F1L40.Location = new System.Drawing.Point(168, 123);
			this.sFCO104_0310F1L40.Name = "sFCO104_0310F1L40";
			this.sFCO104_0310F1L40.Size = new System.Drawing.Size(250, 18);
			this.sFCO104_0310F1L40.TabIndex = 0;
			this.sFCO104_0310F1L40.Text = "sFCO104_0310F1L40";
			// 
			// mFCO104_0360
			// 
			this.mFCO104_0360.Location = new System.Drawing.Point(456, 123);
			this.mFCO104_0360.Name = "mFCO104_0360";
			this.mFCO104_0360.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0360.TabIndex = 1;
			this.mFCO104_0360.Text = "mFCO104_0360";
			// 
			// mFCO104_0375
			// 
			this.mFCO104_0375.Location = new System.Drawing.Point(456, 155);
			this.mFCO104_0375.Name = "mFCO104_0375";
			this.mFCO104_0375.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0375.TabIndex = 2;
			this.mFCO104_0375.Text = "mFCO104_0375";
			// 
			// mFCO104_0380
			// 
			this.mFCO104_0380.Location = new System.Drawing.Point(456, 187);
			this.mFCO104_0380.Name = "mFCO104_0380";
			this.mFCO104_0380.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0380.TabIndex = 3;
			this.mFCO104_0380.Text = "mFCO104_0380";
			// 
			// mFCO104_0385
			// 
			this.mFCO104_0385.Location = new System.Drawing.Point(456, 219);
			this.mFCO104_0385.Name = "mFCO104_0385";
			this.mFCO104_0385.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0385.TabIndex = 4;
			this.mFCO104_0385.Text = "mFCO104_0385";
			// 
			// mFCO104_0390
			// 
			this.mFCO104_0390.Location = new System.Drawing.Point(456, 251);
			this.mFCO104_0390.Name = "mFCO104_0390";
			this.mFCO104_0390.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0390.TabIndex = 5;
			this.mFCO104_0390.Text = "mFCO104_0390";
			// 
			// mFCO104_0395
			// 
			this.mFCO104_0395.Location = new System.Drawing.Point(456, 283);
			this.mFCO104_0395.Name = "mFCO104_0395";
			this.mFCO104_0395.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0395.TabIndex = 6;
			this.mFCO104_0395.Text = "mFCO104_0395";
			// 
			// mFCO104_0400
			// 
			this.mFCO104_0400.Location = new System.Drawing.Point(456, 315);
			this.mFCO104_0400.Name = "mFCO104_0400";
			this.mFCO104_0400.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0400.TabIndex = 7;
			this.mFCO104_0400.Text = "mFCO104_0400";
			// 
			// sFCO104_0315F7L40
			// 
			this.sFCO104_0315F7L40.Location = new System.Drawing.Point(168, 347);
			this.sFCO104_0315F7L40.Name = "sFCO104_0315F7L40";
			this.sFCO104_0315F7L40.Size = new System.Drawing.Size(250, 18);
			this.sFCO104_0315F7L40.TabIndex = 8;
			this.sFCO104_0315F7L40.Text = "sFCO104_0315F7L40";
			// 
			// mFCO104_0405
			// 
			this.mFCO104_0405.Location = new System.Drawing.Point(456, 347);
			this.mFCO104_0405.Name = "mFCO104_0405";
			this.mFCO104_0405.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0405.TabIndex = 9;
			this.mFCO104_0405.Text = "mFCO104_0405";
			// 
			// mFCO104_0455
			// 
			this.mFCO104_0455.Location = new System.Drawing.Point(456, 379);
			this.mFCO104_0455.Name = "mFCO104_0455";
			this.mFCO104_0455.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0455.TabIndex = 10;
			this.mFCO104_0455.Text = "mFCO104_0455";
			// 
			// mFCO104_0480
			// 
			this.mFCO104_0480.Location = new System.Drawing.Point(456, 411);
			this.mFCO104_0480.Name = "mFCO104_0480";
			this.mFCO104_0480.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0480.TabIndex = 11;
			this.mFCO104_0480.Text = "mFCO104_0480";
			// 
			// mFCO104_0560
			// 
			this.mFCO104_0560.Location = new System.Drawing.Point(456, 443);
			this.mFCO104_0560.Name = "mFCO104_0560";
			this.mFCO104_0560.ReadOnly = true;
			this.mFCO104_0560.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0560.TabIndex = 12;
			this.mFCO104_0560.Text = "mFCO104_0560";
			// 
			// rbFSTATE_DDEP
			// 
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new System.Drawing.Point(456, 475);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 13;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			// 
			// mFCO104_0580
			// 
			this.mFCO104_0580.Location = new System.Drawing.Point(456, 507);
			this.mFCO104_0580.Name = "mFCO104_0580";
			this.mFCO104_0580.ReadOnly = true;
			this.mFCO104_0580.Size = new System.Drawing.Size(100, 18);
			this.mFCO104_0580.TabIndex = 14;
			this.mFCO104_0580.Text = "mFCO104_0580";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(309, 18);
			this.label4.TabIndex = 15;
			this.label4.Text = "Colorado Resident State Return";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 542);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(250, 18);
			this.label9.TabIndex = 16;
			this.label9.Text = "";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(24, 123);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(130, 18);
			this.label23.TabIndex = 17;
			this.label23.Text = "Additions, explain:";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(24, 155);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(400, 18);
			this.label29.TabIndex = 18;
			this.label29.Text = "United States government interest";
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(24, 187);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(400, 18);
			this.label30.TabIndex = 19;
			this.label30.Text = "Pension-annuity subtraction, taxpayer";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(24, 219);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(400, 18);
			this.label31.TabIndex = 20;
			this.label31.Text = " Pension-annuity subtraction, spouse";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(24, 251);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(400, 18);
			this.label32.TabIndex = 21;
			this.label32.Text = "Colorado source capital gain (5 year assets acquired on or after 5/9/94)";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(24, 283);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(400, 18);
			this.label33.TabIndex = 22;
			this.label33.Text = "Tuition program contribution";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(24, 347);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(130, 18);
			this.label34.TabIndex = 23;
			this.label34.Text = "Subtractions, explain:";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(24, 315);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(400, 18);
			this.label53.TabIndex = 24;
			this.label53.Text = "Qualifying charitable contribution";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 379);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(400, 18);
			this.label11.TabIndex = 25;
			this.label11.Text = "Estimated tax payments and credits";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(24, 411);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(400, 18);
			this.label22.TabIndex = 26;
			this.label22.Text = "Amount you want credited to your estimated tax";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(24, 443);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(400, 18);
			this.label42.TabIndex = 27;
			this.label42.Text = "Refund";
			// 
			// label43
			// 
			this.label43.Location = new System.Drawing.Point(24, 475);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(400, 18);
			this.label43.TabIndex = 28;
			this.label43.Text = "Check to have your refund deposited directly into your bank account.";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(24, 507);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(400, 18);
			this.label45.TabIndex = 29;
			this.label45.Text = "AMount you owe";
			// 
			// f1040i_fco
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.sFCO104_0310F1L40,
																		   this.mFCO104_0360,
																		   this.mFCO104_0375,
																		   this.mFCO104_0380,
																		   this.mFCO104_0385,
																		   this.mFCO104_0390,
																		   this.mFCO104_0395,
																		   this.mFCO104_0400,
																		   this.sFCO104_0315F7L40,
																		   this.mFCO104_0405,
																		   this.mFCO104_0455,
																		   this.mFCO104_0480,
																		   this.mFCO104_0560,
																		   this.rbFSTATE_DDEP,
																		   this.mFCO104_0580,
																		   this.label4,
																		   this.label9,
																		   this.label23,
																		   this.label29,
																		   this.label30,
																		   this.label31,
																		   this.label32,
																		   this.label33,
																		   this.label34,
																		   this.label53,
																		   this.label11,
																		   this.label22,
																		   this.label42,
																		   this.label43,
																		   this.label45});
			this.Name = "f1040i_fco";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
