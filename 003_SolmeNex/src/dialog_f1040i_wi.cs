/*
 * Builds a fixed-layout Windows Forms dialog for the Wisconsin resident state return. It collects
 * the tax district type, county, school district, interest, credits, rent, property tax, use tax,
 * and refund or payment choices. The constructor calls InitializeComponent once to create and
 * place every control. No event handlers or data binding are attached here, so the values sit only
 * in the private control fields.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex {
	public class dialog_f1040i_wi : Form {
		#region Windows Forms Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because every control field stays null until it
		/// does.
		/// </summary>
		public dialog_f1040i_wi() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Owned components are released only on an explicit dispose, not on the finalizer
			// path; the base form then releases its own controls.
			if( disposing ) {
				if( components != null ) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// SuspendLayout and ResumeLayout(false) wrap all placement so layout is not recomputed
		/// once per control. Each input starts with its own Name as its Text, and the county list's
		/// first item is its own name as well.
		/// </summary>
		private void InitializeComponent() {
			this.rbFWI01_0300F2CC = new RadioButton();
			this.rbFWI01_0300F2CV = new RadioButton();
			this.rbFWI01_0300F2CT = new RadioButton();
			this.sFST_0105 = new ComboBox();
			this.sFWI01_0300F3L20 = new TextBox();
			this.mFWI01_0300F23L4 = new TextBox();
			this.mFWI01_0625 = new TextBox();
			this.mFWI01_0405 = new TextBox();
			this.mFWI01_0410 = new TextBox();
			this.mFWI01_0420 = new TextBox();
			this.mFWI01_0470 = new TextBox();
			this.mFWI01_0545 = new TextBox();
			this.mFWI01_0690 = new TextBox();
			this.rbFSTATE_DDEP = new CheckBox();
			this.mFWI01_0555 = new TextBox();
			this.mFWI01_0550 = new TextBox();
			this.rbFSTATE_DPAY = new CheckBox();
			this.sFWI01_0305F1L30 = new TextBox();
			this.label4 = new Label();
			this.label9 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.label18 = new Label();
			this.label20 = new Label();
			this.label21 = new Label();
			this.label22 = new Label();
			this.label23 = new Label();
			this.label24 = new Label();
			this.label1 = new Label();
			this.label28 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label26 = new Label();
			this.label50 = new Label();
			this.label8 = new Label();
			this.label11 = new Label();
			this.label13 = new Label();
			this.label19 = new Label();
			this.label33 = new Label();
			this.label34 = new Label();
			this.label35 = new Label();
			this.label29 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label10 = new Label();
			this.label12 = new Label();
			this.SuspendLayout();
			//
			// rbFWI01_0300F2CC
			//
			this.rbFWI01_0300F2CC.Location = new Point(24, 165);
			this.rbFWI01_0300F2CC.Name = "rbFWI01_0300F2CC";
			this.rbFWI01_0300F2CC.Size = new Size(18, 18);
			this.rbFWI01_0300F2CC.TabIndex = 0;
			this.rbFWI01_0300F2CC.Text = "rbFWI01_0300F2CC";
			//
			// rbFWI01_0300F2CV
			//
			this.rbFWI01_0300F2CV.Location = new Point(96, 165);
			this.rbFWI01_0300F2CV.Name = "rbFWI01_0300F2CV";
			this.rbFWI01_0300F2CV.Size = new Size(18, 18);
			this.rbFWI01_0300F2CV.TabIndex = 1;
			this.rbFWI01_0300F2CV.Text = "rbFWI01_0300F2CV";
			//
			// rbFWI01_0300F2CT
			//
			this.rbFWI01_0300F2CT.Location = new Point(180, 165);
			this.rbFWI01_0300F2CT.Name = "rbFWI01_0300F2CT";
			this.rbFWI01_0300F2CT.Size = new Size(18, 18);
			this.rbFWI01_0300F2CT.TabIndex = 2;
			this.rbFWI01_0300F2CT.Text = "rbFWI01_0300F2CT";
			//
			// sFST_0105
			//
			this.sFST_0105.FormattingEnabled = true;
			this.sFST_0105.Items.AddRange(new object[] {
	"sFST_0105",
	"",
	"ADAMS",
	"ASHLAND",
	"BARRON",
	"BAYFIELD",
	"BROWN",
	"BUFFALO",
	"BURNETT",
	"CALUMET",
	"CHIPPEWA",
	"CLARK",
	"COLUMBIA",
	"CRAWFORD",
	"DANE",
	"DODGE",
	"DOOR",
	"DOUGLAS",
	"DUNN",
	"EAU CLAIRE",
	"FLORENCE",
	"FOND DU LAC",
	"FOREST",
	"GRANT",
	"GREEN",
	"GREEN LAKE",
	"IOWA",
	"IRON",
	"JACKSON",
	"JEFFERSON",
	"JUNEAU",
	"KENOSHA",
	"KEWAUNEE",
	"LA CROSSE",
	"LAFAYETTE",
	"LAANGLADE",
	"LINCOLN",
	"MANITOWOC",
	"MARATHON",
	"MARINETTE",
	"MARQUETTE",
	"MENOMINEE",
	"MILWAUKEE",
	"MONROE",
	"OCONTO",
	"ONEIDA",
	"OUTAGAMIE",
	"OZAUKEE",
	"PEPIN",
	"PIERCE",
	"POLK",
	"PORTAGE",
	"PRICE",
	"RACINE",
	"RICHLAND",
	"ROCK",
	"RUSK",
	"ST CROIX",
	"SAUK",
	"SAWYER",
	"SHAWANO",
	"SHEBOYGAN",
	"TAYLOR",
	"TREMPEALEAU",
	"VERNON",
	"VILAS",
	"WALWORTH",
	"WASHBURN",
	"WASHINGTON",
	"WAUKESHA",
	"WAUPACA",
	"WAUSHARA",
	"WINNEBAGO",
	"WOOD"});
			this.sFST_0105.Location = new Point(384, 162);
			this.sFST_0105.Name = "sFST_0105";
			this.sFST_0105.Size = new Size(185, 21);
			this.sFST_0105.TabIndex = 3;
			//
			// sFWI01_0300F3L20
			//
			this.sFWI01_0300F3L20.Location = new Point(108, 203);
			this.sFWI01_0300F3L20.Name = "sFWI01_0300F3L20";
			this.sFWI01_0300F3L20.Size = new Size(100, 18);
			this.sFWI01_0300F3L20.TabIndex = 4;
			this.sFWI01_0300F3L20.Text = "sFWI01_0300F3L20";
			//
			// mFWI01_0300F23L4
			//
			this.mFWI01_0300F23L4.Location = new Point(420, 203);
			this.mFWI01_0300F23L4.Name = "mFWI01_0300F23L4";
			this.mFWI01_0300F23L4.Size = new Size(100, 18);
			this.mFWI01_0300F23L4.TabIndex = 5;
			this.mFWI01_0300F23L4.Text = "mFWI01_0300F23L4";
			//
			// mFWI01_0625
			//
			this.mFWI01_0625.Location = new Point(192, 257);
			this.mFWI01_0625.Name = "mFWI01_0625";
			this.mFWI01_0625.Size = new Size(100, 18);
			this.mFWI01_0625.TabIndex = 6;
			this.mFWI01_0625.Text = "mFWI01_0625";
			//
			// mFWI01_0405
			//
			this.mFWI01_0405.Location = new Point(192, 320);
			this.mFWI01_0405.Name = "mFWI01_0405";
			this.mFWI01_0405.Size = new Size(100, 18);
			this.mFWI01_0405.TabIndex = 7;
			this.mFWI01_0405.Text = "mFWI01_0405";
			//
			// mFWI01_0410
			//
			this.mFWI01_0410.Location = new Point(192, 346);
			this.mFWI01_0410.Name = "mFWI01_0410";
			this.mFWI01_0410.Size = new Size(100, 18);
			this.mFWI01_0410.TabIndex = 8;
			this.mFWI01_0410.Text = "mFWI01_0410";
			//
			// mFWI01_0420
			//
			this.mFWI01_0420.Location = new Point(192, 376);
			this.mFWI01_0420.Name = "mFWI01_0420";
			this.mFWI01_0420.Size = new Size(100, 18);
			this.mFWI01_0420.TabIndex = 9;
			this.mFWI01_0420.Text = "mFWI01_0420";
			//
			// mFWI01_0470
			//
			this.mFWI01_0470.Location = new Point(192, 425);
			this.mFWI01_0470.Name = "mFWI01_0470";
			this.mFWI01_0470.Size = new Size(100, 18);
			this.mFWI01_0470.TabIndex = 10;
			this.mFWI01_0470.Text = "mFWI01_0470";
			//
			// mFWI01_0545
			//
			this.mFWI01_0545.Location = new Point(492, 251);
			this.mFWI01_0545.Name = "mFWI01_0545";
			this.mFWI01_0545.ReadOnly = true;
			this.mFWI01_0545.Size = new Size(100, 18);
			this.mFWI01_0545.TabIndex = 11;
			this.mFWI01_0545.Text = "mFWI01_0545";
			//
			// mFWI01_0690
			//
			this.mFWI01_0690.Location = new Point(492, 289);
			this.mFWI01_0690.Name = "mFWI01_0690";
			this.mFWI01_0690.ReadOnly = true;
			this.mFWI01_0690.Size = new Size(100, 18);
			this.mFWI01_0690.TabIndex = 12;
			this.mFWI01_0690.Text = "mFWI01_0690";
			//
			// rbFSTATE_DDEP
			//
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new Point(492, 328);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 13;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			//
			// mFWI01_0555
			//
			this.mFWI01_0555.Location = new Point(492, 384);
			this.mFWI01_0555.Name = "mFWI01_0555";
			this.mFWI01_0555.Size = new Size(100, 18);
			this.mFWI01_0555.TabIndex = 14;
			this.mFWI01_0555.Text = "mFWI01_0555";
			//
			// mFWI01_0550
			//
			this.mFWI01_0550.Location = new Point(492, 420);
			this.mFWI01_0550.Name = "mFWI01_0550";
			this.mFWI01_0550.ReadOnly = true;
			this.mFWI01_0550.Size = new Size(100, 18);
			this.mFWI01_0550.TabIndex = 15;
			this.mFWI01_0550.Text = "mFWI01_0550";
			//
			// rbFSTATE_DPAY
			//
			this.rbFSTATE_DPAY.AutoSize = true;
			this.rbFSTATE_DPAY.Location = new Point(492, 456);
			this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
			this.rbFSTATE_DPAY.Size = new Size(18, 18);
			this.rbFSTATE_DPAY.TabIndex = 16;
			this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
			//
			// sFWI01_0305F1L30
			//
			this.sFWI01_0305F1L30.Location = new Point(442, 516);
			this.sFWI01_0305F1L30.Name = "sFWI01_0305F1L30";
			this.sFWI01_0305F1L30.Size = new Size(150, 18);
			this.sFWI01_0305F1L30.TabIndex = 17;
			this.sFWI01_0305F1L30.Text = "sFWI01_0305F1L30";
			//
			// label4
			//
			this.label4.Location = new Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new Size(309, 18);
			this.label4.TabIndex = 18;
			this.label4.Text = "Wisconsin Resident State Return";
			//
			// label9
			//
			this.label9.Location = new Point(24, 546);
			this.label9.Name = "label9";
			this.label9.Size = new Size(250, 18);
			this.label9.TabIndex = 19;
			this.label9.Text = "";
			//
			// label16
			//
			this.label16.Location = new Point(24, 121);
			this.label16.Name = "label16";
			this.label16.Size = new Size(74, 18);
			this.label16.TabIndex = 20;
			this.label16.Text = "Tax district";
			//
			// label17
			//
			this.label17.Location = new Point(120, 121);
			this.label17.Name = "label17";
			this.label17.Size = new Size(350, 18);
			this.label17.TabIndex = 21;
			this.label17.Text = "Check the proper box and fill in name of city, village, or";
			//
			// label18
			//
			this.label18.Location = new Point(120, 136);
			this.label18.Name = "label18";
			this.label18.Size = new Size(350, 18);
			this.label18.TabIndex = 22;
			this.label18.Text = "town, and the county in which you lived at the end of last year";
			//
			// label20
			//
			this.label20.Location = new Point(48, 165);
			this.label20.Name = "label20";
			this.label20.Size = new Size(30, 18);
			this.label20.TabIndex = 23;
			this.label20.Text = "City";
			//
			// label21
			//
			this.label21.Location = new Point(120, 165);
			this.label21.Name = "label21";
			this.label21.Size = new Size(40, 18);
			this.label21.TabIndex = 24;
			this.label21.Text = "Village";
			//
			// label22
			//
			this.label22.Location = new Point(204, 165);
			this.label22.Name = "label22";
			this.label22.Size = new Size(35, 18);
			this.label22.TabIndex = 25;
			this.label22.Text = "Town";
			//
			// label23
			//
			this.label23.Location = new Point(300, 165);
			this.label23.Name = "label23";
			this.label23.Size = new Size(66, 18);
			this.label23.TabIndex = 26;
			this.label23.Text = "County of";
			//
			// label24
			//
			this.label24.Location = new Point(324, 203);
			this.label24.Name = "label24";
			this.label24.Size = new Size(85, 18);
			this.label24.TabIndex = 27;
			this.label24.Text = "School district";
			//
			// label1
			//
			this.label1.Location = new Point(24, 203);
			this.label1.Name = "label1";
			this.label1.Size = new Size(75, 18);
			this.label1.TabIndex = 28;
			this.label1.Text = "Fill in name:";
			//
			// label28
			//
			this.label28.Location = new Point(24, 257);
			this.label28.Name = "label28";
			this.label28.Size = new Size(160, 18);
			this.label28.TabIndex = 29;
			this.label28.Text = "State and municipal interest ";
			//
			// label2
			//
			this.label2.Location = new Point(24, 294);
			this.label2.Name = "label2";
			this.label2.Size = new Size(160, 18);
			this.label2.TabIndex = 30;
			this.label2.Text = "School property tax credit";
			//
			// label3
			//
			this.label3.Location = new Point(24, 320);
			this.label3.Name = "label3";
			this.label3.Size = new Size(160, 18);
			this.label3.TabIndex = 31;
			this.label3.Text = "Rent paid-heat included";
			//
			// label26
			//
			this.label26.Location = new Point(24, 346);
			this.label26.Name = "label26";
			this.label26.Size = new Size(160, 18);
			this.label26.TabIndex = 32;
			this.label26.Text = "Rent paid -heat not included";
			//
			// label50
			//
			this.label50.Location = new Point(24, 410);
			this.label50.Name = "label50";
			this.label50.Size = new Size(160, 18);
			this.label50.TabIndex = 33;
			this.label50.Text = "Sales and use tax due on ";
			//
			// label8
			//
			this.label8.Location = new Point(312, 251);
			this.label8.Name = "label8";
			this.label8.Size = new Size(150, 18);
			this.label8.TabIndex = 34;
			this.label8.Text = "Amount you overpaid";
			//
			// label11
			//
			this.label11.Location = new Point(312, 289);
			this.label11.Name = "label11";
			this.label11.Size = new Size(150, 18);
			this.label11.TabIndex = 35;
			this.label11.Text = "Refunded to you";
			//
			// label13
			//
			this.label13.Location = new Point(312, 369);
			this.label13.Name = "label13";
			this.label13.Size = new Size(150, 18);
			this.label13.TabIndex = 36;
			this.label13.Text = "Amount to applied to ";
			//
			// label19
			//
			this.label19.Location = new Point(312, 420);
			this.label19.Name = "label19";
			this.label19.Size = new Size(150, 18);
			this.label19.TabIndex = 37;
			this.label19.Text = "Amount you owe";
			//
			// label33
			//
			this.label33.Location = new Point(312, 328);
			this.label33.Name = "label33";
			this.label33.Size = new Size(150, 18);
			this.label33.TabIndex = 38;
			this.label33.Text = "Check here for direct ";
			//
			// label34
			//
			this.label34.Location = new Point(312, 456);
			this.label34.Name = "label34";
			this.label34.Size = new Size(150, 18);
			this.label34.TabIndex = 39;
			this.label34.Text = "Check here to pay your ";
			//
			// label35
			//
			this.label35.Location = new Point(312, 504);
			this.label35.Name = "label35";
			this.label35.Size = new Size(125, 18);
			this.label35.TabIndex = 40;
			this.label35.Text = "Name of Financial ";
			//
			// label29
			//
			this.label29.Location = new Point(24, 376);
			this.label29.Name = "label29";
			this.label29.Size = new Size(160, 18);
			this.label29.TabIndex = 41;
			this.label29.Text = "Property taxes paid on home";
			//
			// label5
			//
			this.label5.Location = new Point(24, 425);
			this.label5.Name = "label5";
			this.label5.Size = new Size(160, 18);
			this.label5.TabIndex = 42;
			this.label5.Text = "out-of-state purchases";
			//
			// label6
			//
			this.label6.Location = new Point(312, 343);
			this.label6.Name = "label6";
			this.label6.Size = new Size(150, 18);
			this.label6.TabIndex = 43;
			this.label6.Text = "deposit of your refund";
			//
			// label7
			//
			this.label7.Location = new Point(312, 384);
			this.label7.Name = "label7";
			this.label7.Size = new Size(150, 18);
			this.label7.TabIndex = 44;
			this.label7.Text = "your estimated tax";
			//
			// label10
			//
			this.label10.Location = new Point(312, 471);
			this.label10.Name = "label10";
			this.label10.Size = new Size(150, 18);
			this.label10.TabIndex = 45;
			this.label10.Text = "state tax electronically";
			//
			// label12
			//
			this.label12.Location = new Point(312, 519);
			this.label12.Name = "label12";
			this.label12.Size = new Size(125, 18);
			this.label12.TabIndex = 46;
			this.label12.Text = "Institution for Payment";
			//
			// f1040i_wi
			//
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(615, 600);
			this.Controls.Add(this.rbFWI01_0300F2CC);
			this.Controls.Add(this.rbFWI01_0300F2CV);
			this.Controls.Add(this.rbFWI01_0300F2CT);
			this.Controls.Add(this.sFST_0105);
			this.Controls.Add(this.sFWI01_0300F3L20);
			this.Controls.Add(this.mFWI01_0300F23L4);
			this.Controls.Add(this.mFWI01_0625);
			this.Controls.Add(this.mFWI01_0405);
			this.Controls.Add(this.mFWI01_0410);
			this.Controls.Add(this.mFWI01_0420);
			this.Controls.Add(this.mFWI01_0470);
			this.Controls.Add(this.mFWI01_0545);
			this.Controls.Add(this.mFWI01_0690);
			this.Controls.Add(this.rbFSTATE_DDEP);
			this.Controls.Add(this.mFWI01_0555);
			this.Controls.Add(this.mFWI01_0550);
			this.Controls.Add(this.rbFSTATE_DPAY);
			this.Controls.Add(this.sFWI01_0305F1L30);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label12);
			this.Name = "f1040i_wi";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// These three share the form as their container, so Windows Forms lets only one be checked
		/// at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton rbFWI01_0300F2CC;
		private System.Windows.Forms.RadioButton rbFWI01_0300F2CV;
		private System.Windows.Forms.RadioButton rbFWI01_0300F2CT;
		private System.Windows.Forms.ComboBox sFST_0105;
		private System.Windows.Forms.TextBox sFWI01_0300F3L20;
		private System.Windows.Forms.TextBox mFWI01_0300F23L4;
		private System.Windows.Forms.TextBox mFWI01_0625;
		private System.Windows.Forms.TextBox mFWI01_0405;
		private System.Windows.Forms.TextBox mFWI01_0410;
		private System.Windows.Forms.TextBox mFWI01_0420;
		private System.Windows.Forms.TextBox mFWI01_0470;
		/// <summary>
		/// These read-only boxes, together with mFWI01_0690 and mFWI01_0550, cannot be typed into
		/// and only display values.
		/// </summary>
		private System.Windows.Forms.TextBox mFWI01_0545;
		private System.Windows.Forms.TextBox mFWI01_0690;
		/// <summary>
		/// Despite the rb prefix, this is a CheckBox, so it toggles on its own and is not grouped
		/// with the radio buttons.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.TextBox mFWI01_0555;
		private System.Windows.Forms.TextBox mFWI01_0550;
		private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
		private System.Windows.Forms.TextBox sFWI01_0305F1L30;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
	}
}
