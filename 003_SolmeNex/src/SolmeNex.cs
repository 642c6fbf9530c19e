/*
 * Two Windows Forms dialogs that only build fixed layouts. The first asks about a third child for
 * the Earned Income Credit schedule: student or disability answers, relationship, and months lived
 * together. The second shows Connecticut resident return payments, refund and tax due, with boxes
 * for direct deposit and electronic payment. Each constructor calls InitializeComponent, which
 * creates the controls, places them, and sets each one's starting text to its own name.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_eicc3 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Read-only boxes on the "Child 3" row, at the same height as that label.
		/// </summary>
		private System.Windows.Forms.TextBox sFEIC_0150;
		private System.Windows.Forms.TextBox sFEIC_0151;
		/// <summary>
		/// Editable box beside the "Name Control" label; the two share y 168.
		/// </summary>
		private System.Windows.Forms.TextBox sFEIC_0147;
		/// <summary>
		/// Each Yes/No pair is two independent CheckBoxes: one sits right of "Yes." and one right
		/// of "No." at the same height. Nothing stops both from being checked.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFEIC_0170;
		private System.Windows.Forms.CheckBox rbFEIC_0175;
		private System.Windows.Forms.CheckBox rbFEIC_0180;
		private System.Windows.Forms.CheckBox rbFEIC_0185;
		/// <summary>
		/// No DropDownStyle is set, so free text can be typed. The first item repeats the control
		/// name, and an empty item follows it.
		/// </summary>
		private System.Windows.Forms.ComboBox sFEIC_0200;
		/// <summary>
		/// Months are two-digit strings from 07 to 12, matching the label's rule that stays under 7
		/// months are entered as 7.
		/// </summary>
		private System.Windows.Forms.ComboBox sFEIC_0210;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label6;

		public dialog_f1040i_eicc3()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
 			if( disposing )
			{
				// InitializeComponent never assigns components, so this check keeps Dispose from
				// calling through null.
				if (components != null) 
				{
					components.Dispose();
				}
			}
 			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.sFEIC_0150 = new System.Windows.Forms.TextBox();
			this.sFEIC_0151 = new System.Windows.Forms.TextBox();
			this.sFEIC_0147 = new System.Windows.Forms.TextBox();
			this.rbFEIC_0170 = new System.Windows.Forms.CheckBox();
			this.rbFEIC_0175 = new System.Windows.Forms.CheckBox();
			this.rbFEIC_0180 = new System.Windows.Forms.CheckBox();
			this.rbFEIC_0185 = new System.Windows.Forms.CheckBox();
			this.sFEIC_0200 = new System.Windows.Forms.ComboBox();
			this.sFEIC_0210 = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label44 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label90 = new System.Windows.Forms.Label();
			this.label94 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// sFEIC_0150
			// 
			this.sFEIC_0150.Location = new System.Drawing.Point(108, 131);
			this.sFEIC_0150.Name = "sFEIC_0150";
			this.sFEIC_0150.Size = new System.Drawing.Size(200, 18);
			this.sFEIC_0150.TabIndex = 0;
			this.sFEIC_0150.ReadOnly = true;
			this.sFEIC_0150.Text = "sFEIC_0150";
			// 
			// sFEIC_0151
			// 
			this.sFEIC_0151.Location = new System.Drawing.Point(322, 131);
			this.sFEIC_0151.Name = "sFEIC_0151";
			this.sFEIC_0151.Size = new System.Drawing.Size(250, 18);
			this.sFEIC_0151.TabIndex = 1;
			this.sFEIC_0151.ReadOnly = true;
			this.sFEIC_0151.Text = "sFEIC_0151";
			// 
			// sFEIC_0147
			// 
			this.sFEIC_0147.Location = new System.Drawing.Point(444, 168);
			this.sFEIC_0147.Name = "sFEIC_0147";
			this.sFEIC_0147.Size = new System.Drawing.Size(100, 18);
			this.sFEIC_0147.TabIndex = 2;
			this.sFEIC_0147.Text = "sFEIC_0147";
			// 
			// rbFEIC_0170
			// 
			this.rbFEIC_0170.AutoSize = true;
			this.rbFEIC_0170.Location = new System.Drawing.Point(444, 244);
			this.rbFEIC_0170.Name = "rbFEIC_0170";
			this.rbFEIC_0170.Size = new System.Drawing.Size(18, 18);
			this.rbFEIC_0170.TabIndex = 3;
			this.rbFEIC_0170.Text = "rbFEIC_0170";
			// 
			// rbFEIC_0175
			// 
			this.rbFEIC_0175.AutoSize = true;
			this.rbFEIC_0175.Location = new System.Drawing.Point(528, 244);
			this.rbFEIC_0175.Name = "rbFEIC_0175";
			this.rbFEIC_0175.Size = new System.Drawing.Size(18, 18);
			this.rbFEIC_0175.TabIndex = 4;
			this.rbFEIC_0175.Text = "rbFEIC_0175";
			// 
			// rbFEIC_0180
			// 
			this.rbFEIC_0180.AutoSize = true;
			this.rbFEIC_0180.Location = new System.Drawing.Point(444, 356);
			this.rbFEIC_0180.Name = "rbFEIC_0180";
			this.rbFEIC_0180.Size = new System.Drawing.Size(18, 18);
			this.rbFEIC_0180.TabIndex = 5;
			this.rbFEIC_0180.Text = "rbFEIC_0180";
			// 
			// rbFEIC_0185
			// 
			this.rbFEIC_0185.AutoSize = true;
			this.rbFEIC_0185.Location = new System.Drawing.Point(528, 356);
			this.rbFEIC_0185.Name = "rbFEIC_0185";
			this.rbFEIC_0185.Size = new System.Drawing.Size(18, 18);
			this.rbFEIC_0185.TabIndex = 6;
			this.rbFEIC_0185.Text = "rbFEIC_0185";
			// 
			// sFEIC_0200
			// 
			this.sFEIC_0200.FormattingEnabled = true;
			this.sFEIC_0200.Items.AddRange(new object[] {
				"sFEIC_0200",
				"",
				"CHILD",
				"SON",
				"DAUGHTER",
				"GRANDCHILD",
				"FOSTERCHILD",
				"SISTER",
				"BROTHER",
				"NIECE",
				"NEPHEW"});
			this.sFEIC_0200.Location = new System.Drawing.Point(322, 396);
			this.sFEIC_0200.Name = "sFEIC_0200";
			this.sFEIC_0200.Size = new System.Drawing.Size(250, 21);
			this.sFEIC_0200.TabIndex = 7;
			// 
			// sFEIC_0210
			// 
			this.sFEIC_0210.FormattingEnabled = true;
			this.sFEIC_0210.Items.AddRange(new object[] {
				"sFEIC_0210",
				"",
				"07",
				"08",
				"09",
				"10",
				"11",
				"12"});
			this.sFEIC_0210.Location = new System.Drawing.Point(444, 504);
			this.sFEIC_0210.Name = "sFEIC_0210";
			this.sFEIC_0210.Size = new System.Drawing.Size(100, 21);
			this.sFEIC_0210.TabIndex = 8;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 18);
			this.label1.TabIndex = 9;
			this.label1.Text = "Form 1040 - Schedule EIC - Earned Income Credit";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(24, 131);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(50, 18);
			this.label20.TabIndex = 10;
			this.label20.Text = "Child 3";
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(24, 203);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(349, 18);
			this.label37.TabIndex = 11;
			this.label37.Text = "If the child was over 17 years of age by December 31st:";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 229);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(349, 18);
			this.label2.TabIndex = 12;
			this.label2.Text = "1a. Was the child under age 24 at the end of the tax year and a";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(24, 244);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(57, 18);
			this.label39.TabIndex = 13;
			this.label39.Text = "student?";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(396, 244);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(27, 18);
			this.label40.TabIndex = 14;
			this.label40.Text = "Yes.";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(492, 244);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(22, 18);
			this.label41.TabIndex = 15;
			this.label41.Text = "No.";
			// 
			// label44
			// 
			this.label44.Location = new System.Drawing.Point(24, 326);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(348, 18);
			this.label44.TabIndex = 16;
			this.label44.Text = "1b. Was the child permanently and totally disabled during";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(24, 341);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(348, 18);
			this.label45.TabIndex = 17;
			this.label45.Text = "any part of the year?  Only answer this question if the child was ";
			// 
			// label90
			// 
			this.label90.Location = new System.Drawing.Point(24, 356);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(348, 18);
			this.label90.TabIndex = 18;
			this.label90.Text = "18 years old before December 31st.";
			// 
			// label94
			// 
			this.label94.Location = new System.Drawing.Point(24, 276);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(348, 18);
			this.label94.TabIndex = 19;
			this.label94.Text = "If you answered YES to question 1a, please DO NOT ";
			// 
			// label95
			// 
			this.label95.Location = new System.Drawing.Point(24, 291);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(348, 18);
			this.label95.TabIndex = 20;
			this.label95.Text = "ANSWER question 1b.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 552);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(348, 18);
			this.label3.TabIndex = 21;
			this.label3.Text = "";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(396, 356);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(27, 18);
			this.label4.TabIndex = 22;
			this.label4.Text = "Yes.";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(492, 356);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(22, 18);
			this.label5.TabIndex = 23;
			this.label5.Text = "No.";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 399);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(250, 18);
			this.label50.TabIndex = 24;
			this.label50.Text = "2. Child\'s relationship to you.";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(24, 432);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(328, 18);
			this.label52.TabIndex = 25;
			this.label52.Text = "3. Number of months child lived with you in the United";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(24, 447);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(327, 18);
			this.label53.TabIndex = 26;
			this.label53.Text = "States during 2009. If the child lived with you for more";
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(24, 462);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(343, 18);
			this.label54.TabIndex = 27;
			this.label54.Text = "than half of 2009 but less than 7 months, enter \"7\". If the";
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(24, 477);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(330, 18);
			this.label55.TabIndex = 28;
			this.label55.Text = "child was born or died in 2009 and your home was the";
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(24, 492);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(308, 18);
			this.label56.TabIndex = 29;
			this.label56.Text = "child\'s home for the entire time he or she was alive";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(24, 507);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(343, 18);
			this.label57.TabIndex = 30;
			this.label57.Text = "during 2009, enter \"12\".";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 168);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(100, 18);
			this.label6.TabIndex = 31;
			this.label6.Text = "Name Control";
			// 
			// dialog_f1040i_eicc3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.sFEIC_0150);
			this.Controls.Add(this.sFEIC_0151);
			this.Controls.Add(this.sFEIC_0147);
			this.Controls.Add(this.rbFEIC_0170);
			this.Controls.Add(this.rbFEIC_0175);
			this.Controls.Add(this.rbFEIC_0180);
			this.Controls.Add(this.rbFEIC_0185);
			this.Controls.Add(this.sFEIC_0200);
			this.Controls.Add(this.sFEIC_0210);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label44);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.label90);
			this.Controls.Add(this.label94);
			this.Controls.Add(this.label95);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label52);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.label54);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.label57);
			this.Controls.Add(this.label6);
			this.Name = "f1040i_eicc3";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
	}

	public class dialog_f1040i_ct : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox mFCT40_0535;
		private System.Windows.Forms.TextBox mFCT40_0540;
		/// <summary>
		/// Each box shares its y with a label: 0550 is Overpayment and 0590 is Refund, both
		/// read-only. 0595, at 418, is Tax Due.
		/// </summary>
		private System.Windows.Forms.TextBox mFCT40_0550;
		private System.Windows.Forms.TextBox mFCT40_0555;
		private System.Windows.Forms.TextBox mFCT40_0590;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.TextBox mFCT40_0595;
		private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label34;

		protected override void Dispose( bool disposing )
		{
 			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
 			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.mFCT40_0535 = new System.Windows.Forms.TextBox();
			this.mFCT40_0540 = new System.Windows.Forms.TextBox();
			this.mFCT40_0550 = new System.Windows.Forms.TextBox();
			this.mFCT40_0555 = new System.Windows.Forms.TextBox();
			this.mFCT40_0590 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			this.mFCT40_0595 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mFCT40_0535
			// 
			this.mFCT40_0535.Location = new System.Drawing.Point(468, 136);
			this.mFCT40_0535.Name = "mFCT40_0535";
			this.mFCT40_0535.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0535.TabIndex = 0;
			this.mFCT40_0535.Text = "mFCT40_0535";
			// 
			// mFCT40_0540
			// 
			this.mFCT40_0540.Location = new System.Drawing.Point(468, 183);
			this.mFCT40_0540.Name = "mFCT40_0540";
			this.mFCT40_0540.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0540.TabIndex = 1;
			this.mFCT40_0540.Text = "mFCT40_0540";
			// 
			// mFCT40_0550
			// 
			this.mFCT40_0550.Location = new System.Drawing.Point(468, 230);
			this.mFCT40_0550.Name = "mFCT40_0550";
			this.mFCT40_0550.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0550.TabIndex = 2;
			this.mFCT40_0550.ReadOnly = true;
			this.mFCT40_0550.Text = "mFCT40_0550";
			// 
			// mFCT40_0555
			// 
			this.mFCT40_0555.Location = new System.Drawing.Point(468, 277);
			this.mFCT40_0555.Name = "mFCT40_0555";
			this.mFCT40_0555.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0555.TabIndex = 3;
			this.mFCT40_0555.Text = "mFCT40_0555";
			// 
			// mFCT40_0590
			// 
			this.mFCT40_0590.Location = new System.Drawing.Point(468, 324);
			this.mFCT40_0590.Name = "mFCT40_0590";
			this.mFCT40_0590.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0590.TabIndex = 4;
			this.mFCT40_0590.ReadOnly = true;
			this.mFCT40_0590.Text = "mFCT40_0590";
			// 
			// rbFSTATE_DDEP
			// 
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new System.Drawing.Point(468, 371);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 5;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			// 
			// mFCT40_0595
			// 
			this.mFCT40_0595.Location = new System.Drawing.Point(468, 418);
			this.mFCT40_0595.Name = "mFCT40_0595";
			this.mFCT40_0595.Size = new System.Drawing.Size(100, 18);
			this.mFCT40_0595.TabIndex = 6;
			this.mFCT40_0595.ReadOnly = true;
			this.mFCT40_0595.Text = "mFCT40_0595";
			// 
			// rbFSTATE_DPAY
			// 
			this.rbFSTATE_DPAY.AutoSize = true;
			this.rbFSTATE_DPAY.Location = new System.Drawing.Point(468, 465);
			this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
			this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DPAY.TabIndex = 7;
			this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(309, 18);
			this.label4.TabIndex = 8;
			this.label4.Text = "Connecticut Resident State Return";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(36, 512);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(250, 18);
			this.label9.TabIndex = 9;
			this.label9.Text = "";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(24, 136);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(440, 18);
			this.label26.TabIndex = 10;
			this.label26.Text = "Estimated tax payments made and any overpayments applied from a prior year";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(24, 183);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(440, 18);
			this.label28.TabIndex = 11;
			this.label28.Text = "Payments made with extension filed";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(24, 230);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(440, 18);
			this.label32.TabIndex = 12;
			this.label32.Text = "Overpayment";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(24, 277);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(440, 18);
			this.label36.TabIndex = 13;
			this.label36.Text = "Amount to be applied applied to your estimated tax";
			// 
			// label46
			// 
			this.label46.Location = new System.Drawing.Point(24, 324);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(440, 18);
			this.label46.TabIndex = 14;
			this.label46.Text = "Refund";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(24, 418);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(440, 18);
			this.label52.TabIndex = 15;
			this.label52.Text = "Tax Due";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 371);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(440, 18);
			this.label50.TabIndex = 16;
			this.label50.Text = "Check this box to have your refund deposited directly into your bank account.";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(24, 465);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(440, 18);
			this.label34.TabIndex = 17;
			this.label34.Text = "Check this box, to pay your taxes electronically.";
			// 
			// dialog_f1040i_ct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.mFCT40_0535);
			this.Controls.Add(this.mFCT40_0540);
			this.Controls.Add(this.mFCT40_0550);
			this.Controls.Add(this.mFCT40_0555);
			this.Controls.Add(this.mFCT40_0590);
			this.Controls.Add(this.rbFSTATE_DDEP);
			this.Controls.Add(this.mFCT40_0595);
			this.Controls.Add(this.rbFSTATE_DPAY);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.label36);
			this.Controls.Add(this.label46);
			this.Controls.Add(this.label52);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label34);
			this.Name = "f1040i_ct";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
		public dialog_f1040i_ct()
		{
			InitializeComponent();
		}
	}
}
