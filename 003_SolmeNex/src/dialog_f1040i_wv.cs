/*
 * Builds the West Virginia resident return screen: a county picker, amount boxes, check boxes for
 * electronic payment and deposit, and two PIN fields, each on a row beside its caption label.
 * Three amount boxes are read-only and the rest are editable; the class only lays out controls.
 */
namespace SolmeNex
{
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    public class dialog_f1040i_wv : Form
    {
        private System.ComponentModel.Container components;
        /// <summary>
        /// Items start with the control's own name and an empty entry, so a numbered county such as
        /// "01 Barbour" sits at index 2 and "61 Virginia" at index 62.
        /// </summary>
        private System.Windows.Forms.ComboBox chFST_0110;
        private System.Windows.Forms.TextBox mFWV40_0390;
        private System.Windows.Forms.TextBox mFWV40_0400;
        private System.Windows.Forms.TextBox mFWV40_0415;
        private System.Windows.Forms.TextBox mFWV40_0445;
        private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
        private System.Windows.Forms.TextBox mFWV40_0460;
        private System.Windows.Forms.TextBox mFWV40_0465;
        private System.Windows.Forms.TextBox mFWV40_0480;
        private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
        /// <summary>
        /// Both PIN boxes share row y 513, lining up with label78 at x 24 and label79 at x 300.
        /// </summary>
        private System.Windows.Forms.TextBox sFST_0120;
        private System.Windows.Forms.TextBox sFST_0125;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chFST_0110 = new System.Windows.Forms.ComboBox();
            this.mFWV40_0390 = new System.Windows.Forms.TextBox();
            this.mFWV40_0400 = new System.Windows.Forms.TextBox();
            this.mFWV40_0415 = new System.Windows.Forms.TextBox();
            this.mFWV40_0445 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
            this.mFWV40_0460 = new System.Windows.Forms.TextBox();
            this.mFWV40_0465 = new System.Windows.Forms.TextBox();
            this.mFWV40_0480 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.sFST_0120 = new System.Windows.Forms.TextBox();
            this.sFST_0125 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // chFST_0110
            this.chFST_0110.FormattingEnabled = true;
            this.chFST_0110.Items.AddRange(new object[] {
                "chFST_0110",
                "",
                "01 Barbour",
                "02 Berkeley",
                "03 Boone",
                "04 Braxton",
                "05 Brooke",
                "06 Cabell",
                "07 Calhoun",
                "08 Clay",
                "09 Doddridge",
                "10 Fayette",
                "11 Gilmer",
                "12 Grant",
                "13 Greenbrier",
                "14 Hampshire",
                "15 Hancock",
                "16 Hardy",
                "17 Harrison",
                "18 Jackson",
                "19 Jefferson",
                "20 Kanawha",
                "21 Lewis",
                "22 Lincoln",
                "23 Logan",
                "24 Marion",
                "25 Marshall",
                "26 Mason",
                "27 Mercer",
                "28 Mineral",
                "29 Mingo",
                "30 Monongalia",
                "31 Monroe",
                "32 Morgan",
                "33 McDowell",
                "34 Nicholas",
                "35 Ohio",
                "36 Pendleton",
                "37 Pleasants",
                "38 Pocahontas",
                "39 Preston",
                "40 Putnam",
                "41 Raleigh",
                "42 Randolph",
                "43 Ritchie",
                "44 Roane",
                "45 Summers",
                "46 Taylor",
                "47 Tucker",
                "48 Tyler",
                "49 Upshur",
                "50 Wayne",
                "51 Webster",
                "52 Wetzel",
                "53 Wirt",
                "54 Wood",
                "55 Wyoming",
                "56 Out of State",
                "57 Kentucky",
                "58 Maryland",
                "59 Ohio",
                "60 Pennsylvania",
                "61 Virginia"});
            this.chFST_0110.Location = new System.Drawing.Point(420, 120);
            this.chFST_0110.Name = "chFST_0110";
            this.chFST_0110.Size = new System.Drawing.Size(100, 21);
            this.chFST_0110.TabIndex = 0;

            // mFWV40_0390
            this.mFWV40_0390.Location = new System.Drawing.Point(420, 162);
            this.mFWV40_0390.Name = "mFWV40_0390";
            this.mFWV40_0390.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0390.TabIndex = 1;
            this.mFWV40_0390.Text = "mFWV40_0390";

            // mFWV40_0400
            this.mFWV40_0400.Location = new System.Drawing.Point(420, 201);
            this.mFWV40_0400.Name = "mFWV40_0400";
            this.mFWV40_0400.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0400.TabIndex = 2;
            this.mFWV40_0400.Text = "mFWV40_0400";

            // mFWV40_0415
            this.mFWV40_0415.Location = new System.Drawing.Point(420, 240);
            this.mFWV40_0415.Name = "mFWV40_0415";
            this.mFWV40_0415.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0415.TabIndex = 3;
            this.mFWV40_0415.Text = "mFWV40_0415";

            // mFWV40_0445
            this.mFWV40_0445.Location = new System.Drawing.Point(420, 279);
            this.mFWV40_0445.ReadOnly = true;
            this.mFWV40_0445.Name = "mFWV40_0445";
            this.mFWV40_0445.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0445.TabIndex = 4;
            this.mFWV40_0445.Text = "mFWV40_0445";

            // rbFSTATE_DPAY
            this.rbFSTATE_DPAY.AutoSize = true;
            this.rbFSTATE_DPAY.Location = new System.Drawing.Point(420, 318);
            this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
            this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DPAY.TabIndex = 5;
            this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";

            // mFWV40_0460
            this.mFWV40_0460.Location = new System.Drawing.Point(420, 357);
            this.mFWV40_0460.ReadOnly = true;
            this.mFWV40_0460.Name = "mFWV40_0460";
            this.mFWV40_0460.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0460.TabIndex = 6;
            this.mFWV40_0460.Text = "mFWV40_0460";

            // mFWV40_0465
            this.mFWV40_0465.Location = new System.Drawing.Point(420, 396);
            this.mFWV40_0465.Name = "mFWV40_0465";
            this.mFWV40_0465.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0465.TabIndex = 7;
            this.mFWV40_0465.Text = "mFWV40_0465";

            // mFWV40_0480
            this.mFWV40_0480.Location = new System.Drawing.Point(420, 435);
            this.mFWV40_0480.ReadOnly = true;
            this.mFWV40_0480.Name = "mFWV40_0480";
            this.mFWV40_0480.Size = new System.Drawing.Size(100, 18);
            this.mFWV40_0480.TabIndex = 8;
            this.mFWV40_0480.Text = "mFWV40_0480";

            // rbFSTATE_DDEP
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(420, 474);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 9;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";

            // sFST_0120
            this.sFST_0120.Location = new System.Drawing.Point(144, 513);
            this.sFST_0120.Name = "sFST_0120";
            this.sFST_0120.Size = new System.Drawing.Size(100, 18);
            this.sFST_0120.TabIndex = 10;
            this.sFST_0120.Text = "sFST_0120";

            // sFST_0125
            this.sFST_0125.Location = new System.Drawing.Point(420, 513);
            this.sFST_0125.Name = "sFST_0125";
            this.sFST_0125.Size = new System.Drawing.Size(100, 18);
            this.sFST_0125.TabIndex = 11;
            this.sFST_0125.Text = "sFST_0125";

            // label4
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 18);
            this.label4.TabIndex = 12;
            this.label4.Text = "West Virginia Resident State Return";

