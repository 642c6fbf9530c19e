/*
 * Builds a fixed-layout Windows Forms dialog for entering Form 1099-DIV records. It has a list box
 * of entered forms, payer identity and address fields, one input per box from 1a to 12, and
 * Export, Import, New and Delete buttons both above the list and beside the help text at the
 * bottom. The constructor calls InitializeComponent, which creates and positions every control.
 * Each text box starts out showing its own control name.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	/// <summary>
	/// The client area is 615 by 1912 pixels, laid out as one tall column.
	/// </summary>
	public class dialog_1099divi : System.Windows.Forms.Form
	{
		/// <summary>
		/// Nothing here assigns it, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The list of the forms entered. The payer's name 1 (rF1099DIV_2020) is a text box of its
		/// own, beside its label below the list.
		/// </summary>
		private ListBox multirF1099DIV_2020;
		/// <summary>
		/// Sits right of the "Corrected (if checked)" label on the same row.
		/// </summary>
		private CheckBox rbF1099DIV_0190;
		private System.Windows.Forms.TextBox einF1099DIV_2010;
		private System.Windows.Forms.TextBox rF1099DIV_2020;
		private System.Windows.Forms.TextBox sF1099DIV_2030;
		private System.Windows.Forms.TextBox rF1099DIV_2040;
		private System.Windows.Forms.TextBox sF1099DIV_2050;
		private System.Windows.Forms.TextBox rF1099DIV_2060;
		/// <summary>
		/// Holds one item, its own name string, with nothing selected at start.
		/// </summary>
		private System.Windows.Forms.ComboBox stateF1099DIV_2070;
		private System.Windows.Forms.TextBox zipF1099DIV_2070;
		private System.Windows.Forms.TextBox sF1099DIV_0090;
		/// <summary>
		/// Matches the "2dn TIN not." label to its left.
		/// </summary>
		private CheckBox rbF1099DIV_0200;
		/// <summary>
		/// Each box input sits at x=371 on the y of its caption at x=18, one row every 48 pixels.
		/// For example, this box at y=816 pairs with "1a. Total ordinary dividends", and the next
		/// at 864 pairs with 1b.
		/// </summary>
		private System.Windows.Forms.TextBox mF1099DIV_0092;
		private System.Windows.Forms.TextBox mF1099DIV_0210;
		private CheckBox rbF1099DIV_0210A;
		private System.Windows.Forms.TextBox mF1099DIV_0095;
		private System.Windows.Forms.TextBox mF1099DIV_0105;
		private System.Windows.Forms.TextBox mF1099DIV_0110;
		/// <summary>
		/// At y=1104 this is box 2d, so field numbers do not follow box order.
		/// </summary>
		private System.Windows.Forms.TextBox mF1099DIV_0098;
		private System.Windows.Forms.TextBox mF1099DIV_0120;
		private System.Windows.Forms.TextBox mF1099DIV_0130;
		private System.Windows.Forms.TextBox mF1099DIV_0140;
		private System.Windows.Forms.TextBox mF1099DIV_0150;
		/// <summary>
		/// Box 7 takes a country name rather than an amount.
		/// </summary>
		private System.Windows.Forms.TextBox sF1099DIV_0160;
		private System.Windows.Forms.TextBox mF1099DIV_0170;
		private System.Windows.Forms.TextBox mF1099DIV_0180;
		/// <summary>
		/// Box 10, aligned with the "10. State where income tax withheld" caption.
		/// </summary>
		private System.Windows.Forms.ComboBox stateF1099DIV_9000;
		private System.Windows.Forms.TextBox mF1099DIV_9010;
		private System.Windows.Forms.TextBox mF1099DIV_9020;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button button3;
		/// <summary>
		/// The top row holds Export, Import, New and Delete at x=24, 144, 264 and 384.
		/// </summary>
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button button9;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Button button7;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Button button10;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label27;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When false, the call comes from a finalizer, and managed objects must not be
			// touched.
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			// Lets the Form release its window handle and dispose the controls it contains.
			base.Dispose( disposing );
		}

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.multirF1099DIV_2020 = new System.Windows.Forms.ListBox();
			this.rbF1099DIV_0190 = new System.Windows.Forms.CheckBox();
			this.einF1099DIV_2010 = new System.Windows.Forms.TextBox();
			this.rF1099DIV_2020 = new System.Windows.Forms.TextBox();
			this.sF1099DIV_2030 = new System.Windows.Forms.TextBox();
			this.rF1099DIV_2040 = new System.Windows.Forms.TextBox();
			this.sF1099DIV_2050 = new System.Windows.Forms.TextBox();
			this.rF1099DIV_2060 = new System.Windows.Forms.TextBox();
			this.stateF1099DIV_2070 = new System.Windows.Forms.ComboBox();
			this.zipF1099DIV_2070 = new System.Windows.Forms.TextBox();
			this.sF1099DIV_0090 = new System.Windows.Forms.TextBox();
			this.rbF1099DIV_0200 = new System.Windows.Forms.CheckBox();
			this.mF1099DIV_0092 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0210 = new System.Windows.Forms.TextBox();
			this.rbF1099DIV_0210A = new System.Windows.Forms.CheckBox();
			this.mF1099DIV_0095 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0105 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0110 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0098 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0120 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0130 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0140 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0150 = new System.Windows.Forms.TextBox();
			this.sF1099DIV_0160 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0170 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_0180 = new System.Windows.Forms.TextBox();
			this.stateF1099DIV_9000 = new System.Windows.Forms.ComboBox();
			this.mF1099DIV_9010 = new System.Windows.Forms.TextBox();
			this.mF1099DIV_9020 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label53 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.label23 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.label54 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.button7 = new System.Windows.Forms.Button();
			this.label51 = new System.Windows.Forms.Label();
			this.button10 = new System.Windows.Forms.Button();
			this.label24 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// multirF1099DIV_2020
			// 
			this.multirF1099DIV_2020.Location = new System.Drawing.Point(24, 204);
			this.multirF1099DIV_2020.Name = "multirF1099DIV_2020";
			this.multirF1099DIV_2020.Size = new System.Drawing.Size(433, 84);
			this.multirF1099DIV_2020.TabIndex = 0;
			this.multirF1099DIV_2020.Text = "multirF1099DIV_2020";
			// 
			// rbF1099DIV_0190
			// 
			this.rbF1099DIV_0190.AutoSize = true;
			this.rbF1099DIV_0190.Location = new System.Drawing.Point(306, 311);
			this.rbF1099DIV_0190.Name = "rbF1099DIV_0190";
			this.rbF1099DIV_0190.Size = new System.Drawing.Size(18, 18);
			this.rbF1099DIV_0190.TabIndex = 1;
			this.rbF1099DIV_0190.Text = "rbF1099DIV_0190";
			// 
			// einF1099DIV_2010
			// 
			this.einF1099DIV_2010.Location = new System.Drawing.Point(317, 348);
			this.einF1099DIV_2010.Name = "einF1099DIV_2010";
			this.einF1099DIV_2010.Size = new System.Drawing.Size(154, 18);
			this.einF1099DIV_2010.TabIndex = 2;
			this.einF1099DIV_2010.Text = "einF1099DIV_2010";
			// 
			// rF1099DIV_2020
			// 
			this.rF1099DIV_2020.Location = new System.Drawing.Point(198, 399);
			this.rF1099DIV_2020.Name = "rF1099DIV_2020";
			this.rF1099DIV_2020.Size = new System.Drawing.Size(273, 18);
			this.rF1099DIV_2020.TabIndex = 3;
			this.rF1099DIV_2020.Text = "rF1099DIV_2020";
			// 
			// sF1099DIV_2030
			// 
			this.sF1099DIV_2030.Location = new System.Drawing.Point(198, 450);
			this.sF1099DIV_2030.Name = "sF1099DIV_2030";
			this.sF1099DIV_2030.Size = new System.Drawing.Size(273, 18);
			this.sF1099DIV_2030.TabIndex = 4;
			this.sF1099DIV_2030.Text = "sF1099DIV_2030";
			// 
			// rF1099DIV_2040
			// 
			this.rF1099DIV_2040.Location = new System.Drawing.Point(198, 501);
			this.rF1099DIV_2040.Name = "rF1099DIV_2040";
			this.rF1099DIV_2040.Size = new System.Drawing.Size(273, 18);
			this.rF1099DIV_2040.TabIndex = 5;
			this.rF1099DIV_2040.Text = "rF1099DIV_2040";
			// 
			// sF1099DIV_2050
			// 
			this.sF1099DIV_2050.Location = new System.Drawing.Point(198, 552);
			this.sF1099DIV_2050.Name = "sF1099DIV_2050";
			this.sF1099DIV_2050.Size = new System.Drawing.Size(273, 18);
			this.sF1099DIV_2050.TabIndex = 6;
			this.sF1099DIV_2050.Text = "sF1099DIV_2050";
			// 
			// rF1099DIV_2060
			// 
			this.rF1099DIV_2060.Location = new System.Drawing.Point(198, 603);
			this.rF1099DIV_2060.Name = "rF1099DIV_2060";
			this.rF1099DIV_2060.Size = new System.Drawing.Size(273, 18);
			this.rF1099DIV_2060.TabIndex = 7;
			this.rF1099DIV_2060.Text = "rF1099DIV_2060";
			// 
			// stateF1099DIV_2070
			// 
			this.stateF1099DIV_2070.FormattingEnabled = true;
			this.stateF1099DIV_2070.Items.AddRange(new object[] {
			"stateF1099DIV_2070"});
			this.stateF1099DIV_2070.Location = new System.Drawing.Point(104, 651);
			this.stateF1099DIV_2070.Name = "stateF1099DIV_2070";
			this.stateF1099DIV_2070.Size = new System.Drawing.Size(108, 21);
			this.stateF1099DIV_2070.TabIndex = 8;
			// 
			// zipF1099DIV_2070
			// 
			this.zipF1099DIV_2070.Location = new System.Drawing.Point(381, 654);
			this.zipF1099DIV_2070.Name = "zipF1099DIV_2070";
			this.zipF1099DIV_2070.Size = new System.Drawing.Size(90, 18);
			this.zipF1099DIV_2070.TabIndex = 9;
			this.zipF1099DIV_2070.Text = "zipF1099DIV_2070";
			// 
			// sF1099DIV_0090
			// 
			this.sF1099DIV_0090.Location = new System.Drawing.Point(198, 705);
			this.sF1099DIV_0090.Name = "sF1099DIV_0090";
			this.sF1099DIV_0090.Size = new System.Drawing.Size(273, 18);
			this.sF1099DIV_0090.TabIndex = 10;
			this.sF1099DIV_0090.Text = "sF1099DIV_0090";
			// 
			// rbF1099DIV_0200
			// 
			this.rbF1099DIV_0200.AutoSize = true;
			this.rbF1099DIV_0200.Location = new System.Drawing.Point(223, 774);
			this.rbF1099DIV_0200.Name = "rbF1099DIV_0200";
			this.rbF1099DIV_0200.Size = new System.Drawing.Size(18, 18);
			this.rbF1099DIV_0200.TabIndex = 11;
			this.rbF1099DIV_0200.Text = "rbF1099DIV_0200";
			// 
			// mF1099DIV_0092
			// 
			this.mF1099DIV_0092.Location = new System.Drawing.Point(371, 816);
			this.mF1099DIV_0092.Name = "mF1099DIV_0092";
			this.mF1099DIV_0092.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0092.TabIndex = 12;
			this.mF1099DIV_0092.Text = "mF1099DIV_0092";
			// 
			// mF1099DIV_0210
			// 
			this.mF1099DIV_0210.Location = new System.Drawing.Point(371, 864);
			this.mF1099DIV_0210.Name = "mF1099DIV_0210";
			this.mF1099DIV_0210.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0210.TabIndex = 13;
			this.mF1099DIV_0210.Text = "mF1099DIV_0210";
			// 
			// rbF1099DIV_0210A
			// 
			this.rbF1099DIV_0210A.AutoSize = true;
			this.rbF1099DIV_0210A.Location = new System.Drawing.Point(371, 915);
			this.rbF1099DIV_0210A.Name = "rbF1099DIV_0210A";
			this.rbF1099DIV_0210A.Size = new System.Drawing.Size(18, 18);
			this.rbF1099DIV_0210A.TabIndex = 14;
			this.rbF1099DIV_0210A.Text = "rbF1099DIV_0210A";
			// 
			// mF1099DIV_0095
			// 
			this.mF1099DIV_0095.Location = new System.Drawing.Point(371, 960);
			this.mF1099DIV_0095.Name = "mF1099DIV_0095";
			this.mF1099DIV_0095.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0095.TabIndex = 15;
			this.mF1099DIV_0095.Text = "mF1099DIV_0095";
			// 
			// mF1099DIV_0105
			// 
			this.mF1099DIV_0105.Location = new System.Drawing.Point(371, 1008);
			this.mF1099DIV_0105.Name = "mF1099DIV_0105";
			this.mF1099DIV_0105.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0105.TabIndex = 16;
			this.mF1099DIV_0105.Text = "mF1099DIV_0105";
			// 
			// mF1099DIV_0110
			// 
			this.mF1099DIV_0110.Location = new System.Drawing.Point(371, 1056);
			this.mF1099DIV_0110.Name = "mF1099DIV_0110";
			this.mF1099DIV_0110.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0110.TabIndex = 17;
			this.mF1099DIV_0110.Text = "mF1099DIV_0110";
			// 
			// mF1099DIV_0098
			// 
			this.mF1099DIV_0098.Location = new System.Drawing.Point(371, 1104);
			this.mF1099DIV_0098.Name = "mF1099DIV_0098";
			this.mF1099DIV_0098.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0098.TabIndex = 18;
			this.mF1099DIV_0098.Text = "mF1099DIV_0098";
			// 
			// mF1099DIV_0120
			// 
			this.mF1099DIV_0120.Location = new System.Drawing.Point(371, 1152);
			this.mF1099DIV_0120.Name = "mF1099DIV_0120";
			this.mF1099DIV_0120.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0120.TabIndex = 19;
			this.mF1099DIV_0120.Text = "mF1099DIV_0120";
			// 
			// mF1099DIV_0130
			// 
			this.mF1099DIV_0130.Location = new System.Drawing.Point(371, 1200);
			this.mF1099DIV_0130.Name = "mF1099DIV_0130";
			this.mF1099DIV_0130.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0130.TabIndex = 20;
			this.mF1099DIV_0130.Text = "mF1099DIV_0130";
			// 
			// mF1099DIV_0140
			// 
			this.mF1099DIV_0140.Location = new System.Drawing.Point(371, 1248);
			this.mF1099DIV_0140.Name = "mF1099DIV_0140";
			this.mF1099DIV_0140.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0140.TabIndex = 21;
			this.mF1099DIV_0140.Text = "mF1099DIV_0140";
			// 
			// mF1099DIV_0150
			// 
			this.mF1099DIV_0150.Location = new System.Drawing.Point(371, 1296);
			this.mF1099DIV_0150.Name = "mF1099DIV_0150";
			this.mF1099DIV_0150.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0150.TabIndex = 22;
			this.mF1099DIV_0150.Text = "mF1099DIV_0150";
			// 
			// sF1099DIV_0160
			// 
			this.sF1099DIV_0160.Location = new System.Drawing.Point(371, 1344);
			this.sF1099DIV_0160.Name = "sF1099DIV_0160";
			this.sF1099DIV_0160.Size = new System.Drawing.Size(100, 18);
			this.sF1099DIV_0160.TabIndex = 23;
			this.sF1099DIV_0160.Text = "sF1099DIV_0160";
			// 
			// mF1099DIV_0170
			// 
			this.mF1099DIV_0170.Location = new System.Drawing.Point(371, 1392);
			this.mF1099DIV_0170.Name = "mF1099DIV_0170";
			this.mF1099DIV_0170.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0170.TabIndex = 24;
			this.mF1099DIV_0170.Text = "mF1099DIV_0170";
			// 
			// mF1099DIV_0180
			// 
			this.mF1099DIV_0180.Location = new System.Drawing.Point(371, 1440);
			this.mF1099DIV_0180.Name = "mF1099DIV_0180";
			this.mF1099DIV_0180.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_0180.TabIndex = 25;
			this.mF1099DIV_0180.Text = "mF1099DIV_0180";
			// 
			// stateF1099DIV_9000
			// 
			this.stateF1099DIV_9000.FormattingEnabled = true;
			this.stateF1099DIV_9000.Items.AddRange(new object[] {
			"stateF1099DIV_9000"});
			this.stateF1099DIV_9000.Location = new System.Drawing.Point(371, 1485);
			this.stateF1099DIV_9000.Name = "stateF1099DIV_9000";
			this.stateF1099DIV_9000.Size = new System.Drawing.Size(108, 21);
			this.stateF1099DIV_9000.TabIndex = 26;
			// 
			// mF1099DIV_9010
			// 
			this.mF1099DIV_9010.Location = new System.Drawing.Point(371, 1536);
			this.mF1099DIV_9010.Name = "mF1099DIV_9010";
			this.mF1099DIV_9010.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_9010.TabIndex = 27;
			this.mF1099DIV_9010.Text = "mF1099DIV_9010";
			// 
			// mF1099DIV_9020
			// 
			this.mF1099DIV_9020.Location = new System.Drawing.Point(371, 1584);
			this.mF1099DIV_9020.Name = "mF1099DIV_9020";
			this.mF1099DIV_9020.Size = new System.Drawing.Size(100, 18);
			this.mF1099DIV_9020.TabIndex = 28;
			this.mF1099DIV_9020.Text = "mF1099DIV_9020";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(18, 351);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(223, 15);
			this.label2.TabIndex = 29;
			this.label2.Text = "Payer\'s identification number";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(18, 1104);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(323, 18);
			this.label13.TabIndex = 30;
			this.label13.Text = "2d. 28% rate gain";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(24, 1844);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(323, 18);
			this.label57.TabIndex = 31;
			this.label57.Text = "";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(18, 705);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(175, 18);
			this.label21.TabIndex = 32;
			this.label21.Text = "Account number (required)";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(18, 1248);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(323, 18);
			this.label10.TabIndex = 33;
			this.label10.Text = "5. Investment expenses";
			// 
			// label32
			// 
			this.label32.Location = new System.Drawing.Point(18, 1488);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(323, 18);
			this.label32.TabIndex = 34;
			this.label32.Text = "10. State where income tax withheld";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(396, 1761);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(74, 20);
			this.button1.TabIndex = 35;
			this.button1.Text = "Delete";
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(36, 1680);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(313, 12);
			this.label53.TabIndex = 36;
			this.label53.Text = "Use the IMPORT button to import your data from your ";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(18, 1152);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(323, 18);
			this.label17.TabIndex = 37;
			this.label17.Text = "3. Nondividend distributions";
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(396, 1722);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(74, 20);
			this.button3.TabIndex = 38;
			this.button3.Text = "New";
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(24, 162);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(74, 20);
			this.button6.TabIndex = 39;
			this.button6.Text = "Export";
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(264, 162);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(74, 20);
			this.button9.TabIndex = 40;
			this.button9.Text = "New";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(18, 1344);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(323, 18);
			this.label23.TabIndex = 41;
			this.label23.Text = "7. Foreign country or U.S. possession";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(18, 602);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(22, 19);
			this.label5.TabIndex = 42;
			this.label5.Text = "City";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(18, 816);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(323, 18);
			this.label19.TabIndex = 43;
			this.label19.Text = "1a. Total ordinary dividends";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(18, 505);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(175, 14);
			this.label4.TabIndex = 44;
			this.label4.Text = "Street address 1 (include ap. #)";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(18, 960);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(323, 18);
			this.label12.TabIndex = 45;
			this.label12.Text = "2a. Total capital gain distribution";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(18, 1584);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(323, 18);
			this.label34.TabIndex = 46;
			this.label34.Text = "12. Local income tax withheld";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(168, 312);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(139, 17);
			this.label20.TabIndex = 47;
			this.label20.Text = "Corrected (if checked)";
			// 
			// label31
			// 
			this.label31.Location = new System.Drawing.Point(36, 1781);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(313, 12);
			this.label31.TabIndex = 48;
			this.label31.Text = "press DELETE";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(36, 1734);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(313, 12);
			this.label42.TabIndex = 49;
			this.label42.Text = "edit from the list box above";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(36, 1656);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(313, 12);
			this.label52.TabIndex = 50;
			this.label52.Text = "spreadsheet as a CSV file.  ";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(18, 1056);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(323, 18);
			this.label16.TabIndex = 51;
			this.label16.Text = "2c. Section 1202 gain";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 84);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(396, 18);
			this.label1.TabIndex = 52;
			this.label1.Text = "+Form 1099-DIV, Dividends and Distribution";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(24, 132);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(500, 15);
			this.label26.TabIndex = 53;
			this.label26.Text = "See explanation for each button at the bottom of this page.";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(18, 1296);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(323, 18);
			this.label25.TabIndex = 54;
			this.label25.Text = "6. Foreign tax paid";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(268, 656);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(55, 16);
			this.label9.TabIndex = 55;
			this.label9.Text = "Zip Code";
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(396, 1683);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(74, 20);
			this.button4.TabIndex = 56;
			this.button4.Text = "Import";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(18, 1392);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(323, 18);
			this.label22.TabIndex = 57;
			this.label22.Text = "8. Cash liquidation distribution";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(18, 555);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(118, 15);
			this.label7.TabIndex = 58;
			this.label7.Text = "Street address 2";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(18, 402);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(118, 15);
			this.label3.TabIndex = 59;
			this.label3.Text = "Payer\'s name 1";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(18, 1008);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(323, 18);
			this.label15.TabIndex = 60;
			this.label15.Text = "2b. Unrecap. sec. 1250 gain";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(18, 732);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(500, 18);
			this.label35.TabIndex = 61;
			this.label35.Text = "If you do not provide an account, a unique account number will be assigned to yo" +
			"u.";
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(18, 1536);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(323, 18);
			this.label33.TabIndex = 62;
			this.label33.Text = "11. State income tax withheld amount";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(396, 1644);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(74, 20);
			this.button2.TabIndex = 63;
			this.button2.Text = "Export";
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(36, 1692);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(313, 12);
			this.label54.TabIndex = 64;
			this.label54.Text = "spreadsheet as a CSV file.  ";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(18, 1200);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(323, 18);
			this.label18.TabIndex = 65;
			this.label18.Text = "4. Federal income tax withheld";
			// 
			// label50
			// 
			this.label50.Location = new System.Drawing.Point(36, 1769);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(313, 12);
			this.label50.TabIndex = 66;
			this.label50.Text = "To completely delete a form select a form below and ";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(36, 1722);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(313, 12);
			this.label41.TabIndex = 67;
			this.label41.Text = "Press NEW to add a new form or select a form to";
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(144, 162);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(74, 20);
			this.button7.TabIndex = 68;
			this.button7.Text = "Import";
			// 
			// label51
			// 
			this.label51.Location = new System.Drawing.Point(36, 1644);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(313, 12);
			this.label51.TabIndex = 69;
			this.label51.Text = "Use the EXPORT button to export your data to your ";
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(384, 162);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(74, 20);
			this.button10.TabIndex = 70;
			this.button10.Text = "Delete";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(18, 1440);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(323, 18);
			this.label24.TabIndex = 71;
			this.label24.Text = "9. Noncash liquidation distribution";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(18, 657);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(30, 15);
			this.label8.TabIndex = 72;
			this.label8.Text = "State";
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(18, 864);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(323, 18);
			this.label29.TabIndex = 73;
			this.label29.Text = "1b. Qualified dividends";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(151, 774);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(72, 18);
			this.label11.TabIndex = 74;
			this.label11.Text = "2dn TIN not.";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(18, 453);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(118, 15);
			this.label6.TabIndex = 75;
			this.label6.Text = "Payer\'s name 2";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(18, 900);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(323, 18);
			this.label14.TabIndex = 76;
			this.label14.Text = "Check if qualified dividends on line 1b are included ";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(18, 915);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(323, 18);
			this.label27.TabIndex = 77;
			this.label27.Text = "on line 1a";
			// 
			// dialog_1099divi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 1912);
			this.Controls.Add(this.multirF1099DIV_2020);
			this.Controls.Add(this.rbF1099DIV_0190);
			this.Controls.Add(this.einF1099DIV_2010);
			this.Controls.Add(this.rF1099DIV_2020);
			this.Controls.Add(this.sF1099DIV_2030);
			this.Controls.Add(this.rF1099DIV_2040);
			this.Controls.Add(this.sF1099DIV_2050);
			this.Controls.Add(this.rF1099DIV_2060);
			this.Controls.Add(this.stateF1099DIV_2070);
			this.Controls.Add(this.zipF1099DIV_2070);
			this.Controls.Add(this.sF1099DIV_0090);
			this.Controls.Add(this.rbF1099DIV_0200);
			this.Controls.Add(this.mF1099DIV_0092);
			this.Controls.Add(this.mF1099DIV_0210);
			this.Controls.Add(this.rbF1099DIV_0210A);
			this.Controls.Add(this.mF1099DIV_0095);
			this.Controls.Add(this.mF1099DIV_0105);
			this.Controls.Add(this.mF1099DIV_0110);
			this.Controls.Add(this.mF1099DIV_0098);
			this.Controls.Add(this.mF1099DIV_0120);
			this.Controls.Add(this.mF1099DIV_0130);
			this.Controls.Add(this.mF1099DIV_0140);
			this.Controls.Add(this.mF1099DIV_0150);
			this.Controls.Add(this.sF1099DIV_0160);
			this.Controls.Add(this.mF1099DIV_0170);
			this.Controls.Add(this.mF1099DIV_0180);
			this.Controls.Add(this.stateF1099DIV_9000);
			this.Controls.Add(this.mF1099DIV_9010);
			this.Controls.Add(this.mF1099DIV_9020);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label57);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label32);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.label52);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.label54);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.label50);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.label51);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label27);
			this.Name = "1099divi";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
#endregion

		public dialog_1099divi()
		{
			// Must run before any control field is read, since every field is null until then.
			InitializeComponent();
		}
	}
}
