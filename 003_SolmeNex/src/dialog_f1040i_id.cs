/*
 * Builds a tall Windows Forms layout of Idaho return and schedule rows, most pairing a label at
 * x=36 with a checkbox at x=576 and then buttons whose text carries a page path after the hyphen.
 * The constructor calls InitializeComponent once to create and place every control.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
   public class dialog_f1040i_id : Form
   {
      /// <summary>
      /// InitializeComponent never assigns this, so Dispose skips it.
      /// </summary>
      private IContainer components;	
	private Label label4;
	private CheckBox rbFID40_0305F20CA;
	private Label label8;
	private Button button10;
	private Label label9;
	private Button button7;
	private CheckBox rbFID40_0305F20CB;
	private Label label1;
	private Button button1;
	private Button button2;
	private CheckBox rbFID49;
	private Label label2;
	private Button button3;
	private CheckBox rbFID49C;
	private Label label3;
	private Button button4;
	private CheckBox rbFID49E;
	private Label label5;
	private Button button5;
	private Label label6;
	private CheckBox rbFID49R;
	private Label label7;
	private Button button6;
	private CheckBox rbFID55;
	private Label label10;
	private Button button8;
	private Button button9;
	private CheckBox rbFID56;
	private Label label11;
	private Button button11;
	private CheckBox rbFID67;
	private Label label12;
	private Button button12;
	private CheckBox rbFID39R;
	private CheckBox rbFID39NR;
	private Label label13;
	private Button button14;
	private Button button15;
	private Label label14;
	private Button button16;
	private Label label15;
	private CheckBox rbFID68;
	private Label label16;
	private Button button17;
	private CheckBox rbFID68R;
	private Label label17;
	private Button button19;
	private CheckBox rbFID69;
	private Label label18;
	private Button button20;
	private CheckBox rbFID69R;
	private Label label19;
	private Button button22;
	private CheckBox rbFID75;
	private Label label20;
	private Button button23;
	private Button button24;
	private Button button25;
	private Button button26;
	private Label label22;
	private CheckBox rbFIDCG;
	private CheckBox rbFID44;
	private Label label23;
	private Button button27;
	private Button button28;
	private Button button29;
	private Label label21;
	private CheckBox rbFIDSTMT;
	private Button button30;
      public dialog_f1040i_id()
      {
         // Every control field stays null until this runs.
         InitializeComponent();
      }

      #region Windows Form designer generated code
      protected override void Dispose(bool disposing)
      {
         // The disposing check keeps managed cleanup out of finalizer runs.
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

		/// <summary>
		/// Rows are ordered on screen by Location, not by TabIndex. For example, rbFID39R has
		/// TabIndex 33 but sits at y=276, between the Form 40 and Form 43 rows. The ClientSize
		/// height of 2366 covers the lowest control, label9 at y=2244.
		/// </summary>
		private void InitializeComponent() {
			this.label4 = new System.Windows.Forms.Label();
			this.rbFID40_0305F20CA = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.button10 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.button7 = new System.Windows.Forms.Button();
			this.rbFID40_0305F20CB = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.rbFID49 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.button3 = new System.Windows.Forms.Button();
			this.rbFID49C = new System.Windows.Forms.CheckBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.rbFID49E = new System.Windows.Forms.CheckBox();
			this.label5 = new System.Windows.Forms.Label();
			this.button5 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.rbFID49R = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.button6 = new System.Windows.Forms.Button();
			this.rbFID55 = new System.Windows.Forms.CheckBox();
			this.label10 = new System.Windows.Forms.Label();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.rbFID56 = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.button11 = new System.Windows.Forms.Button();
			this.rbFID67 = new System.Windows.Forms.CheckBox();
			this.label12 = new System.Windows.Forms.Label();
			this.button12 = new System.Windows.Forms.Button();
			this.rbFID39R = new System.Windows.Forms.CheckBox();
			this.rbFID39NR = new System.Windows.Forms.CheckBox();
			this.label13 = new System.Windows.Forms.Label();
			this.button14 = new System.Windows.Forms.Button();
			this.button15 = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.button16 = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.rbFID68 = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.button17 = new System.Windows.Forms.Button();
			this.rbFID68R = new System.Windows.Forms.CheckBox();
			this.label17 = new System.Windows.Forms.Label();
			this.button19 = new System.Windows.Forms.Button();
			this.rbFID69 = new System.Windows.Forms.CheckBox();
			this.label18 = new System.Windows.Forms.Label();
			this.button20 = new System.Windows.Forms.Button();
			this.rbFID69R = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.button22 = new System.Windows.Forms.Button();
			this.rbFID75 = new System.Windows.Forms.CheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.button23 = new System.Windows.Forms.Button();
			this.button24 = new System.Windows.Forms.Button();
			this.button25 = new System.Windows.Forms.Button();
			this.button26 = new System.Windows.Forms.Button();
			this.label22 = new System.Windows.Forms.Label();
			this.rbFIDCG = new System.Windows.Forms.CheckBox();
			this.rbFID44 = new System.Windows.Forms.CheckBox();
			this.label23 = new System.Windows.Forms.Label();
			this.button27 = new System.Windows.Forms.Button();
			this.button28 = new System.Windows.Forms.Button();
			this.button29 = new System.Windows.Forms.Button();
			this.label21 = new System.Windows.Forms.Label();
			this.rbFIDSTMT = new System.Windows.Forms.CheckBox();
			this.button30 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(36, 96);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(200, 34);
			this.label4.TabIndex = 0;
			this.label4.Text = "+Idaho Selection Screen";
			// 
			// rbFID40_0305F20CA
			// 
			this.rbFID40_0305F20CA.AutoSize = true;
			this.rbFID40_0305F20CA.Location = new System.Drawing.Point(576, 156);
			this.rbFID40_0305F20CA.Name = "rbFID40_0305F20CA";
			this.rbFID40_0305F20CA.Size = new System.Drawing.Size(21, 26);
			this.rbFID40_0305F20CA.TabIndex = 1;
			this.rbFID40_0305F20CA.Text = "rbFID40_0305F20CA";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(36, 156);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(515, 21);
			this.label8.TabIndex = 2;
			this.label8.Text = "Check for FORM 40 INDIVIDUAL INCOME TAX RETURN";
			// 
			// button10
			// 
			this.button10.Location = new System.Drawing.Point(36, 192);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(200, 25);
			this.button10.TabIndex = 3;
			this.button10.Text = "+Form 40 Page 1-did/fid40_p1.html";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(36, 2244);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(280, 20);
			this.label9.TabIndex = 4;
			// 
			// button7
			// 
			this.button7.Location = new System.Drawing.Point(36, 228);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(200, 25);
			this.button7.TabIndex = 5;
			this.button7.Text = "+Form 40 Page 2-did/fid40_p2.html";
			// 
			// rbFID40_0305F20CB
			// 
			this.rbFID40_0305F20CB.AutoSize = true;
			this.rbFID40_0305F20CB.Location = new System.Drawing.Point(576, 408);
			this.rbFID40_0305F20CB.Name = "rbFID40_0305F20CB";
			this.rbFID40_0305F20CB.Size = new System.Drawing.Size(21, 26);
			this.rbFID40_0305F20CB.TabIndex = 6;
			this.rbFID40_0305F20CB.Text = "rbFID40_0305F20CB";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(36, 408);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(515, 21);
			this.label1.TabIndex = 7;
			this.label1.Text = "Check for FORM 43 PART-YEAR RESIDENT & NONRESIDENT INCOME TAX RETURN";
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(36, 444);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(200, 25);
			this.button1.TabIndex = 8;
			this.button1.Text = "+Form 43 Page 1-did/fid43_p1.html";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(36, 480);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(200, 25);
			this.button2.TabIndex = 9;
			this.button2.Text = "+Form 43 Page 2-did/fid43_p2.html";
			// 
			// rbFID49
			// 
			this.rbFID49.AutoSize = true;
			this.rbFID49.Location = new System.Drawing.Point(576, 792);
			this.rbFID49.Name = "rbFID49";
			this.rbFID49.Size = new System.Drawing.Size(21, 26);
			this.rbFID49.TabIndex = 10;
			this.rbFID49.Text = "rbFID49";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(36, 804);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(515, 21);
			this.label2.TabIndex = 11;
			this.label2.Text = "Check for FORM 49 INVESTMENT TAX CREDIT";
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point(36, 840);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(200, 25);
			this.button3.TabIndex = 12;
			this.button3.Text = "+Form 49-did/fid49.html";
			// 
			// rbFID49C
			// 
			this.rbFID49C.AutoSize = true;
			this.rbFID49C.Location = new System.Drawing.Point(576, 888);
			this.rbFID49C.Name = "rbFID49C";
			this.rbFID49C.Size = new System.Drawing.Size(21, 26);
			this.rbFID49C.TabIndex = 13;
			this.rbFID49C.Text = "rbFID49C";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(36, 888);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(515, 21);
			this.label3.TabIndex = 14;
			this.label3.Text = "Check for FORM 49C INVESTMENT TAX CREDIT CARRYOVER";
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(36, 924);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(200, 25);
			this.button4.TabIndex = 15;
			this.button4.Text = "+Form 49 C Page 1-did/fid49c.html";
			// 
			// rbFID49E
			// 
			this.rbFID49E.AutoSize = true;
			this.rbFID49E.Location = new System.Drawing.Point(576, 1008);
			this.rbFID49E.Name = "rbFID49E";
			this.rbFID49E.Size = new System.Drawing.Size(21, 26);
			this.rbFID49E.TabIndex = 16;
			this.rbFID49E.Text = "rbFID49E";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(36, 1008);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(515, 21);
			this.label5.TabIndex = 17;
			this.label5.Text = "Check for FORM 49E ELECTION TO CLAIM  THE QUALIFIED INVESTMENT EXEMPTION";
			// 
			// button5
			// 
			this.button5.Location = new System.Drawing.Point(36, 1068);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(200, 25);
			this.button5.TabIndex = 18;
			this.button5.Text = "+Form 49 E-did/fid49e.html";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(36, 1026);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(515, 21);
			this.label6.TabIndex = 19;
			this.label6.Text = "FROM PROPERTY TAX IN LIEU OF INVESTMENT TAX CREDIT 2009";
			// 
			// rbFID49R
			// 
			this.rbFID49R.AutoSize = true;
			this.rbFID49R.Location = new System.Drawing.Point(576, 1116);
			this.rbFID49R.Name = "rbFID49R";
			this.rbFID49R.Size = new System.Drawing.Size(21, 26);
			this.rbFID49R.TabIndex = 20;
			this.rbFID49R.Text = "rbFID49R";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(36, 1116);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(515, 21);
			this.label7.TabIndex = 21;
			this.label7.Text = "Check for FORM 49R RECAPTURE OF IDAHO INVESTMENT TAX CREDIT";
			// 
			// button6
			// 
			this.button6.Location = new System.Drawing.Point(36, 1152);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(200, 25);
			this.button6.TabIndex = 22;
			this.button6.Text = "+Form 49 R-did/fid49r.html";
			// 
			// rbFID55
			// 
			this.rbFID55.AutoSize = true;
			this.rbFID55.Location = new System.Drawing.Point(576, 1200);
			this.rbFID55.Name = "rbFID55";
			this.rbFID55.Size = new System.Drawing.Size(21, 26);
			this.rbFID55.TabIndex = 23;
			this.rbFID55.Text = "rbFID55";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(36, 1212);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(515, 21);
			this.label10.TabIndex = 24;
			this.label10.Text = "Check for FORM 55 CREDIT FOR QUALIFYING NEW EMPLOYEES";
			// 
			// button8
			// 
			this.button8.Location = new System.Drawing.Point(36, 1248);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(200, 25);
			this.button8.TabIndex = 25;
			this.button8.Text = "+Form 55 Page 1-did/fid55_p1.html";
			// 
			// button9
			// 
			this.button9.Location = new System.Drawing.Point(36, 1284);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(200, 25);
			this.button9.TabIndex = 26;
			this.button9.Text = "+Form 55 Page 2-did/fid55_p2.html";
			// 
			// rbFID56
			// 
			this.rbFID56.AutoSize = true;
			this.rbFID56.Location = new System.Drawing.Point(576, 1344);
			this.rbFID56.Name = "rbFID56";
			this.rbFID56.Size = new System.Drawing.Size(21, 26);
			this.rbFID56.TabIndex = 27;
			this.rbFID56.Text = "rbFID56";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(36, 1344);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(515, 21);
			this.label11.TabIndex = 28;
			this.label11.Text = "Check for FORM 56 NET OPERATING LOSS";
			// 
			// button11
			// 
			this.button11.Location = new System.Drawing.Point(36, 1380);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(200, 25);
			this.button11.TabIndex = 29;
			this.button11.Text = "+Form 56-did/fid56.html";
			// 
			// rbFID67
			// 
			this.rbFID67.AutoSize = true;
			this.rbFID67.Location = new System.Drawing.Point(576, 1440);
			this.rbFID67.Name = "rbFID67";
			this.rbFID67.Size = new System.Drawing.Size(21, 26);
			this.rbFID67.TabIndex = 30;
			this.rbFID67.Text = "rbFID67";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(36, 1440);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(515, 21);
			this.label12.TabIndex = 31;
			this.label12.Text = "Check for FORM 67 CREDIT FOR IDAHO RESEARCH ACTIVITIES";
			// 
			// button12
			// 
			this.button12.Location = new System.Drawing.Point(36, 1476);
			this.button12.Name = "button12";
			this.button12.Size = new System.Drawing.Size(200, 25);
			this.button12.TabIndex = 32;
			this.button12.Text = "+Form 67-did/fid67_p1.html";
			// 
			// rbFID39R
			// 
			this.rbFID39R.AutoSize = true;
			this.rbFID39R.Location = new System.Drawing.Point(576, 276);
			this.rbFID39R.Name = "rbFID39R";
			this.rbFID39R.Size = new System.Drawing.Size(21, 26);
			this.rbFID39R.TabIndex = 33;
			this.rbFID39R.Text = "rbFID39R";
			// 
			// rbFID39NR
			// 
			this.rbFID39NR.AutoSize = true;
			this.rbFID39NR.Location = new System.Drawing.Point(576, 528);
			this.rbFID39NR.Name = "rbFID39NR";
			this.rbFID39NR.Size = new System.Drawing.Size(21, 26);
			this.rbFID39NR.TabIndex = 34;
			this.rbFID39NR.Text = "rbFID39NR";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(36, 276);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(515, 21);
			this.label13.TabIndex = 35;
			this.label13.Text = "Check for FORM 39R SUPPLEMENTAL SCHEDULE For Form 40, Resident Returns Only";
			// 
			// button14
			// 
			this.button14.Location = new System.Drawing.Point(36, 312);
			this.button14.Name = "button14";
			this.button14.Size = new System.Drawing.Size(200, 25);
			this.button14.TabIndex = 36;
			this.button14.Text = "+Form 39R Page 1-did/fid39r_p1.html";
			// 
			// button15
			// 
			this.button15.Location = new System.Drawing.Point(36, 348);
			this.button15.Name = "button15";
			this.button15.Size = new System.Drawing.Size(200, 25);
			this.button15.TabIndex = 37;
			this.button15.Text = "+Form 39R Page 2-did/fid39r_p2.html";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(36, 528);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(515, 21);
			this.label14.TabIndex = 38;
			this.label14.Text = "Check for FORM 39NR SUPPLEMENTAL SCHEDULE For Form 43, Nonresident and";
			// 
			// button16
			// 
			this.button16.Location = new System.Drawing.Point(36, 576);
			this.button16.Name = "button16";
			this.button16.Size = new System.Drawing.Size(200, 25);
			this.button16.TabIndex = 39;
			this.button16.Text = "+Form 39NR Page1-did/fid39nr_p1.html";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(36, 546);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(515, 21);
			this.label15.TabIndex = 40;
			this.label15.Text = "Part-Year Resident Returns";
			// 
			// rbFID68
			// 
			this.rbFID68.AutoSize = true;
			this.rbFID68.Location = new System.Drawing.Point(576, 1536);
			this.rbFID68.Name = "rbFID68";
			this.rbFID68.Size = new System.Drawing.Size(21, 26);
			this.rbFID68.TabIndex = 41;
			this.rbFID68.Text = "rbFID68";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(36, 1536);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(515, 21);
			this.label16.TabIndex = 42;
			this.label16.Text = "Check for FORM 68 BROADBAND EQUIPMENT INVESTMENT CREDIT";
			// 
			// button17
			// 
			this.button17.Location = new System.Drawing.Point(36, 1572);
			this.button17.Name = "button17";
			this.button17.Size = new System.Drawing.Size(200, 25);
			this.button17.TabIndex = 43;
			this.button17.Text = "+Form 68-did/fid68_p1.html";
			// 
			// rbFID68R
			// 
			this.rbFID68R.AutoSize = true;
			this.rbFID68R.Location = new System.Drawing.Point(576, 1632);
			this.rbFID68R.Name = "rbFID68R";
			this.rbFID68R.Size = new System.Drawing.Size(21, 26);
			this.rbFID68R.TabIndex = 44;
			this.rbFID68R.Text = "rbFID68R";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(36, 1632);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(525, 21);
			this.label17.TabIndex = 45;
			this.label17.Text = "Check for FORM 68R RECAPTURE OF IDAHO BROADBAND EQUIPMENT INVESTMENT CREDIT";
			// 
			// button19
			// 
			this.button19.Location = new System.Drawing.Point(36, 1668);
			this.button19.Name = "button19";
			this.button19.Size = new System.Drawing.Size(200, 25);
			this.button19.TabIndex = 46;
			this.button19.Text = "+Form 68R-did/fid68r.html";
			// 
			// rbFID69
			// 
			this.rbFID69.AutoSize = true;
			this.rbFID69.Location = new System.Drawing.Point(576, 1728);
			this.rbFID69.Name = "rbFID69";
			this.rbFID69.Size = new System.Drawing.Size(21, 26);
			this.rbFID69.TabIndex = 47;
			this.rbFID69.Text = "rbFID69";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(36, 1728);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(515, 21);
			this.label18.TabIndex = 48;
			this.label18.Text = "Check for FORM 69 INCENTIVE INVESTMENT TAX CREDIT";
			// 
			// button20
			// 
			this.button20.Location = new System.Drawing.Point(36, 1764);
			this.button20.Name = "button20";
			this.button20.Size = new System.Drawing.Size(200, 25);
			this.button20.TabIndex = 49;
			this.button20.Text = "+Form 69-did/fid69_p1.html";
			// 
			// rbFID69R
			// 
			this.rbFID69R.AutoSize = true;
			this.rbFID69R.Location = new System.Drawing.Point(576, 1824);
			this.rbFID69R.Name = "rbFID69R";
			this.rbFID69R.Size = new System.Drawing.Size(21, 26);
			this.rbFID69R.TabIndex = 50;
			this.rbFID69R.Text = "rbFID69R";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(36, 1824);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(525, 21);
			this.label19.TabIndex = 51;
			this.label19.Text = "Check for FORM 69R RECAPTURE OF IDAHO INCENTIVE INVESTMENT TAX CREDIT";
			// 
			// button22
			// 
			this.button22.Location = new System.Drawing.Point(36, 1860);
			this.button22.Name = "button22";
			this.button22.Size = new System.Drawing.Size(200, 25);
			this.button22.TabIndex = 52;
			this.button22.Text = "+Form 69R-did/fid69r.html";
			// 
			// rbFID75
			// 
			this.rbFID75.AutoSize = true;
			this.rbFID75.Location = new System.Drawing.Point(576, 1920);
			this.rbFID75.Name = "rbFID75";
			this.rbFID75.Size = new System.Drawing.Size(21, 26);
			this.rbFID75.TabIndex = 53;
			this.rbFID75.Text = "rbFID75";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(36, 1920);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(515, 21);
			this.label20.TabIndex = 54;
			this.label20.Text = "Check for FORM 75 FUELS USE REPORT";
			// 
			// button23
			// 
			this.button23.Location = new System.Drawing.Point(36, 1956);
			this.button23.Name = "button23";
			this.button23.Size = new System.Drawing.Size(200, 25);
			this.button23.TabIndex = 55;
			this.button23.Text = "+Form 75 Page 1-did/fid75_p1.html";
			// 
			// button24
			// 
			this.button24.Location = new System.Drawing.Point(36, 1993);
			this.button24.Name = "button24";
			this.button24.Size = new System.Drawing.Size(200, 25);
			this.button24.TabIndex = 56;
			this.button24.Text = "+Form 75 Page 2-did/fid75_p2.html";
			// 
			// button25
			// 
			this.button25.Location = new System.Drawing.Point(36, 612);
			this.button25.Name = "button25";
			this.button25.Size = new System.Drawing.Size(200, 25);
			this.button25.TabIndex = 57;
			this.button25.Text = "+Form 39NR Page2-did/fid39nr_p2.html";
			// 
			// button26
			// 
			this.button26.Location = new System.Drawing.Point(36, 2088);
			this.button26.Name = "button26";
			this.button26.Size = new System.Drawing.Size(200, 25);
			this.button26.TabIndex = 58;
			this.button26.Text = "+Form CG-did/fidcg.html";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(36, 2052);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(525, 21);
			this.label22.TabIndex = 59;
			this.label22.Text = "Check for FORM CG IDAHO CAPITAL GAINS DEDUCTION";
			// 
			// rbFIDCG
			// 
			this.rbFIDCG.AutoSize = true;
			this.rbFIDCG.Location = new System.Drawing.Point(576, 2052);
			this.rbFIDCG.Name = "rbFIDCG";
			this.rbFIDCG.Size = new System.Drawing.Size(21, 26);
			this.rbFIDCG.TabIndex = 60;
			this.rbFIDCG.Text = "rbFIDCG";
			// 
			// rbFID44
			// 
			this.rbFID44.AutoSize = true;
			this.rbFID44.Location = new System.Drawing.Point(576, 672);
			this.rbFID44.Name = "rbFID44";
			this.rbFID44.Size = new System.Drawing.Size(21, 26);
			this.rbFID44.TabIndex = 61;
			this.rbFID44.Text = "rbFID44";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(36, 672);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(515, 21);
			this.label23.TabIndex = 62;
			this.label23.Text = "Check for FORM 44 IDAHO BUSINESS INCOME TAX CREDITS AND CREDIT RECAPTURE";
			// 
			// button27
			// 
			this.button27.Location = new System.Drawing.Point(36, 708);
			this.button27.Name = "button27";
			this.button27.Size = new System.Drawing.Size(200, 25);
			this.button27.TabIndex = 63;
			this.button27.Text = "+Form 44 Page 1-did/fid44_p1.html";
			// 
			// button28
			// 
			this.button28.Location = new System.Drawing.Point(36, 744);
			this.button28.Name = "button28";
			this.button28.Size = new System.Drawing.Size(200, 25);
			this.button28.TabIndex = 64;
			this.button28.Text = "+Form 44 Page 2-did/fid44_p2.html";
			// 
			// button29
			// 
			this.button29.Location = new System.Drawing.Point(36, 2184);
			this.button29.Name = "button29";
			this.button29.Size = new System.Drawing.Size(200, 25);
			this.button29.TabIndex = 65;
			this.button29.Text = "+Statement-did/fidstmt.html";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(36, 2148);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(525, 21);
			this.label21.TabIndex = 66;
			this.label21.Text = "Check for MISC Statement";
			// 
			// rbFIDSTMT
			// 
			this.rbFIDSTMT.AutoSize = true;
			this.rbFIDSTMT.Location = new System.Drawing.Point(576, 2148);
			this.rbFIDSTMT.Name = "rbFIDSTMT";
			this.rbFIDSTMT.Size = new System.Drawing.Size(21, 26);
			this.rbFIDSTMT.TabIndex = 67;
			this.rbFIDSTMT.Text = "rbFIDSTMT";
			// 
			// button30
			// 
			this.button30.Location = new System.Drawing.Point(36, 960);
			this.button30.Name = "button30";
			this.button30.Size = new System.Drawing.Size(200, 25);
			this.button30.TabIndex = 68;
			this.button30.Text = "+Form 49 C Page 2-did/fid49c_p2.html";
			// 
			// dialog_f1040i_id
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 2366);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.rbFID40_0305F20CA);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.button10);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.button7);
			this.Controls.Add(this.rbFID40_0305F20CB);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.rbFID49);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.rbFID49C);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.rbFID49E);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.button5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.rbFID49R);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.button6);
			this.Controls.Add(this.rbFID55);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.button8);
			this.Controls.Add(this.button9);
			this.Controls.Add(this.rbFID56);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.button11);
			this.Controls.Add(this.rbFID67);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.button12);
			this.Controls.Add(this.rbFID39R);
			this.Controls.Add(this.rbFID39NR);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.button14);
			this.Controls.Add(this.button15);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.button16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.rbFID68);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.button17);
			this.Controls.Add(this.rbFID68R);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.button19);
			this.Controls.Add(this.rbFID69);
			this.Controls.Add(this.label18);
			this.Controls.Add(this.button20);
			this.Controls.Add(this.rbFID69R);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.button22);
			this.Controls.Add(this.rbFID75);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.button23);
			this.Controls.Add(this.button24);
			this.Controls.Add(this.button25);
			this.Controls.Add(this.button26);
			this.Controls.Add(this.label22);
			this.Controls.Add(this.rbFIDCG);
			this.Controls.Add(this.rbFID44);
			this.Controls.Add(this.label23);
			this.Controls.Add(this.button27);
			this.Controls.Add(this.button28);
			this.Controls.Add(this.button29);
			this.Controls.Add(this.label21);
			this.Controls.Add(this.rbFIDSTMT);
			this.Controls.Add(this.button30);
			this.Name = "f1040i_id";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