            // label9
            this.label9.Location = new System.Drawing.Point(24, 564);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(320, 18);
            this.label9.TabIndex = 13;
            this.label9.Text = "";

            // label20
            this.label20.Location = new System.Drawing.Point(24, 123);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(350, 18);
            this.label20.TabIndex = 14;
            this.label20.Text = "Please select your county";

            // label49
            this.label49.Location = new System.Drawing.Point(24, 162);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(350, 18);
            this.label49.TabIndex = 15;
            this.label49.Text = "Family Tax Credit if applicable (see worksheet on page 30).";

            // label63
            this.label63.Location = new System.Drawing.Point(24, 201);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(350, 18);
            this.label63.TabIndex = 16;
            this.label63.Text = "West Virginia Use Tax Due on out-of-state purchases";

            // label44
            this.label44.Location = new System.Drawing.Point(24, 240);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(350, 18);
            this.label44.TabIndex = 17;
            this.label44.Text = "Estimated Tax Payments and Payments with Schedule L";

            // label54
            this.label54.Location = new System.Drawing.Point(24, 279);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(350, 18);
            this.label54.TabIndex = 18;
            this.label54.Text = "Balance of tax due";

            // label59
            this.label59.Location = new System.Drawing.Point(24, 318);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(350, 18);
            this.label59.TabIndex = 19;
            this.label59.Text = "Check this box for Electronic Payment";

            // label65
            this.label65.Location = new System.Drawing.Point(24, 357);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(350, 18);
            this.label65.TabIndex = 20;
            this.label65.Text = "Overpayment";

            // label67
            this.label67.Location = new System.Drawing.Point(24, 396);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(350, 18);
            this.label67.TabIndex = 21;
            this.label67.Text = "Amount to be credited to estimated tax";

            // label74
            this.label74.Location = new System.Drawing.Point(24, 435);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(350, 18);
            this.label74.TabIndex = 22;
            this.label74.Text = "Amount to be refunded to you";

            // label1
            this.label1.Location = new System.Drawing.Point(24, 474);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(350, 18);
            this.label1.TabIndex = 23;
            this.label1.Text = "Check this box for Electronic Deposit of Refund";

            // label78
            this.label78.Location = new System.Drawing.Point(24, 513);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(100, 18);
            this.label78.TabIndex = 24;
            this.label78.Text = "Taxpayer PIN";

            // label79
            this.label79.Location = new System.Drawing.Point(300, 513);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(100, 18);
            this.label79.TabIndex = 25;
            this.label79.Text = "Spouse PIN";

            // dialog_f1040i_wv
            this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.chFST_0110);
            this.Controls.Add(this.mFWV40_0390);
            this.Controls.Add(this.mFWV40_0400);
            this.Controls.Add(this.mFWV40_0415);
            this.Controls.Add(this.mFWV40_0445);
            this.Controls.Add(this.rbFSTATE_DPAY);
            this.Controls.Add(this.mFWV40_0460);
            this.Controls.Add(this.mFWV40_0465);
            this.Controls.Add(this.mFWV40_0480);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.sFST_0120);
            this.Controls.Add(this.sFST_0125);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label49);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label44);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label59);
            this.Controls.Add(this.label65);
            this.Controls.Add(this.label67);
            this.Controls.Add(this.label74);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label78);
            this.Controls.Add(this.label79);
            this.Name = "f1040i_wv";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);
        }

        public dialog_f1040i_wv() {
            InitializeComponent();
        }
    }
}
