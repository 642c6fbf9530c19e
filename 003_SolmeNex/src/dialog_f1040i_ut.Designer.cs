namespace SolmeNex
{
    using System.Drawing;
    using System.Windows.Forms;

	public partial class dialog_f1040i_ut
	{  
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			rbFUT40_0315F24CC = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F26CC = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F24CD = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F26CD = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F24CL = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F26CL = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F24CR = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F26CR = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F24CN = new System.Windows.Forms.CheckBox();
			rbFUT40_0315F26CN = new System.Windows.Forms.CheckBox();
			mFUT40_9050 = new TextBox();
			fFUT40_9060 = new TextBox();
			mFUT40_9080 = new TextBox();
			mFUT40_0430 = new TextBox();
			mFUT40_0445 = new TextBox();
			mFUT40_0460 = new TextBox();
			mFUT40_0770 = new TextBox();
			rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			label4 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label27 = new System.Windows.Forms.Label();
			label28 = new System.Windows.Forms.Label();
			label29 = new System.Windows.Forms.Label();
			label30 = new System.Windows.Forms.Label();
			label31 = new System.Windows.Forms.Label();
			label32 = new System.Windows.Forms.Label();
			label33 = new System.Windows.Forms.Label();
			label34 = new System.Windows.Forms.Label();
			label35 = new System.Windows.Forms.Label();
			label1 = new System.Windows.Forms.Label();
			label55 = new System.Windows.Forms.Label();
			label74 = new System.Windows.Forms.Label();
			label82 = new System.Windows.Forms.Label();
			label86 = new System.Windows.Forms.Label();
			label92 = new System.Windows.Forms.Label();
			label94 = new System.Windows.Forms.Label();
			label96 = new System.Windows.Forms.Label();
			label103 = new System.Windows.Forms.Label();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			SuspendLayout();
			//
			// rbFUT40_0315F24CC
			//
			rbFUT40_0315F24CC.AutoSize = true;
			rbFUT40_0315F24CC.Location = new System.Drawing.Point(192, 143);
			rbFUT40_0315F24CC.Name = "rbFUT40_0315F24CC";
			rbFUT40_0315F24CC.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F24CC.TabIndex = 0;
			rbFUT40_0315F24CC.Text = "rbFUT40_0315F24CC";
			//
			// rbFUT40_0315F26CC
			//
			rbFUT40_0315F26CC.AutoSize = true;
			rbFUT40_0315F26CC.Location = new System.Drawing.Point(252, 143);
			rbFUT40_0315F26CC.Name = "rbFUT40_0315F26CC";
			rbFUT40_0315F26CC.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F26CC.TabIndex = 1;
			rbFUT40_0315F26CC.Text = "rbFUT40_0315F26CC";
			//
			// rbFUT40_0315F24CD
			//
			rbFUT40_0315F24CD.AutoSize = true;
			rbFUT40_0315F24CD.Location = new System.Drawing.Point(192, 169);
			rbFUT40_0315F24CD.Name = "rbFUT40_0315F24CD";
			rbFUT40_0315F24CD.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F24CD.TabIndex = 2;
			rbFUT40_0315F24CD.Text = "rbFUT40_0315F24CD";
			//
			// rbFUT40_0315F26CD
			//
			rbFUT40_0315F26CD.AutoSize = true;
			rbFUT40_0315F26CD.Location = new System.Drawing.Point(252, 169);
			rbFUT40_0315F26CD.Name = "rbFUT40_0315F26CD";
			rbFUT40_0315F26CD.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F26CD.TabIndex = 3;
			rbFUT40_0315F26CD.Text = "rbFUT40_0315F26CD";
			//
			// rbFUT40_0315F24CL
			//
			rbFUT40_0315F24CL.AutoSize = true;
			rbFUT40_0315F24CL.Location = new System.Drawing.Point(192, 221);
			rbFUT40_0315F24CL.Name = "rbFUT40_0315F24CL";
			rbFUT40_0315F24CL.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F24CL.TabIndex = 4;
			rbFUT40_0315F24CL.Text = "rbFUT40_0315F24CL";
			//
			// rbFUT40_0315F26CL
			//
			rbFUT40_0315F26CL.AutoSize = true;
			rbFUT40_0315F26CL.Location = new System.Drawing.Point(252, 221);
			rbFUT40_0315F26CL.Name = "rbFUT40_0315F26CL";
			rbFUT40_0315F26CL.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F26CL.TabIndex = 5;
			rbFUT40_0315F26CL.Text = "rbFUT40_0315F26CL";
			//
			// rbFUT40_0315F24CR
			//
			rbFUT40_0315F24CR.AutoSize = true;
			rbFUT40_0315F24CR.Location = new System.Drawing.Point(456, 169);
			rbFUT40_0315F24CR.Name = "rbFUT40_0315F24CR";
			rbFUT40_0315F24CR.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F24CR.TabIndex = 6;
			rbFUT40_0315F24CR.Text = "rbFUT40_0315F24CR";
			//
			// rbFUT40_0315F26CR
			//
			rbFUT40_0315F26CR.AutoSize = true;
			rbFUT40_0315F26CR.Location = new System.Drawing.Point(516, 169);
			rbFUT40_0315F26CR.Name = "rbFUT40_0315F26CR";
			rbFUT40_0315F26CR.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F26CR.TabIndex = 7;
			rbFUT40_0315F26CR.Text = "rbFUT40_0315F26CR";
			//
			// rbFUT40_0315F24CN
			//
			rbFUT40_0315F24CN.AutoSize = true;
			rbFUT40_0315F24CN.Location = new System.Drawing.Point(456, 195);
			rbFUT40_0315F24CN.Name = "rbFUT40_0315F24CN";
			rbFUT40_0315F24CN.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F24CN.TabIndex = 8;
			rbFUT40_0315F24CN.Text = "rbFUT40_0315F24CN";
			//
			// rbFUT40_0315F26CN
			//
			rbFUT40_0315F26CN.AutoSize = true;
			rbFUT40_0315F26CN.Location = new System.Drawing.Point(516, 195);
			rbFUT40_0315F26CN.Name = "rbFUT40_0315F26CN";
			rbFUT40_0315F26CN.Size = new System.Drawing.Size(18, 18);
			rbFUT40_0315F26CN.TabIndex = 9;
			rbFUT40_0315F26CN.Text = "rbFUT40_0315F26CN";
			//
			// mFUT40_9050
			//
			mFUT40_9050.Location = new System.Drawing.Point(384, 252);
			mFUT40_9050.Name = "mFUT40_9050";
			mFUT40_9050.Size = new System.Drawing.Size(100, 18);
			mFUT40_9050.TabIndex = 10;
			mFUT40_9050.Text = "mFUT40_9050";
			//
			// fFUT40_9060
			//
			fFUT40_9060.Location = new System.Drawing.Point(384, 289);
			fFUT40_9060.Name = "fFUT40_9060";
			fFUT40_9060.Size = new System.Drawing.Size(100, 18);
			fFUT40_9060.TabIndex = 11;
			fFUT40_9060.Text = "fFUT40_9060";
			//
			// mFUT40_9080
			//
			mFUT40_9080.Location = new System.Drawing.Point(384, 326);
			mFUT40_9080.Name = "mFUT40_9080";
			mFUT40_9080.Size = new System.Drawing.Size(100, 18);
			mFUT40_9080.TabIndex = 12;
			mFUT40_9080.Text = "mFUT40_9080";
			//
			// mFUT40_0430
			//
			mFUT40_0430.Location = new System.Drawing.Point(384, 363);
			mFUT40_0430.Name = "mFUT40_0430";
			mFUT40_0430.Size = new System.Drawing.Size(100, 18);
			mFUT40_0430.TabIndex = 13;
			mFUT40_0430.Text = "mFUT40_0430";
			//
			// mFUT40_0445
			//
			mFUT40_0445.Location = new System.Drawing.Point(384, 400);
			mFUT40_0445.Name = "mFUT40_0445";
			mFUT40_0445.ReadOnly = true;
			mFUT40_0445.Size = new System.Drawing.Size(100, 18);
			mFUT40_0445.TabIndex = 14;
			mFUT40_0445.Text = "mFUT40_0445";
			//
			// mFUT40_0460
			//
			mFUT40_0460.Location = new System.Drawing.Point(384, 437);
			mFUT40_0460.Name = "mFUT40_0460";
			mFUT40_0460.ReadOnly = true;
			mFUT40_0460.Size = new System.Drawing.Size(100, 18);
			mFUT40_0460.TabIndex = 15;
			mFUT40_0460.Text = "mFUT40_0460";
			//
			// mFUT40_0770
			//
			mFUT40_0770.Location = new System.Drawing.Point(384, 474);
			mFUT40_0770.Name = "mFUT40_0770";
			mFUT40_0770.Size = new System.Drawing.Size(100, 18);
			mFUT40_0770.TabIndex = 16;
			mFUT40_0770.Text = "mFUT40_0770";
			//
			// rbFSTATE_DDEP
			//
			rbFSTATE_DDEP.AutoSize = true;
			rbFSTATE_DDEP.Location = new System.Drawing.Point(384, 511);
			rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			rbFSTATE_DDEP.TabIndex = 17;
			rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			//
			// label4
			//
			label4.Location = new System.Drawing.Point(24, 72);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(309, 18);
			label4.TabIndex = 18;
			label4.Text = "Utah Resident State Return";
			//
			// label9
			//
			label9.Location = new System.Drawing.Point(24, 564);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(320, 18);
			label9.TabIndex = 19;
			label9.Text = "";
			//
			// label27
			//
			label27.Location = new System.Drawing.Point(24, 113);
			label27.Name = "label27";
			label27.Size = new System.Drawing.Size(150, 18);
			label27.TabIndex = 20;
			label27.Text = "Election campaign fund";
			//
			// label28
			//
			label28.Location = new System.Drawing.Point(180, 113);
			label28.Name = "label28";
			label28.Size = new System.Drawing.Size(49, 18);
			label28.TabIndex = 21;
			label28.Text = "Yourself";
			//
			// label29
			//
			label29.Location = new System.Drawing.Point(240, 113);
			label29.Name = "label29";
			label29.Size = new System.Drawing.Size(46, 18);
			label29.TabIndex = 22;
			label29.Text = "Spouse";
			//
			// label30
			//
			label30.Location = new System.Drawing.Point(96, 143);
			label30.Name = "label30";
			label30.Size = new System.Drawing.Size(71, 18);
			label30.TabIndex = 23;
			label30.Text = "Constitution";
			//
			// label31
			//
			label31.Location = new System.Drawing.Point(96, 169);
			label31.Name = "label31";
			label31.Size = new System.Drawing.Size(71, 18);
			label31.TabIndex = 24;
			label31.Text = "Democrat";
			//
			// label32
			//
			label32.Location = new System.Drawing.Point(96, 195);
			label32.Name = "label32";
			label32.Size = new System.Drawing.Size(37, 18);
			label32.TabIndex = 25;
			label32.Text = "Green";
			//
			// label33
			//
			label33.Location = new System.Drawing.Point(96, 221);
			label33.Name = "label33";
			label33.Size = new System.Drawing.Size(63, 18);
			label33.TabIndex = 26;
			label33.Text = "Libertarian";
			//
			// label34
			//
			label34.Location = new System.Drawing.Point(336, 143);
			label34.Name = "label34";
			label34.Size = new System.Drawing.Size(100, 18);
			label34.TabIndex = 27;
			label34.Text = "Personal Choice";
			//
			// label35
			//
			label35.Location = new System.Drawing.Point(336, 169);
			label35.Name = "label35";
			label35.Size = new System.Drawing.Size(70, 18);
			label35.TabIndex = 28;
			label35.Text = "Republican";
			//
			// label1
			//
			label1.Location = new System.Drawing.Point(336, 195);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(100, 18);
			label1.TabIndex = 29;
			label1.Text = "No contribution";
			//
			// label55
			//
			label55.Location = new System.Drawing.Point(24, 363);
			label55.Name = "label55";
			label55.Size = new System.Drawing.Size(308, 18);
			label55.TabIndex = 30;
			label55.Text = "Credit for Utah income taxes prepaid";
			//
			// label74
			//
			label74.Location = new System.Drawing.Point(24, 400);
			label74.Name = "label74";
			label74.Size = new System.Drawing.Size(171, 18);
			label74.TabIndex = 31;
			label74.Text = "This is the amount you owe.";
			//
			// label82
			//
			label82.Location = new System.Drawing.Point(24, 437);
			label82.Name = "label82";
			label82.Size = new System.Drawing.Size(115, 18);
			label82.TabIndex = 32;
			label82.Text = "This is your refund.";
			//
			// label86
			//
			label86.Location = new System.Drawing.Point(24, 474);
			label86.Name = "label86";
			label86.Size = new System.Drawing.Size(340, 18);
			label86.TabIndex = 33;
			label86.Text = "Amount of refund you want applied to your estimated taxes";
			//
			// label92
			//
			label92.Location = new System.Drawing.Point(24, 511);
			label92.Name = "label92";
			label92.Size = new System.Drawing.Size(340, 18);
			label92.TabIndex = 34;
			label92.Text = "Check here if you would like direct deposit of your refund";
			//
			// label94
			//
			label94.Location = new System.Drawing.Point(24, 252);
			label94.Name = "label94";
			label94.Size = new System.Drawing.Size(250, 18);
			label94.TabIndex = 35;
			label94.Text = "Total amount of purchases subject to use tax";
			//
			// label96
			//
			label96.Location = new System.Drawing.Point(24, 289);
			label96.Name = "label96";
			label96.Size = new System.Drawing.Size(238, 18);
			label96.TabIndex = 36;
			label96.Text = "Use tax rate (decimal from chart)";
			//
			// label103
			//
			label103.Location = new System.Drawing.Point(24, 326);
			label103.Name = "label103";
			label103.Size = new System.Drawing.Size(251, 18);
			label103.TabIndex = 37;
			label103.Text = "Credit for sales tax paid to another state";
			//
			// label2
			//
			label2.Location = new System.Drawing.Point(444, 113);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(49, 18);
			label2.TabIndex = 38;
			label2.Text = "Yourself";
			//
			// label3
			//
			label3.Location = new System.Drawing.Point(504, 113);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(46, 18);
			label3.TabIndex = 39;
			label3.Text = "Spouse";
			//
			// f1040i_ut
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			Controls.Add(rbFUT40_0315F24CC);
			Controls.Add(rbFUT40_0315F26CC);
			Controls.Add(rbFUT40_0315F24CD);
			Controls.Add(rbFUT40_0315F26CD);
			Controls.Add(rbFUT40_0315F24CL);
			Controls.Add(rbFUT40_0315F26CL);
			Controls.Add(rbFUT40_0315F24CR);
			Controls.Add(rbFUT40_0315F26CR);
			Controls.Add(rbFUT40_0315F24CN);
			Controls.Add(rbFUT40_0315F26CN);
			Controls.Add(mFUT40_9050);
			Controls.Add(fFUT40_9060);
			Controls.Add(mFUT40_9080);
			Controls.Add(mFUT40_0430);
			Controls.Add(mFUT40_0445);
			Controls.Add(mFUT40_0460);
			Controls.Add(mFUT40_0770);
			Controls.Add(rbFSTATE_DDEP);
			Controls.Add(label4);
			Controls.Add(label9);
			Controls.Add(label27);
			Controls.Add(label28);
			Controls.Add(label29);
			Controls.Add(label30);
			Controls.Add(label31);
			Controls.Add(label32);
			Controls.Add(label33);
			Controls.Add(label34);
			Controls.Add(label35);
			Controls.Add(label1);
			Controls.Add(label55);
			Controls.Add(label74);
			Controls.Add(label82);
			Controls.Add(label86);
			Controls.Add(label92);
			Controls.Add(label94);
			Controls.Add(label96);
			Controls.Add(label103);
			Controls.Add(label2);
			Controls.Add(label3);
			Name = "f1040i_ut";
			Text = "Dormezo.com Individual Income Tax Client Organizer";
			ResumeLayout(false);
		}

		private System.Windows.Forms.CheckBox rbFUT40_0315F24CC;
		private System.Windows.Forms.CheckBox rbFUT40_0315F26CC;
		private System.Windows.Forms.CheckBox rbFUT40_0315F24CD;
		private System.Windows.Forms.CheckBox rbFUT40_0315F26CD;
		private System.Windows.Forms.CheckBox rbFUT40_0315F24CL;
		private System.Windows.Forms.CheckBox rbFUT40_0315F26CL;
		private System.Windows.Forms.CheckBox rbFUT40_0315F24CR;
		private System.Windows.Forms.CheckBox rbFUT40_0315F26CR;
		private System.Windows.Forms.CheckBox rbFUT40_0315F24CN;
		private System.Windows.Forms.CheckBox rbFUT40_0315F26CN;
		private System.Windows.Forms.TextBox mFUT40_9050;
		private System.Windows.Forms.TextBox fFUT40_9060;
		private System.Windows.Forms.TextBox mFUT40_9080;
		private System.Windows.Forms.TextBox mFUT40_0430;
		private System.Windows.Forms.TextBox mFUT40_0445;
		private System.Windows.Forms.TextBox mFUT40_0460;
		private System.Windows.Forms.TextBox mFUT40_0770;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.Label label103;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
    }
}
