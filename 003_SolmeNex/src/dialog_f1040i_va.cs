/*
 * Builds the window for entering a Virginia resident return, and the constructor lays it out
 * through InitializeComponent. It has a locality combo box, paired You/Spouse amount boxes under
 * column headings at x=408 and x=516, single amount boxes, four read-only result boxes and two
 * check boxes. Each control sits on the row of its caption label, and every box first shows its
 * own name as text.
 */
namespace SolmeNex
{
    public class dialog_f1040i_va : System.Windows.Forms.Form
    {
        
        private System.ComponentModel.IContainer components = null;
        public dialog_f1040i_va()
        {
           InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.sFST_0110_combobox = new System.Windows.Forms.ComboBox();
	        string[] sFST_0110_combobox_values= new string[] {"sFST_0110","","001 ACCOMACK",
        "003 ALBEMARLE",
        "005 ALLEGHANY",
        "007 AMELIA",
        "009 AMHERST",
        "011 APPOMATTOX",
        "013 ARLINGTON",
        "015 AUGUSTA",
        "017 BATH",
        "019 BEDFORD",
        "021 BLAND",
        "023 BOTETOURT",
        "025 BRUNSWICK",
        "027 BUCHANAN",
        "029 BUCKINGHAM",
        "031 CAMPBELL",
        "033 CAROLINE",
        "035 CARROLL",
        "036 CHARLES CITY",
        "037 CHARLOTTE",
        "041 CHESTERFIELD",
        "043 CLARKE",
        "045 CRAIG",
        "047 CULPEPER",
        "049 CUMBERLAND",
        "051 DICKENSON",
        "053 DINWIDDIE",
        "057 ESSEX",
        "059 FAIRFAX",
        "061 FAUQUIER",
        "063 FLOYD",
        "065 FLUVANNA",
        "067 FRANKLIN",
        "069 FREDERICK",
        "071 GILES",
        "073 GLOUCESTER",
        "075 GOOCHLAND",
        "077 GRAYSON",
        "079 GREENE",
        "081 GREENSVILLE",
        "083 HALIFAX",
        "085 HANOVER",
        "087 HENRICO",
        "089 HENRY",
        "091 HIGHLAND",
        "093 ISLE OF WIGHT",
        "095 JAMES CITY",
        "097 KING AND QUEEN",
        "099 KING GEORGE",
        "101 KING WILLIAM",
        "103 LANCASTER",
        "105 LEE",
        "107 LOUDOUN",
        "109 LOUISA",
        "111 LUNENBURG",
        "113 MADISON",
        "115 MATHEWS",
        "117 MECKLENBURG",
        "119 MIDDLESEX",
        "121 MONTGOMERY",
        "125 NELSON",
        "127 NEW KENT",
        "131 NORTHAMPTON",
        "133 NORTHUMBERLAND",
        "135 NOTTOWAY",
        "137 ORANGE",
        "139 PAGE",
        "141 PATRICK",
        "143 PITTSYLVANIA",
        "145 POWHATAN",
        "147 PRINCE EDWARD",
        "149 PRINCE GEORGE",
        "153 PRINCE WILLIAM",
        "155 PULASKI",
        "157 RAPPAHANNOCK",
        "159 RICHMOND",
        "161 ROANOKE",
        "163 ROCKBRIDGE",
        "165 ROCKINHAM",
        "167 RUSSELL",
        "169 SCOTT",
        "171 SHENANDOAH",
        "173 SMYTH",
        "175 SOUTHAMPTON",
        "177 SPOTSYLVANIA",
        "179 STAFFORD",
        "181 SURRY",
        "183 SUSSEX",
        "185 TAZEWELL",
        "187 WARREN",
        "191 WASHINGTON",
        "193 WESTMORELAND",
        "195 WISE",
        "197 WYTHE",
        "199 YORK",
        "300 UNASSIGNED",
        "510 ALEXANDRIA",
        "515 BEDORD",
        "520 BRISTOL",
        "530 BUENA VISTA",
        "540 CHARLOTTESVILLE",
        "550 CHESAPEAKE",
        "570 COLONIAL HEIGHTS",
        "580 COVINGTON",
        "590 DANVILLE",
        "595 EMPORIA",
        "600 FAIRFAX",
        "610 FALLS CHURCH",
        "620 FRANKLIN",
        "630 FREDERICKSBURG",
        "640 GALAX",
        "650 HAMPTON",
        "660 HARRISONBURG",
        "670 HOPEWELL",
        "678 LEXINGTON",
        "680 LYNCHBURG",
        "683 MANASSAS",
        "684 MANASSAS PARK",
        "690 MARINSVILLE",
        "700 NEWPORT NEWS",
        "710 NORFOLK",
        "720 NORTON",
        "730 PETERSBURG",
        "735 POQUOSON",
        "740 PORTSMOUTH",
        "750 RADFORD",
        "760 RICHMOND",
        "770 ROANOKE",
        "775 SALEM",
        "790 STAUNTON",
        "800 SUFFOLK",
        "810 VIRIGINA BEACH",
        "820 WAYNESBORO",
        "830 WILLIAMSBURG",
        "840 WINCHESTER"};
	        this.mFVAP2_0094_edittext = new System.Windows.Forms.TextBox();
	        this.mFVAP2_0096_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0430_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0435_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0465_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0470_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0500_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0510_edittext = new System.Windows.Forms.TextBox();
	        this.mFVA60_0525_edittext = new System.Windows.Forms.TextBox();
	        this.rbFSTATE_DDEP_radiobutton = new System.Windows.Forms.CheckBox();
	        this.mFVA60_0530_edittext = new System.Windows.Forms.TextBox();
	        this.rbFSTATE_DPAY_radiobutton = new System.Windows.Forms.CheckBox();
	        this.SuspendLayout();
	        this.sFST_0110_combobox.FormattingEnabled = true;
	        this.sFST_0110_combobox.Items.AddRange(sFST_0110_combobox_values);
	        this.sFST_0110_combobox.Location = new System.Drawing.Point(300, 129);
	        this.sFST_0110_combobox.Name = "sFST_0110";
	        this.sFST_0110_combobox.Size = new System.Drawing.Size(250,21);
	        this.sFST_0110_combobox.TabIndex = 0;
	        this.mFVAP2_0094_edittext.Location = new System.Drawing.Point(372,192);
	        this.mFVAP2_0094_edittext.Name = "mFVAP2_0094";
	        this.mFVAP2_0094_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVAP2_0094_edittext.TabIndex = 1;
	        this.mFVAP2_0094_edittext.Text = "mFVAP2_0094";
	        this.mFVAP2_0096_edittext.Location = new System.Drawing.Point(480,192);
	        this.mFVAP2_0096_edittext.Name = "mFVAP2_0096";
	        this.mFVAP2_0096_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVAP2_0096_edittext.TabIndex = 2;
	        this.mFVAP2_0096_edittext.Text = "mFVAP2_0096";
	        this.mFVA60_0430_edittext.Location = new System.Drawing.Point(372,223);
	        this.mFVA60_0430_edittext.Name = "mFVA60_0430";
	        this.mFVA60_0430_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0430_edittext.TabIndex = 3;
	        this.mFVA60_0430_edittext.Text = "mFVA60_0430";
	        this.mFVA60_0435_edittext.Location = new System.Drawing.Point(480,223);
	        this.mFVA60_0435_edittext.Name = "mFVA60_0435";
	        this.mFVA60_0435_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0435_edittext.TabIndex = 4;
	        this.mFVA60_0435_edittext.Text = "mFVA60_0435";
	        this.mFVA60_0465_edittext.Location = new System.Drawing.Point(456,264);
	        this.mFVA60_0465_edittext.Name = "mFVA60_0465";
	        this.mFVA60_0465_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0465_edittext.TabIndex = 5;
	        this.mFVA60_0465_edittext.Text = "mFVA60_0465";
	        this.mFVA60_0470_edittext.Location = new System.Drawing.Point(456,300);
	        this.mFVA60_0470_edittext.Name = "mFVA60_0470";
	        this.mFVA60_0470_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0470_edittext.TabIndex = 6;
	        this.mFVA60_0470_edittext.Text = "mFVA60_0470";
	        this.mFVA60_0500_edittext.Location = new System.Drawing.Point(456,336);
	        this.mFVA60_0500_edittext.Name = "mFVA60_0500";
	        this.mFVA60_0500_edittext.ReadOnly = true;
	        this.mFVA60_0500_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0500_edittext.TabIndex = 7;
	        this.mFVA60_0500_edittext.Text = "mFVA60_0500";
	        this.mFVA60_0510_edittext.Location = new System.Drawing.Point(456,372);
	        this.mFVA60_0510_edittext.Name = "mFVA60_0510";
	        this.mFVA60_0510_edittext.ReadOnly = true;
	        this.mFVA60_0510_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0510_edittext.TabIndex = 8;
	        this.mFVA60_0510_edittext.Text = "mFVA60_0510";
	        this.mFVA60_0525_edittext.Location = new System.Drawing.Point(456,408);
	        this.mFVA60_0525_edittext.Name = "mFVA60_0525";
	        this.mFVA60_0525_edittext.ReadOnly = true;
	        this.mFVA60_0525_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0525_edittext.TabIndex = 9;
	        this.mFVA60_0525_edittext.Text = "mFVA60_0525";
	        this.rbFSTATE_DDEP_radiobutton.AutoSize = true;
	        this.rbFSTATE_DDEP_radiobutton.Location = new System.Drawing.Point(456,516);
	        this.rbFSTATE_DDEP_radiobutton.Name = "rbFSTATE_DDEP";
	        this.rbFSTATE_DDEP_radiobutton.Size = new System.Drawing.Size(18, 18);
	        this.rbFSTATE_DDEP_radiobutton.TabIndex = 10;
	        this.rbFSTATE_DDEP_radiobutton.Text = "rbFSTATE_DDEP";
	        this.mFVA60_0530_edittext.Location = new System.Drawing.Point(456,480);
	        this.mFVA60_0530_edittext.Name = "mFVA60_0530";
	        this.mFVA60_0530_edittext.ReadOnly = true;
	        this.mFVA60_0530_edittext.Size = new System.Drawing.Size(100, 18);
	        this.mFVA60_0530_edittext.TabIndex = 11;
	        this.mFVA60_0530_edittext.Text = "mFVA60_0530";
	        this.rbFSTATE_DPAY_radiobutton.AutoSize = true;
	        this.rbFSTATE_DPAY_radiobutton.Location = new System.Drawing.Point(456,444);
	        this.rbFSTATE_DPAY_radiobutton.Name = "rbFSTATE_DPAY";
	        this.rbFSTATE_DPAY_radiobutton.Size = new System.Drawing.Size(18, 18);
	        this.rbFSTATE_DPAY_radiobutton.TabIndex = 12;
	        this.rbFSTATE_DPAY_radiobutton.Text = "rbFSTATE_DPAY";
	        this.label4 = new System.Windows.Forms.Label();
            this.label4.Location = new System.Drawing.Point(24,84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309,18);
            this.label4.TabIndex = 13;
            this.label4.Text = "Virginia Resident State Return";
            this.label2 = new System.Windows.Forms.Label();
            this.label2.Location = new System.Drawing.Point(24,552);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(320,18);
            this.label2.TabIndex = 14;
            this.label2.Text = "";
            this.label7 = new System.Windows.Forms.Label();
            this.label7.Location = new System.Drawing.Point(24,132);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(218,18);
            this.label7.TabIndex = 15;
            this.label7.Text = "Please select the locality code";
            this.label70 = new System.Windows.Forms.Label();
            this.label70.Location = new System.Drawing.Point(408,165);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(24,18);
            this.label70.TabIndex = 16;
            this.label70.Text = "You";
            this.label72 = new System.Windows.Forms.Label();
            this.label72.Location = new System.Drawing.Point(516,165);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(50,18);
            this.label72.TabIndex = 17;
            this.label72.Text = "Spouse";
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Location = new System.Drawing.Point(24,223);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318,18);
            this.label1.TabIndex = 18;
            this.label1.Text = "Spouse Tax Adjustment for Filing Status 2 only. Enter AGI.";
            this.label12 = new System.Windows.Forms.Label();
            this.label12.Location = new System.Drawing.Point(24,264);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(400,18);
            this.label12.TabIndex = 19;
            this.label12.Text = "Estimated Tax payments made.";
            this.label15 = new System.Windows.Forms.Label();
            this.label15.Location = new System.Drawing.Point(24,300);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(400,18);
            this.label15.TabIndex = 20;
            this.label15.Text = "Extension Payments made.";
            this.label31 = new System.Windows.Forms.Label();
            this.label31.Location = new System.Drawing.Point(24,336);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(400,18);
            this.label31.TabIndex = 21;
            this.label31.Text = "This is Your Tax Overpayment";
            this.label32 = new System.Windows.Forms.Label();
            this.label32.Location = new System.Drawing.Point(24,372);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(400,18);
            this.label32.TabIndex = 22;
            this.label32.Text = "Amount of overpayment you want credited to next year's estimated tax";
            this.label39 = new System.Windows.Forms.Label();
            this.label39.Location = new System.Drawing.Point(24,408);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(400,18);
            this.label39.TabIndex = 23;
            this.label39.Text = "Amount you owe";
            this.label42 = new System.Windows.Forms.Label();
            this.label42.Location = new System.Drawing.Point(24,480);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(400,18);
            this.label42.TabIndex = 24;
            this.label42.Text = "Youor refund";
            this.label13 = new System.Windows.Forms.Label();
            this.label13.Location = new System.Drawing.Point(24,516);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(400,18);
            this.label13.TabIndex = 25;
            this.label13.Text = "Check here for direct deposit of your refund";
            this.label8 = new System.Windows.Forms.Label();
            this.label8.Location = new System.Drawing.Point(24,444);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(400,18);
            this.label8.TabIndex = 26;
            this.label8.Text = "Check here for direct debit to pay taxes";
            this.label69 = new System.Windows.Forms.Label();
            this.label69.Location = new System.Drawing.Point(24,192);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(330,18);
            this.label69.TabIndex = 27;
            this.label69.Text = "Deduction for age on the 1st of the current year.  Enter AGI.";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
	        this.Controls.Add(this.sFST_0110_combobox);
	        this.Controls.Add(this.mFVAP2_0094_edittext);
	        this.Controls.Add(this.mFVAP2_0096_edittext);
	        this.Controls.Add(this.mFVA60_0430_edittext);
	        this.Controls.Add(this.mFVA60_0435_edittext);
	        this.Controls.Add(this.mFVA60_0465_edittext);
	        this.Controls.Add(this.mFVA60_0470_edittext);
	        this.Controls.Add(this.mFVA60_0500_edittext);
	        this.Controls.Add(this.mFVA60_0510_edittext);
	        this.Controls.Add(this.mFVA60_0525_edittext);
	        this.Controls.Add(this.rbFSTATE_DDEP_radiobutton);
	        this.Controls.Add(this.mFVA60_0530_edittext);
	        this.Controls.Add(this.rbFSTATE_DPAY_radiobutton);
	        this.Controls.Add(this.label4);
	        this.Controls.Add(this.label2);
	        this.Controls.Add(this.label7);
	        this.Controls.Add(this.label70);
	        this.Controls.Add(this.label72);
	        this.Controls.Add(this.label1);
	        this.Controls.Add(this.label12);
	        this.Controls.Add(this.label15);
	        this.Controls.Add(this.label31);
	        this.Controls.Add(this.label32);
	        this.Controls.Add(this.label39);
	        this.Controls.Add(this.label42);
	        this.Controls.Add(this.label13);
	        this.Controls.Add(this.label8);
	        this.Controls.Add(this.label69);
	        this.Name = "f1040i_va";
	        this.ResumeLayout(false);
	    }
	    /// <summary>
	    /// The item list starts with the field name at index 0 and an empty string at index 1, so
	    /// locality entries begin at index 2.
	    /// </summary>
	    private System.Windows.Forms.ComboBox sFST_0110_combobox;
	    private System.Windows.Forms.TextBox mFVAP2_0094_edittext;
	    private System.Windows.Forms.TextBox mFVAP2_0096_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0430_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0435_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0465_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0470_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0500_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0510_edittext;
	    private System.Windows.Forms.TextBox mFVA60_0525_edittext;
	    /// <summary>
	    /// Both option fields are CheckBox controls, so each one is checked on its own. TabIndex 10
	    /// to 12 visit the direct-deposit box, the refund box and the direct-debit box, which runs
	    /// from the bottom row to the top.
	    /// </summary>
	    private System.Windows.Forms.CheckBox rbFSTATE_DDEP_radiobutton;
	    private System.Windows.Forms.TextBox mFVA60_0530_edittext;
	    private System.Windows.Forms.CheckBox rbFSTATE_DPAY_radiobutton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label69;
        #endregion
    }
}
