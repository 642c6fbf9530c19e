/*
 * Lays out a single tall sheet of income and payment amounts split between husband and wife, each
 * row pairing a caption at x=24 with a 100-wide text box at x=372 on the same y, rows about 50
 * pixels apart. Only boxes 0010–0040 and 0140–0170 accept typing; the others are read-only.
 */
namespace SolmeNex
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public class dialog_f1040_alloc : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private TextBox mFALLC_0010;
		private TextBox mFALLC_0020;
		private TextBox mFALLC_0030;
		private TextBox mFALLC_0040;
		private TextBox mFALLC_0050;
		private TextBox mFALLC_0060;
		private TextBox mFALLC_0070;
		private TextBox mFALLC_0080;
		private TextBox mFALLC_0090;
		private TextBox mFALLC_0100;
		private TextBox mFALLC_0110;
		private TextBox mFALLC_0120;
		private TextBox mFALLC_0130;
		private Label label1;
		private Label label5;
		private Label label6;
		private Label label18;
		private Label label47;
		private Label label48;
		private Label label49;
		private Label label51;
		private Label label77;
		private Label label80;
		private Label label81;
		private Label label50;
		private Label label82;
		private Label label98;
		private Label label99;
		private Label label107;
		private TextBox mFALLC_0140;
		private TextBox mFALLC_0150;
		private TextBox mFALLC_0160;
		private TextBox mFALLC_0170;
		private TextBox mFALLC_0180;
		private TextBox mFALLC_0190;
		private TextBox mFALLC_0200;
		private TextBox mFALLC_0210;
		private TextBox mFALLC_0220;
		private TextBox mFALLC_0230;
		private TextBox mFALLC_0240;
		private TextBox mFALLC_0250;
		private TextBox mFALLC_0260;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private Label label12;
		private Label label13;
		private Label label14;
		private Label label15;
		private Label label16;
		private TextBox mFALLC_0270;
		private TextBox mFALLC_0280;
		private TextBox mFALLC_0290;
		private TextBox mFALLC_0300;
		private Label label17;
		private Label label19;
		private Label label20;
		private Label label21;

		public dialog_f1040_alloc()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the component container only when called from code and one exists, then lets
		/// the base form dispose its child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Each text box starts with its own name as its text, so an unfilled field shows, for
		/// example, mFALLC_0010. Captions match boxes only by equal y, such as Total wages and
		/// mFALLC_0010 at 161.
		/// </summary>
		private void InitializeComponent()
		{
			this.mFALLC_0010 = new System.Windows.Forms.TextBox();
			this.mFALLC_0020 = new System.Windows.Forms.TextBox();
			this.mFALLC_0030 = new System.Windows.Forms.TextBox();
			this.mFALLC_0040 = new System.Windows.Forms.TextBox();
			this.mFALLC_0050 = new System.Windows.Forms.TextBox();
			this.mFALLC_0060 = new System.Windows.Forms.TextBox();
			this.mFALLC_0070 = new System.Windows.Forms.TextBox();
			this.mFALLC_0080 = new System.Windows.Forms.TextBox();
			this.mFALLC_0090 = new System.Windows.Forms.TextBox();
			this.mFALLC_0100 = new System.Windows.Forms.TextBox();
			this.mFALLC_0110 = new System.Windows.Forms.TextBox();
			this.mFALLC_0120 = new System.Windows.Forms.TextBox();
			this.mFALLC_0130 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.label81 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label82 = new System.Windows.Forms.Label();
			this.label98 = new System.Windows.Forms.Label();
			this.label99 = new System.Windows.Forms.Label();
			this.label107 = new System.Windows.Forms.Label();
			this.mFALLC_0140 = new System.Windows.Forms.TextBox();
			this.mFALLC_0150 = new System.Windows.Forms.TextBox();
			this.mFALLC_0160 = new System.Windows.Forms.TextBox();
			this.mFALLC_0170 = new System.Windows.Forms.TextBox();
			this.mFALLC_0180 = new System.Windows.Forms.TextBox();
			this.mFALLC_0190 = new System.Windows.Forms.TextBox();
			this.mFALLC_0200 = new System.Windows.Forms.TextBox();
			this.mFALLC_0210 = new System.Windows.Forms.TextBox();
			this.mFALLC_0220 = new System.Windows.Forms.TextBox();
			this.mFALLC_0230 = new System.Windows.Forms.TextBox();
			this.mFALLC_0240 = new System.Windows.Forms.TextBox();
			this.mFALLC_0250 = new System.Windows.Forms.TextBox();
			this.mFALLC_0260 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.mFALLC_0270 = new System.Windows.Forms.TextBox();
			this.mFALLC_0280 = new System.Windows.Forms.TextBox();
			this.mFALLC_0290 = new System.Windows.Forms.TextBox();
			this.mFALLC_0300 = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mFALLC_0010
			// 
			this.mFALLC_0010.Location = new System.Drawing.Point(372, 161);
			this.mFALLC_0010.Name = "mFALLC_0010";
			this.mFALLC_0010.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0010.TabIndex = 0;
			this.mFALLC_0010.Text = "mFALLC_0010";
			// 
			// mFALLC_0020
			// 
			this.mFALLC_0020.Location = new System.Drawing.Point(372, 211);
			this.mFALLC_0020.Name = "mFALLC_0020";
			this.mFALLC_0020.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0020.TabIndex = 1;
			this.mFALLC_0020.Text = "mFALLC_0020";
			// 
			// mFALLC_0030
			// 
			this.mFALLC_0030.Location = new System.Drawing.Point(372, 261);
			this.mFALLC_0030.Name = "mFALLC_0030";
			this.mFALLC_0030.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0030.TabIndex = 2;
			this.mFALLC_0030.Text = "mFALLC_0030";
			// 
			// mFALLC_0040
			// 
			this.mFALLC_0040.Location = new System.Drawing.Point(372, 311);
			this.mFALLC_0040.Name = "mFALLC_0040";
			this.mFALLC_0040.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0040.TabIndex = 3;
			this.mFALLC_0040.Text = "mFALLC_0040";
			// 
			// mFALLC_0050
			// 
			this.mFALLC_0050.Location = new System.Drawing.Point(372, 361);
			this.mFALLC_0050.Name = "mFALLC_0050";
			this.mFALLC_0050.ReadOnly = true;
			this.mFALLC_0050.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0050.TabIndex = 4;
			this.mFALLC_0050.Text = "mFALLC_0050";
			// 
			// mFALLC_0060
			// 
			this.mFALLC_0060.Location = new System.Drawing.Point(372, 411);
			this.mFALLC_0060.Name = "mFALLC_0060";
			this.mFALLC_0060.ReadOnly = true;
			this.mFALLC_0060.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0060.TabIndex = 5;
			this.mFALLC_0060.Text = "mFALLC_0060";
			// 
			// mFALLC_0070
			// 
			this.mFALLC_0070.Location = new System.Drawing.Point(372, 461);
			this.mFALLC_0070.Name = "mFALLC_0070";
			this.mFALLC_0070.ReadOnly = true;
			this.mFALLC_0070.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0070.TabIndex = 6;
			this.mFALLC_0070.Text = "mFALLC_0070";
			// 
			// mFALLC_0080
			// 
			this.mFALLC_0080.Location = new System.Drawing.Point(372, 511);
			this.mFALLC_0080.Name = "mFALLC_0080";
			this.mFALLC_0080.ReadOnly = true;
			this.mFALLC_0080.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0080.TabIndex = 7;
			this.mFALLC_0080.Text = "mFALLC_0080";
			// 
			// mFALLC_0090
			// 
			this.mFALLC_0090.Location = new System.Drawing.Point(372, 561);
			this.mFALLC_0090.Name = "mFALLC_0090";
			this.mFALLC_0090.ReadOnly = true;
			this.mFALLC_0090.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0090.TabIndex = 8;
			this.mFALLC_0090.Text = "mFALLC_0090";
			// 
			// mFALLC_0100
			// 
			this.mFALLC_0100.Location = new System.Drawing.Point(372, 611);
			this.mFALLC_0100.Name = "mFALLC_0100";
			this.mFALLC_0100.ReadOnly = true;
			this.mFALLC_0100.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0100.TabIndex = 9;
			this.mFALLC_0100.Text = "mFALLC_0100";
			// 
			// mFALLC_0110
			// 
			this.mFALLC_0110.Location = new System.Drawing.Point(372, 661);
			this.mFALLC_0110.Name = "mFALLC_0110";
			this.mFALLC_0110.ReadOnly = true;
			this.mFALLC_0110.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0110.TabIndex = 10;
			this.mFALLC_0110.Text = "mFALLC_0110";
			// 
			// mFALLC_0120
			// 
			this.mFALLC_0120.Location = new System.Drawing.Point(372, 711);
			this.mFALLC_0120.Name = "mFALLC_0120";
			this.mFALLC_0120.ReadOnly = true;
			this.mFALLC_0120.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0120.TabIndex = 11;
			this.mFALLC_0120.Text = "mFALLC_0120";
			// 
			// mFALLC_0130
			// 
			this.mFALLC_0130.Location = new System.Drawing.Point(372, 761);
			this.mFALLC_0130.Name = "mFALLC_0130";
			this.mFALLC_0130.ReadOnly = true;
			this.mFALLC_0130.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0130.TabIndex = 12;
			this.mFALLC_0130.Text = "mFALLC_0130";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(336, 18);
			this.label1.TabIndex = 13;
			this.label1.Text = "Form 1040 - U.S. Individual Income Tax Return";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 511);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(300, 18);
			this.label5.TabIndex = 14;
			this.label5.Text = "Husband dividends";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 611);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(300, 18);
			this.label6.TabIndex = 15;
			this.label6.Text = "Total State income tax refund";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(24, 561);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(300, 18);
			this.label18.TabIndex = 16;
			this.label18.Text = "Wife dividends";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(24, 261);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(300, 18);
			this.label47.TabIndex = 17;
			this.label47.Text = "Wife wages";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(24, 311);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(300, 18);
			this.label48.TabIndex = 18;
			this.label48.Text = "Total income interest";
			// 
			// label49
			// 
			this.label49.Location = new System.Drawing.Point(24, 411);
			this.label49.Name = "label49";
			this.label49.Size = new System.Drawing.Size(300, 18);
			this.label49.TabIndex = 19;
			this.label49.Text = "Wife interest income";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(24, 461);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(300, 18);
			this.label51.TabIndex = 20;
			this.label51.Text = "Total dividends";
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(24, 1715);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(330, 18);
			this.label77.TabIndex = 21;
			this.label77.Text = "";
			// 
			// label80
			// 
			this.label80.Location = new System.Drawing.Point(24, 161);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(300, 18);
			this.label80.TabIndex = 22;
			this.label80.Text = "Total wages";
			// 
			// label81
			// 
			this.label81.Location = new System.Drawing.Point(24, 361);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(300, 18);
			this.label81.TabIndex = 23;
			this.label81.Text = "Husband interest income";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(24, 711);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(300, 18);
			this.label50.TabIndex = 24;
			this.label50.Text = "Wife State income tax refund";
			// 
			// label82
			// 
			this.label82.Location = new System.Drawing.Point(24, 108);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(336, 18);
			this.label82.TabIndex = 25;
			this.label82.Text = "Allocation Section";
			// 
			// label98
			// 
			this.label98.Location = new System.Drawing.Point(24, 661);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(300, 18);
			this.label98.TabIndex = 26;
			this.label98.Text = "Husband State income tax refund";
			// 
			// label99
			// 
			this.label99.Location = new System.Drawing.Point(24, 761);
			this.label99.Name = "label99";
			this.label99.Size = new System.Drawing.Size(300, 18);
			this.label99.TabIndex = 27;
			this.label99.Text = "Total capital gains";
			// 
			// label107
			// 
			this.label107.Location = new System.Drawing.Point(24, 211);
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size(300, 18);
			this.label107.TabIndex = 28;
			this.label107.Text = "Husband wages";
			// 
			// mFALLC_0140
			// 
			this.mFALLC_0140.Location = new System.Drawing.Point(372, 811);
			this.mFALLC_0140.Name = "mFALLC_0140";
			this.mFALLC_0140.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0140.TabIndex = 29;
			this.mFALLC_0140.Text = "mFALLC_0140";
			// 
			// mFALLC_0150
			// 
			this.mFALLC_0150.Location = new System.Drawing.Point(372, 861);
			this.mFALLC_0150.Name = "mFALLC_0150";
			this.mFALLC_0150.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0150.TabIndex = 30;
			this.mFALLC_0150.Text = "mFALLC_0150";
			// 
			// mFALLC_0160
			// 
			this.mFALLC_0160.Location = new System.Drawing.Point(372, 911);
			this.mFALLC_0160.Name = "mFALLC_0160";
			this.mFALLC_0160.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0160.TabIndex = 31;
			this.mFALLC_0160.Text = "mFALLC_0160";
			// 
			// mFALLC_0170
			// 
			this.mFALLC_0170.Location = new System.Drawing.Point(372, 961);
			this.mFALLC_0170.Name = "mFALLC_0170";
			this.mFALLC_0170.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0170.TabIndex = 32;
			this.mFALLC_0170.Text = "mFALLC_0170";
			// 
			// mFALLC_0180
			// 
			this.mFALLC_0180.Location = new System.Drawing.Point(372, 1011);
			this.mFALLC_0180.Name = "mFALLC_0180";
			this.mFALLC_0180.ReadOnly = true;
			this.mFALLC_0180.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0180.TabIndex = 33;
			this.mFALLC_0180.Text = "mFALLC_0180";
			// 
			// mFALLC_0190
			// 
			this.mFALLC_0190.Location = new System.Drawing.Point(372, 1064);
			this.mFALLC_0190.Name = "mFALLC_0190";
			this.mFALLC_0190.ReadOnly = true;
			this.mFALLC_0190.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0190.TabIndex = 34;
			this.mFALLC_0190.Text = "mFALLC_0190";
			// 
			// mFALLC_0200
			// 
			this.mFALLC_0200.Location = new System.Drawing.Point(372, 1115);
			this.mFALLC_0200.Name = "mFALLC_0200";
			this.mFALLC_0200.ReadOnly = true;
			this.mFALLC_0200.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0200.TabIndex = 35;
			this.mFALLC_0200.Text = "mFALLC_0200";
			// 
			// mFALLC_0210
			// 
			this.mFALLC_0210.Location = new System.Drawing.Point(372, 1166);
			this.mFALLC_0210.Name = "mFALLC_0210";
			this.mFALLC_0210.ReadOnly = true;
			this.mFALLC_0210.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0210.TabIndex = 36;
			this.mFALLC_0210.Text = "mFALLC_0210";
			// 
			// mFALLC_0220
			// 
			this.mFALLC_0220.Location = new System.Drawing.Point(372, 1217);
			this.mFALLC_0220.Name = "mFALLC_0220";
			this.mFALLC_0220.ReadOnly = true;
			this.mFALLC_0220.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0220.TabIndex = 37;
			this.mFALLC_0220.Text = "mFALLC_0220";
			// 
			// mFALLC_0230
			// 
			this.mFALLC_0230.Location = new System.Drawing.Point(372, 1268);
			this.mFALLC_0230.Name = "mFALLC_0230";
			this.mFALLC_0230.ReadOnly = true;
			this.mFALLC_0230.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0230.TabIndex = 38;
			this.mFALLC_0230.Text = "mFALLC_0230";
			// 
			// mFALLC_0240
			// 
			this.mFALLC_0240.Location = new System.Drawing.Point(372, 1319);
			this.mFALLC_0240.Name = "mFALLC_0240";
			this.mFALLC_0240.ReadOnly = true;
			this.mFALLC_0240.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0240.TabIndex = 39;
			this.mFALLC_0240.Text = "mFALLC_0240";
			// 
			// mFALLC_0250
			// 
			this.mFALLC_0250.Location = new System.Drawing.Point(372, 1370);
			this.mFALLC_0250.Name = "mFALLC_0250";
			this.mFALLC_0250.ReadOnly = true;
			this.mFALLC_0250.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0250.TabIndex = 40;
			this.mFALLC_0250.Text = "mFALLC_0250";
			// 
			// mFALLC_0260
			// 
			this.mFALLC_0260.Location = new System.Drawing.Point(372, 1421);
			this.mFALLC_0260.Name = "mFALLC_0260";
			this.mFALLC_0260.ReadOnly = true;
			this.mFALLC_0260.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0260.TabIndex = 41;
			this.mFALLC_0260.Text = "mFALLC_0260";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 1166);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(300, 18);
			this.label2.TabIndex = 42;
			this.label2.Text = "Wife Rents/ Royalties/ Partnership/ Estates/ Trusts";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 1268);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(300, 18);
			this.label3.TabIndex = 43;
			this.label3.Text = "Husband other income";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 1217);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(300, 18);
			this.label4.TabIndex = 44;
			this.label4.Text = "Total other income";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(24, 911);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(300, 18);
			this.label7.TabIndex = 45;
			this.label7.Text = "Total pension income";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 961);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(300, 18);
			this.label8.TabIndex = 46;
			this.label8.Text = "Husband pension income";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 1064);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(300, 18);
			this.label9.TabIndex = 47;
			this.label9.Text = "Total Rents/ Royalties/ Partnership/ Estates/ Trusts";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 1115);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(310, 18);
			this.label10.TabIndex = 48;
			this.label10.Text = "Husband Rents/ Royalties/ Partnership/ Estates/ Trusts";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 811);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(300, 18);
			this.label11.TabIndex = 49;
			this.label11.Text = "Husband capital gains and losses";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(24, 1011);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(300, 18);
			this.label12.TabIndex = 50;
			this.label12.Text = "Wife pension income";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(24, 1370);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(300, 18);
			this.label13.TabIndex = 51;
			this.label13.Text = "Total income";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(24, 1319);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(300, 18);
			this.label14.TabIndex = 52;
			this.label14.Text = "Wife other income";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(24, 1421);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(300, 18);
			this.label15.TabIndex = 53;
			this.label15.Text = "Husband total income";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(24, 861);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(300, 18);
			this.label16.TabIndex = 54;
			this.label16.Text = "Wife capital gains and losses";
			// 
			// mFALLC_0270
			// 
			this.mFALLC_0270.Location = new System.Drawing.Point(372, 1472);
			this.mFALLC_0270.Name = "mFALLC_0270";
			this.mFALLC_0270.ReadOnly = true;
			this.mFALLC_0270.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0270.TabIndex = 55;
			this.mFALLC_0270.Text = "mFALLC_0270";
			// 
			// mFALLC_0280
			// 
			this.mFALLC_0280.Location = new System.Drawing.Point(372, 1523);
			this.mFALLC_0280.Name = "mFALLC_0280";
			this.mFALLC_0280.ReadOnly = true;
			this.mFALLC_0280.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0280.TabIndex = 56;
			this.mFALLC_0280.Text = "mFALLC_0280";
			// 
			// mFALLC_0290
			// 
			this.mFALLC_0290.Location = new System.Drawing.Point(372, 1574);
			this.mFALLC_0290.Name = "mFALLC_0290";
			this.mFALLC_0290.ReadOnly = true;
			this.mFALLC_0290.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0290.TabIndex = 57;
			this.mFALLC_0290.Text = "mFALLC_0290";
			// 
			// mFALLC_0300
			// 
			this.mFALLC_0300.Location = new System.Drawing.Point(372, 1625);
			this.mFALLC_0300.Name = "mFALLC_0300";
			this.mFALLC_0300.ReadOnly = true;
			this.mFALLC_0300.Size = new System.Drawing.Size(100, 18);
			this.mFALLC_0300.TabIndex = 58;
			this.mFALLC_0300.Text = "mFALLC_0300";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(24, 1472);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(300, 18);
			this.label17.TabIndex = 59;
			this.label17.Text = "Wife total income";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(24, 1574);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(300, 18);
			this.label19.TabIndex = 60;
			this.label19.Text = "Husband payments";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(24, 1523);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(300, 18);
			this.label20.TabIndex = 61;
			this.label20.Text = "Total payments";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(24, 1625);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(300, 18);
			this.label21.TabIndex = 62;
			this.label21.Text = "Wife payments";
			// 
			// dialog_f1040_alloc
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 1803);
			this.Controls.Add(this.mFALLC_0010);
			this.Controls.Add(this.mFALLC_0020);
			this.Controls.Add(this.mFALLC_0030);
			this.Controls.Add(this.mFALLC_0040);
			this.Controls.Add(this.mFALLC_0050);
			this.Controls.Add(this.mFALLC_0060);
			this.Controls.Add(this.mFALLC_0070);
			this.Controls.Add(this.mFALLC_0080);
			this.Controls.Add(this.mFALLC_0090);
			this.Controls.Add(this.mFALLC_0100);
			this.Controls.Add(this.mFALLC_0110);
			this.Controls.Add(this.mFALLC_0120);
			this.Controls.Add(this.mFALLC_0130);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.label48);
			this.Controls.Add(this.label49);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.label77);
			this.Controls.Add(this.label80);
			this.Controls.Add(this.label81);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label82);
			this.Controls.Add(this.label98);
			this.Controls.Add(this.label99);
			this.Controls.Add(this.label107);
			this.Controls.Add(this.mFALLC_0140);
			this.Controls.Add(this.mFALLC_0150);
			this.Controls.Add(this.mFALLC_0160);
			this.Controls.Add(this.mFALLC_0170);
			this.Controls.Add(this.mFALLC_0180);
			this.Controls.Add(this.mFALLC_0190);
			this.Controls.Add(this.mFALLC_0200);
			this.Controls.Add(this.mFALLC_0210);
			this.Controls.Add(this.mFALLC_0220);
			this.Controls.Add(this.mFALLC_0230);
			this.Controls.Add(this.mFALLC_0240);
			this.Controls.Add(this.mFALLC_0250);
			this.Controls.Add(this.mFALLC_0260);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.mFALLC_0270);
			this.Controls.Add(this.mFALLC_0280);
			this.Controls.Add(this.mFALLC_0290);
			this.Controls.Add(this.mFALLC_0300);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label21);
			this.Name = "f1040_alloc";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
	}
}
