/*
 * Builds a fixed-layout Windows Forms dialog for entering Form 1099-INT interest records. It has a
 * list of entered forms, payer identity and address fields, a corrected checkbox, and inputs for
 * boxes 1 through 12. The constructor only calls InitializeComponent, which creates each control,
 * sets its position, size and tab order, and adds it to the form. New, Import, Export and Delete
 * buttons appear twice: in a row above the list, and beside their instruction labels at the bottom
 * of a form 1867 pixels tall.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Data.Sql;
using System.Data.SqlClient;

namespace SolmeNex 
{
    public class dialog_1099inti : Form
    {
        /// <summary>
        /// Holds designer-added components; while it is null, Dispose has nothing extra to release.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The list of the forms entered. The payer's name 1 (rF1099INT_2020) is a text box of its
        /// own, beside its label below the list.
        /// </summary>
        private ListBox multirF1099INT_2020;
        /// <summary>
        /// Sits just right of the "Corrected (if checked)" label at the same height.
        /// </summary>
        private CheckBox rbF1099INT_0190;
        private TextBox einF1099INT_2010;
        private TextBox rF1099INT_2020;
        private TextBox sF1099INT_2030;
        private TextBox rF1099INT_2040;
        private TextBox sF1099INT_2050;
        private TextBox rF1099INT_2060;
        private ComboBox stateF1099INT_2070;
        private TextBox zipF1099INT_2070;
        private TextBox sF1099INT_0090;
        private CheckBox rbF1099INT_0200;
        private TextBox mF1099INT_0100;
        private TextBox mF1099INT_0110;
        private TextBox mF1099INT_0120;
        private TextBox mF1099INT_0130;
        private TextBox mF1099INT_0140;
        private TextBox mF1099INT_0150;
        private TextBox mF1099INT_0160;
        private TextBox sF1099INT_0170;
        private TextBox sF1099INT_0180;
        private TextBox mF1099INT_0250;
        private TextBox mF1099INT_0260;
        private ComboBox stateF1099INT_9000;
        private TextBox mF1099INT_9010;
        private TextBox mF1099INT_9020;
        private Label label3;
        private Label label13;
        private Label label8;
        private Label label11;
        private Label label20;
        private Label label35;
        private Label label34;
        private Label label41;
        private Label label54;
        private Label label16;
        private Label label30;
        private Button button10;
        private Label label51;
        private Button button2;
        private Label label6;
        private Label label2;
        private Label label12;
        private Label label15;
        private Label label5;
        private Label label19;
        private Button button1;
        private Label label18;
        private Label label33;
        private Button button3;
        private Label label53;
        private Label label50;
        private Button button9;
        private Label label4;
        private Label label14;
        private Label label1;
        private Label label9;
        private Button button6;
        private Label label7;
        private Label label10;
        private Label label21;
        private Label label42;
        private Label label57;
        private Label label17;
        private Label label32;
        private Label label22;
        private Label label52;
        private Button button7;
        private Button button4;
        private Label label23;
        private Label label24;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on the explicit path, where disposing is true;
            // base.Dispose runs in both cases to release the form itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        public dialog_1099inti()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Layout is suspended until every control is added. The list and entry fields take
        /// TabIndex 0 to 25 in top-to-bottom screen order, so Tab walks down the form. The buttons
        /// come after them, with indices 37 to 68 mixed among the labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.multirF1099INT_2020 = new System.Windows.Forms.ListBox();
            this.rbF1099INT_0190 = new System.Windows.Forms.CheckBox();
            this.einF1099INT_2010 = new System.Windows.Forms.TextBox();
            this.rF1099INT_2020 = new System.Windows.Forms.TextBox();
            this.sF1099INT_2030 = new System.Windows.Forms.TextBox();
            this.rF1099INT_2040 = new System.Windows.Forms.TextBox();
            this.sF1099INT_2050 = new System.Windows.Forms.TextBox();
            this.rF1099INT_2060 = new System.Windows.Forms.TextBox();
            this.stateF1099INT_2070 = new System.Windows.Forms.ComboBox();
            this.zipF1099INT_2070 = new System.Windows.Forms.TextBox();
            this.sF1099INT_0090 = new System.Windows.Forms.TextBox();
            this.rbF1099INT_0200 = new System.Windows.Forms.CheckBox();
            this.mF1099INT_0100 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0110 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0120 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0130 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0140 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0150 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0160 = new System.Windows.Forms.TextBox();
            this.sF1099INT_0170 = new System.Windows.Forms.TextBox();
            this.sF1099INT_0180 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0250 = new System.Windows.Forms.TextBox();
            this.mF1099INT_0260 = new System.Windows.Forms.TextBox();
            this.stateF1099INT_9000 = new System.Windows.Forms.ComboBox();
            this.mF1099INT_9010 = new System.Windows.Forms.TextBox();
            this.mF1099INT_9020 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.label51 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // multirF1099INT_2020
            // 
            this.multirF1099INT_2020.Location = new System.Drawing.Point(24, 216);
            this.multirF1099INT_2020.Name = "multirF1099INT_2020";
            this.multirF1099INT_2020.Size = new System.Drawing.Size(433, 84);
            this.multirF1099INT_2020.TabIndex = 0;
            this.multirF1099INT_2020.Text = "multirF1099INT_2020";
            // 
            // rbF1099INT_0190
            // 
            this.rbF1099INT_0190.AutoSize = true;
            this.rbF1099INT_0190.Location = new System.Drawing.Point(306, 323);
            this.rbF1099INT_0190.Name = "rbF1099INT_0190";
            this.rbF1099INT_0190.Size = new System.Drawing.Size(18, 18);
            this.rbF1099INT_0190.TabIndex = 1;
            this.rbF1099INT_0190.Text = "rbF1099INT_0190";
            // 
            // einF1099INT_2010
            // 
            this.einF1099INT_2010.Location = new System.Drawing.Point(317, 360);
            this.einF1099INT_2010.Name = "einF1099INT_2010";
            this.einF1099INT_2010.Size = new System.Drawing.Size(154, 18);
            this.einF1099INT_2010.TabIndex = 2;
            this.einF1099INT_2010.Text = "einF1099INT_2010";
            // 
            // rF1099INT_2020
            // 
            this.rF1099INT_2020.Location = new System.Drawing.Point(198, 411);
            this.rF1099INT_2020.Name = "rF1099INT_2020";
            this.rF1099INT_2020.Size = new System.Drawing.Size(273, 18);
            this.rF1099INT_2020.TabIndex = 3;
            this.rF1099INT_2020.Text = "rF1099INT_2020";
            // 
            // sF1099INT_2030
            // 
            this.sF1099INT_2030.Location = new System.Drawing.Point(198, 462);
            this.sF1099INT_2030.Name = "sF1099INT_2030";
            this.sF1099INT_2030.Size = new System.Drawing.Size(273, 18);
            this.sF1099INT_2030.TabIndex = 4;
            this.sF1099INT_2030.Text = "sF1099INT_2030";
            // 
            // rF1099INT_2040
            // 
            this.rF1099INT_2040.Location = new System.Drawing.Point(198, 513);
            this.rF1099INT_2040.Name = "rF1099INT_2040";
            this.rF1099INT_2040.Size = new System.Drawing.Size(273, 18);
            this.rF1099INT_2040.TabIndex = 5;
            this.rF1099INT_2040.Text = "rF1099INT_2040";
            // 
            // sF1099INT_2050
            // 
            this.sF1099INT_2050.Location = new System.Drawing.Point(198, 564);
            this.sF1099INT_2050.Name = "sF1099INT_2050";
            this.sF1099INT_2050.Size = new System.Drawing.Size(273, 18);
            this.sF1099INT_2050.TabIndex = 6;
            this.sF1099INT_2050.Text = "sF1099INT_2050";
            // 
            // rF1099INT_2060
            // 
            this.rF1099INT_2060.Location = new System.Drawing.Point(198, 615);
            this.rF1099INT_2060.Name = "rF1099INT_2060";
            this.rF1099INT_2060.Size = new System.Drawing.Size(273, 18);
            this.rF1099INT_2060.TabIndex = 7;
            this.rF1099INT_2060.Text = "rF1099INT_2060";
            // 
            // stateF1099INT_2070
            // 
            this.stateF1099INT_2070.FormattingEnabled = true;
            this.stateF1099INT_2070.Items.AddRange(new object[] {
            "stateF1099INT_2070"});
            this.stateF1099INT_2070.Location = new System.Drawing.Point(104, 663);
            this.stateF1099INT_2070.Name = "stateF1099INT_2070";
            this.stateF1099INT_2070.Size = new System.Drawing.Size(108, 21);
            this.stateF1099INT_2070.TabIndex = 8;
            // 
            // zipF1099INT_2070
            // 
            this.zipF1099INT_2070.Location = new System.Drawing.Point(381, 666);
            this.zipF1099INT_2070.Name = "zipF1099INT_2070";
            this.zipF1099INT_2070.Size = new System.Drawing.Size(90, 18);
            this.zipF1099INT_2070.TabIndex = 9;
            this.zipF1099INT_2070.Text = "zipF1099INT_2070";
            // 
            // sF1099INT_0090
            // 
            this.sF1099INT_0090.Location = new System.Drawing.Point(198, 717);
            this.sF1099INT_0090.Name = "sF1099INT_0090";
            this.sF1099INT_0090.Size = new System.Drawing.Size(273, 18);
            this.sF1099INT_0090.TabIndex = 10;
            this.sF1099INT_0090.Text = "sF1099INT_0090";
            // 
            // rbF1099INT_0200
            // 
            this.rbF1099INT_0200.AutoSize = true;
            this.rbF1099INT_0200.Location = new System.Drawing.Point(223, 792);
            this.rbF1099INT_0200.Name = "rbF1099INT_0200";
            this.rbF1099INT_0200.Size = new System.Drawing.Size(18, 18);
            this.rbF1099INT_0200.TabIndex = 11;
            this.rbF1099INT_0200.Text = "rbF1099INT_0200";
            // 
            // mF1099INT_0100
            // 
            this.mF1099INT_0100.Location = new System.Drawing.Point(371, 828);
            this.mF1099INT_0100.Name = "mF1099INT_0100";
            this.mF1099INT_0100.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0100.TabIndex = 12;
            this.mF1099INT_0100.Text = "mF1099INT_0100";
            // 
            // mF1099INT_0110
            // 
            this.mF1099INT_0110.Location = new System.Drawing.Point(371, 882);
            this.mF1099INT_0110.Name = "mF1099INT_0110";
            this.mF1099INT_0110.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0110.TabIndex = 13;
            this.mF1099INT_0110.Text = "mF1099INT_0110";
            // 
            // mF1099INT_0120
            // 
            this.mF1099INT_0120.Location = new System.Drawing.Point(371, 936);
            this.mF1099INT_0120.Name = "mF1099INT_0120";
            this.mF1099INT_0120.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0120.TabIndex = 14;
            this.mF1099INT_0120.Text = "mF1099INT_0120";
            // 
            // mF1099INT_0130
            // 
            this.mF1099INT_0130.Location = new System.Drawing.Point(371, 990);
            this.mF1099INT_0130.Name = "mF1099INT_0130";
            this.mF1099INT_0130.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0130.TabIndex = 15;
            this.mF1099INT_0130.Text = "mF1099INT_0130";
            // 
            // mF1099INT_0140
            // 
            this.mF1099INT_0140.Location = new System.Drawing.Point(371, 1044);
            this.mF1099INT_0140.Name = "mF1099INT_0140";
            this.mF1099INT_0140.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0140.TabIndex = 16;
            this.mF1099INT_0140.Text = "mF1099INT_0140";
            // 
            // mF1099INT_0150
            // 
            this.mF1099INT_0150.Location = new System.Drawing.Point(371, 1098);
            this.mF1099INT_0150.Name = "mF1099INT_0150";
            this.mF1099INT_0150.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0150.TabIndex = 17;
            this.mF1099INT_0150.Text = "mF1099INT_0150";
            // 
            // mF1099INT_0160
            // 
            this.mF1099INT_0160.Location = new System.Drawing.Point(371, 1152);
            this.mF1099INT_0160.Name = "mF1099INT_0160";
            this.mF1099INT_0160.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0160.TabIndex = 18;
            this.mF1099INT_0160.Text = "mF1099INT_0160";
            // 
            // sF1099INT_0170
            // 
            this.sF1099INT_0170.Location = new System.Drawing.Point(371, 1206);
            this.sF1099INT_0170.Name = "sF1099INT_0170";
            this.sF1099INT_0170.Size = new System.Drawing.Size(100, 18);
            this.sF1099INT_0170.TabIndex = 19;
            this.sF1099INT_0170.Text = "sF1099INT_0170";
            // 
            // sF1099INT_0180
            // 
            this.sF1099INT_0180.Location = new System.Drawing.Point(371, 1260);
            this.sF1099INT_0180.Name = "sF1099INT_0180";
            this.sF1099INT_0180.Size = new System.Drawing.Size(100, 18);
            this.sF1099INT_0180.TabIndex = 20;
            this.sF1099INT_0180.Text = "sF1099INT_0180";
            // 
            // mF1099INT_0250
            // 
            this.mF1099INT_0250.Location = new System.Drawing.Point(371, 1308);
            this.mF1099INT_0250.Name = "mF1099INT_0250";
            this.mF1099INT_0250.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0250.TabIndex = 21;
            this.mF1099INT_0250.Text = "mF1099INT_0250";
            // 
            // mF1099INT_0260
            // 
            this.mF1099INT_0260.Location = new System.Drawing.Point(371, 1362);
            this.mF1099INT_0260.Name = "mF1099INT_0260";
            this.mF1099INT_0260.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_0260.TabIndex = 22;
            this.mF1099INT_0260.Text = "mF1099INT_0260";
            // 
            // stateF1099INT_9000
            // 
            this.stateF1099INT_9000.FormattingEnabled = true;
            this.stateF1099INT_9000.Items.AddRange(new object[] {
            "stateF1099INT_9000"});
            this.stateF1099INT_9000.Location = new System.Drawing.Point(371, 1413);
            this.stateF1099INT_9000.Name = "stateF1099INT_9000";
            this.stateF1099INT_9000.Size = new System.Drawing.Size(108, 21);
            this.stateF1099INT_9000.TabIndex = 23;
            // 
            // mF1099INT_9010
            // 
            this.mF1099INT_9010.Location = new System.Drawing.Point(371, 1464);
            this.mF1099INT_9010.Name = "mF1099INT_9010";
            this.mF1099INT_9010.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_9010.TabIndex = 24;
            this.mF1099INT_9010.Text = "mF1099INT_9010";
            // 
            // mF1099INT_9020
            // 
            this.mF1099INT_9020.Location = new System.Drawing.Point(371, 1512);
            this.mF1099INT_9020.Name = "mF1099INT_9020";
            this.mF1099INT_9020.Size = new System.Drawing.Size(100, 18);
            this.mF1099INT_9020.TabIndex = 25;
            this.mF1099INT_9020.Text = "mF1099INT_9020";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(18, 414);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 15);
            this.label3.TabIndex = 26;
            this.label3.Text = "Payer\'s name 1";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(18, 936);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(323, 18);
            this.label13.TabIndex = 27;
            this.label13.Text = "3. Interest on U.S. Savings Bonds and Treas. obligations";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(18, 669);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 15);
            this.label8.TabIndex = 28;
            this.label8.Text = "State";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(151, 792);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(72, 18);
            this.label11.TabIndex = 29;
            this.label11.Text = "2dn TIN not.";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(180, 324);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(139, 17);
            this.label20.TabIndex = 30;
            this.label20.Text = "Corrected (if checked)";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(18, 744);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(500, 18);
            this.label35.TabIndex = 31;
            this.label35.Text = "If you do not provide an account, a unique account number will be assigned to you" +
                ".";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(18, 1512);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(323, 18);
            this.label34.TabIndex = 32;
            this.label34.Text = "12. Local income tax withheld";
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(36, 1650);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(313, 12);
            this.label41.TabIndex = 33;
            this.label41.Text = "Press NEW to add a new form or select a form to";
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(36, 1620);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(313, 12);
            this.label54.TabIndex = 34;
            this.label54.Text = "spreadsheet as a CSV file.  ";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(18, 1098);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(323, 18);
            this.label16.TabIndex = 35;
            this.label16.Text = "6. Foreign tax paid 1";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(36, 1709);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(313, 12);
            this.label30.TabIndex = 36;
            this.label30.Text = "press DELETE";
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(384, 174);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(74, 20);
            this.button10.TabIndex = 37;
            this.button10.Text = "Delete";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(36, 1572);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(313, 12);
            this.label51.TabIndex = 38;
            this.label51.Text = "Use the EXPORT button to export your data to your ";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(396, 1572);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 20);
            this.button2.TabIndex = 39;
            this.button2.Text = "Export";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(18, 465);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 15);
            this.label6.TabIndex = 40;
            this.label6.Text = "Payer\'s name 2";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(18, 363);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(223, 15);
            this.label2.TabIndex = 41;
            this.label2.Text = "Payer\'s identification number";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(18, 882);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(323, 18);
            this.label12.TabIndex = 42;
            this.label12.Text = "2. Early withdrawal penalty";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(18, 1044);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(323, 18);
            this.label15.TabIndex = 43;
            this.label15.Text = "5. Investment expenses";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(18, 614);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(22, 19);
            this.label5.TabIndex = 44;
            this.label5.Text = "City";
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(18, 828);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(323, 18);
            this.label19.TabIndex = 45;
            this.label19.Text = "1. Interest income not included inbox 3";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(396, 1689);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 20);
            this.button1.TabIndex = 46;
            this.button1.Text = "Delete";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(18, 1206);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(323, 18);
            this.label18.TabIndex = 47;
            this.label18.Text = "7. Foreign country or U.S. possession 1";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(18, 1464);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(323, 18);
            this.label33.TabIndex = 48;
            this.label33.Text = "11. State income tax withheld amount";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(396, 1650);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(74, 20);
            this.button3.TabIndex = 49;
            this.button3.Text = "New";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(36, 1608);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(313, 12);
            this.label53.TabIndex = 50;
            this.label53.Text = "Use the IMPORT button to import your data from your ";
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(36, 1697);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(313, 12);
            this.label50.TabIndex = 51;
            this.label50.Text = "To completely delete a form select a form below and ";
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(264, 174);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(74, 20);
            this.button9.TabIndex = 52;
            this.button9.Text = "New";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(18, 517);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 14);
            this.label4.TabIndex = 53;
            this.label4.Text = "Street address 1 (include ap. #)";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(18, 990);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(323, 18);
            this.label14.TabIndex = 54;
            this.label14.Text = "4. Federal income tax withheld";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 18);
            this.label1.TabIndex = 55;
            this.label1.Text = "+Form 1099-INT, Interest Income";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(268, 668);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 16);
            this.label9.TabIndex = 56;
            this.label9.Text = "Zip Code";
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(24, 174);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(74, 20);
            this.button6.TabIndex = 57;
            this.button6.Text = "Export";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(18, 567);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 15);
            this.label7.TabIndex = 58;
            this.label7.Text = "Street address 2";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(18, 1260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(323, 18);
            this.label10.TabIndex = 59;
            this.label10.Text = "7. Foreign country or U.S. possession 2";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(18, 717);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(175, 18);
            this.label21.TabIndex = 60;
            this.label21.Text = "Account number (required)";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(36, 1662);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(313, 12);
            this.label42.TabIndex = 61;
            this.label42.Text = "edit from the list box above";
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(24, 1760);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(323, 18);
            this.label57.TabIndex = 62;
            this.label57.Text = "";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(18, 1152);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(323, 18);
            this.label17.TabIndex = 63;
            this.label17.Text = "6. Foreign tax paid 2";
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(18, 1416);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(323, 18);
            this.label32.TabIndex = 64;
            this.label32.Text = "10. State where income tax withheld";
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(24, 144);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(500, 15);
            this.label22.TabIndex = 65;
            this.label22.Text = "See explanation for each button at the bottom of this page.";
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(36, 1584);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(313, 12);
            this.label52.TabIndex = 66;
            this.label52.Text = "spreadsheet as a CSV file.  ";
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(144, 174);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(74, 20);
            this.button7.TabIndex = 67;
            this.button7.Text = "Import";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(396, 1611);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(74, 20);
            this.button4.TabIndex = 68;
            this.button4.Text = "Import";
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(18, 1308);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(323, 18);
            this.label23.TabIndex = 69;
            this.label23.Text = "8. Tax-exempt interest";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(18, 1362);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(323, 18);
            this.label24.TabIndex = 70;
            this.label24.Text = "9. Specified private activity bond interest";
            // 
            // 1099inti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 1867);
            this.Controls.Add(this.multirF1099INT_2020);
            this.Controls.Add(this.rbF1099INT_0190);
            this.Controls.Add(this.einF1099INT_2010);
            this.Controls.Add(this.rF1099INT_2020);
            this.Controls.Add(this.sF1099INT_2030);
            this.Controls.Add(this.rF1099INT_2040);
            this.Controls.Add(this.sF1099INT_2050);
            this.Controls.Add(this.rF1099INT_2060);
            this.Controls.Add(this.stateF1099INT_2070);
            this.Controls.Add(this.zipF1099INT_2070);
            this.Controls.Add(this.sF1099INT_0090);
            this.Controls.Add(this.rbF1099INT_0200);
            this.Controls.Add(this.mF1099INT_0100);
            this.Controls.Add(this.mF1099INT_0110);
            this.Controls.Add(this.mF1099INT_0120);
            this.Controls.Add(this.mF1099INT_0130);
            this.Controls.Add(this.mF1099INT_0140);
            this.Controls.Add(this.mF1099INT_0150);
            this.Controls.Add(this.mF1099INT_0160);
            this.Controls.Add(this.sF1099INT_0170);
            this.Controls.Add(this.sF1099INT_0180);
            this.Controls.Add(this.mF1099INT_0250);
            this.Controls.Add(this.mF1099INT_0260);
            this.Controls.Add(this.stateF1099INT_9000);
            this.Controls.Add(this.mF1099INT_9010);
            this.Controls.Add(this.mF1099INT_9020);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label35);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.button10);
            this.Controls.Add(this.label51);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label50);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.label57);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label32);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label24);
            this.Name = "1099inti";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
