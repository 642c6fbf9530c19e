/*
 * Builds a fixed Windows Forms window of labeled entries: a county drop-down, amount text boxes
 * (four of them read-only) and two check boxes. The constructor runs InitializeComponent, which
 * creates every control and sets its position, size, tab order and starting text. No event
 * handlers are attached here.
 */
namespace SolmeNex
{
public class dialog_f1040i_ms : System.Windows.Forms.Form
{
private System.ComponentModel.IContainer components;
private System.Windows.Forms.ComboBox sFST_0110;
private System.Windows.Forms.TextBox mFMS05_0430;
private System.Windows.Forms.TextBox mFMS05_0435;
private System.Windows.Forms.TextBox mFMS05_0470;
private System.Windows.Forms.TextBox mFMS05_0475;
private System.Windows.Forms.TextBox mFMS05_0515;
private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
private System.Windows.Forms.TextBox mFMS05_0520;
private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
private System.Windows.Forms.TextBox mFMS05_0535;
private System.Windows.Forms.Label label4;
private System.Windows.Forms.Label label9;
private System.Windows.Forms.Label label20;
private System.Windows.Forms.Label label58;
private System.Windows.Forms.Label label60;
private System.Windows.Forms.Label label64;
private System.Windows.Forms.Label label67;
private System.Windows.Forms.Label label68;
private System.Windows.Forms.Label label75;
private System.Windows.Forms.Label label78;
private System.Windows.Forms.Label label6;
private System.Windows.Forms.Label label8;
private System.Windows.Forms.Label label88;
    public dialog_f1040i_ms()
    {
        InitializeComponent();
    }
    
    protected override void Dispose(bool disposing)
    {
        // Managed components are released only on an explicit Dispose, not from the finalizer;
        // components stays null in this code, so this branch is skipped.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Tab indexes 0 to 9 put the inputs ahead of the labels (10 to 22) in keyboard order.
    /// Read-only boxes still take a tab stop.
    /// </summary>
    private void InitializeComponent()
    {
        this.sFST_0110 = new System.Windows.Forms.ComboBox();
        this.mFMS05_0430 = new System.Windows.Forms.TextBox();
        this.mFMS05_0435 = new System.Windows.Forms.TextBox();
        this.mFMS05_0470 = new System.Windows.Forms.TextBox();
        this.mFMS05_0475 = new System.Windows.Forms.TextBox();
        this.mFMS05_0515 = new System.Windows.Forms.TextBox();
        this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
        this.mFMS05_0520 = new System.Windows.Forms.TextBox();
        this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
        this.mFMS05_0535 = new System.Windows.Forms.TextBox();
        this.label4 = new System.Windows.Forms.Label();
        this.label9 = new System.Windows.Forms.Label();
        this.label20 = new System.Windows.Forms.Label();
        this.label58 = new System.Windows.Forms.Label();
        this.label60 = new System.Windows.Forms.Label();
        this.label64 = new System.Windows.Forms.Label();
        this.label67 = new System.Windows.Forms.Label();
        this.label68 = new System.Windows.Forms.Label();
        this.label75 = new System.Windows.Forms.Label();
        this.label78 = new System.Windows.Forms.Label();
        this.label6 = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.label88 = new System.Windows.Forms.Label();
        this.SuspendLayout();
        // 
        // sFST_0110
        // 
        this.sFST_0110.FormattingEnabled = true;
        this.sFST_0110.Items.AddRange(new object[] {
            "sFST_0110",
            "",
            "01 Adams",
            "02 Alcorn",
            "03 Amite",
            "04 Attala",
            "05 Benton",
            "06 Bolivar",
            "07 Calhoun",
            "08 Carroll",
            "09 Chickasaw",
            "10 Choctaw",
            "11 Claiborne",
            "12 Clarke ",
            "13 Clay",
            "14 Coahoma",
            "15 Copiah",
            "16 Covington",
            "17 Desoto",
            "18 Forrest",
            "19 Franklin",
            "20 George",
            "21 Greene",
            "22 Grenada",
            "23 Hancock",
            "24 Harrison",
            "25 Hinds",
            "26 Holmes",
            "27 Humphreys",
            "28 Issaquena",
            "29 Itawamba",
            "30 Jackson",
            "31 Jasper",
            "32 Jefferson",
            "33 Jefferson-Davis",
            "34 Jones",
            "35 Kemper",
            "36 Lafayette",
            "37 Lamar",
            "38 Lauderdale",
            "39 Lawrence",
            "40 Leake",
            "41 Lee",
            "42 Leflore",
            "43 Lincoln",
            "44 Lowndes",
            "45 Madison",
            "46 Marion",
            "47 Marshall",
            "48 Monroe",
            "49 Montgomery",
            "50 Neshoba",
            "51 Newton",
            "52 Noxubee",
            "53 Oktibbeha",
            "54 Panola",
            "55 Pearl River",
            "56 Perry",
            "57 Pike",
            "58 Pontotoc",
            "59 Prentiss",
            "60 Quitman",
            "61 Rankin",
            "62 Scott",
            "63 Sharkey",
            "64 Simpson",
            "65 Smith",
            "66 Stone",
            "67 Sunflower",
            "68 Tallahatchee",
            "69 Tate",
            "70 Tippah",
            "71 Tishomingo",
            "72 Tunica",
            "73 Union",
            "74 Walthall",
            "75 Warren",
            "76 Washington",
            "77 Wayne",
            "78 Webster",
            "79 Wilkinson",
            "80 Winston",
            "81 Yalobusha",
            "82 Yazoo",
            "83 Non-Resident",
            "90 Resident Living Out of State"});
        this.sFST_0110.Location = new System.Drawing.Point(408, 124);
        this.sFST_0110.Name = "sFST_0110";
        this.sFST_0110.Size = new System.Drawing.Size(150, 21);
        this.sFST_0110.TabIndex = 0;
        // 
        // mFMS05_0430
        // 
        this.mFMS05_0430.Location = new System.Drawing.Point(456, 167);
        this.mFMS05_0430.Name = "mFMS05_0430";
        this.mFMS05_0430.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0430.TabIndex = 1;
        this.mFMS05_0430.Text = "mFMS05_0430";
        // 
        // mFMS05_0435
        // 
        this.mFMS05_0435.Location = new System.Drawing.Point(456, 207);
        this.mFMS05_0435.Name = "mFMS05_0435";
        this.mFMS05_0435.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0435.TabIndex = 2;
        this.mFMS05_0435.Text = "mFMS05_0435";
        // 
        // mFMS05_0470
        // 
        this.mFMS05_0470.Location = new System.Drawing.Point(458, 247);
        this.mFMS05_0470.Name = "mFMS05_0470";
        this.mFMS05_0470.ReadOnly = true;
        this.mFMS05_0470.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0470.TabIndex = 3;
        this.mFMS05_0470.Text = "mFMS05_0470";
        // 
        // mFMS05_0475
        // 
        this.mFMS05_0475.Location = new System.Drawing.Point(458, 287);
        this.mFMS05_0475.Name = "mFMS05_0475";
        this.mFMS05_0475.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0475.TabIndex = 4;
        this.mFMS05_0475.Text = "mFMS05_0475";
        // 
        // mFMS05_0515
        // 
        this.mFMS05_0515.Location = new System.Drawing.Point(458, 327);
        this.mFMS05_0515.Name = "mFMS05_0515";
        this.mFMS05_0515.ReadOnly = true;
        this.mFMS05_0515.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0515.TabIndex = 5;
        this.mFMS05_0515.Text = "mFMS05_0515";
        // 
        // rbFSTATE_DDEP
        // 
        this.rbFSTATE_DDEP.AutoSize = true;
        this.rbFSTATE_DDEP.Location = new System.Drawing.Point(540, 367);
        this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
        this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
        this.rbFSTATE_DDEP.TabIndex = 6;
        this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
        // 
        // mFMS05_0520
        // 
        this.mFMS05_0520.Location = new System.Drawing.Point(458, 407);
        this.mFMS05_0520.Name = "mFMS05_0520";
        this.mFMS05_0520.ReadOnly = true;
        this.mFMS05_0520.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0520.TabIndex = 7;
        this.mFMS05_0520.Text = "mFMS05_0520";
        // 
        // rbFSTATE_DPAY
        // 
        this.rbFSTATE_DPAY.AutoSize = true;
        this.rbFSTATE_DPAY.Location = new System.Drawing.Point(540, 447);
        this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
        this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
        this.rbFSTATE_DPAY.TabIndex = 8;
        this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
        // 
        // mFMS05_0535
        // 
        this.mFMS05_0535.Location = new System.Drawing.Point(458, 487);
        this.mFMS05_0535.Name = "mFMS05_0535";
        this.mFMS05_0535.ReadOnly = true;
        this.mFMS05_0535.Size = new System.Drawing.Size(100, 18);
        this.mFMS05_0535.TabIndex = 9;
        this.mFMS05_0535.Text = "mFMS05_0535";
        // 
        // label4
        // 
        this.label4.Location = new System.Drawing.Point(24, 84);
        this.label4.Name = "label4";
        this.label4.Size = new System.Drawing.Size(309, 18);
        this.label4.TabIndex = 10;
        this.label4.Text = "Mississippi Resident State Return";
        // 
        // label9
        // 
        this.label9.Location = new System.Drawing.Point(24, 530);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(320, 25);
        this.label9.TabIndex = 11;
        this.label9.Text = "";
        // 
        // label20
        // 
        this.label20.Location = new System.Drawing.Point(24, 127);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(260, 18);
        this.label20.TabIndex = 12;
        this.label20.Text = "Residence County Code (please select one)";
        // 
        // label58
        // 
        this.label58.Location = new System.Drawing.Point(24, 167);
        this.label58.Name = "label58";
        this.label58.Size = new System.Drawing.Size(355, 18);
        this.label58.TabIndex = 13;
        this.label58.Text = "Estimated Tax Payments and/or Amount Paid with Extension";
        // 
        // label60
        // 
        this.label60.Location = new System.Drawing.Point(24, 207);
        this.label60.Name = "label60";
        this.label60.Size = new System.Drawing.Size(338, 18);
        this.label60.TabIndex = 14;
        this.label60.Text = "Credit for Income Tax Paid to Another State ";
        // 
        // label64
        // 
        this.label64.Location = new System.Drawing.Point(24, 247);
        this.label64.Name = "label64";
        this.label64.Size = new System.Drawing.Size(348, 18);
        this.label64.TabIndex = 15;
        this.label64.Text = "Amount of Overpayment (if any)";
        // 
        // label67
        // 
        this.label67.Location = new System.Drawing.Point(24, 272);
        this.label67.Name = "label67";
        this.label67.Size = new System.Drawing.Size(336, 18);
        this.label67.TabIndex = 16;
        this.label67.Text = "Amount of Overpayment to be Applied to Your Next";
        // 
        // label68
        // 
        this.label68.Location = new System.Drawing.Point(24, 287);
        this.label68.Name = "label68";
        this.label68.Size = new System.Drawing.Size(175, 18);
        this.label68.TabIndex = 17;
        this.label68.Text = "Year Estimate Tax Account.";
        // 
        // label75
        // 
        this.label75.Location = new System.Drawing.Point(24, 327);
        this.label75.Name = "label75";
        this.label75.Size = new System.Drawing.Size(315, 18);
        this.label75.TabIndex = 18;
        this.label75.Text = "Refund";
        // 
        // label78
        // 
        this.label78.Location = new System.Drawing.Point(24, 407);
        this.label78.Name = "label78";
        this.label78.Size = new System.Drawing.Size(348, 18);
        this.label78.TabIndex = 19;
        this.label78.Text = "Balance Due ";
        // 
        // label6
        // 
        this.label6.Location = new System.Drawing.Point(24, 367);
        this.label6.Name = "label6";
        this.label6.Size = new System.Drawing.Size(355, 18);
        this.label6.TabIndex = 20;
        this.label6.Text = "Check here for direct deposit of your refund to you account";
        // 
        // label8
        // 
        this.label8.Location = new System.Drawing.Point(24, 447);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(355, 18);
        this.label8.TabIndex = 21;
        this.label8.Text = "Check here for direct withdrawal of funds from your account";
        // 
        // label88
        // 
        this.label88.Location = new System.Drawing.Point(24, 487);
        this.label88.Name = "label88";
        this.label88.Size = new System.Drawing.Size(87, 18);
        this.label88.TabIndex = 22;
        this.label88.Text = "Total Due";
        // 
        // f1040i_ms
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(615, 600);
        this.Controls.Add(this.sFST_0110);
        this.Controls.Add(this.mFMS05_0430);
        this.Controls.Add(this.mFMS05_0435);
        this.Controls.Add(this.mFMS05_0470);
        this.Controls.Add(this.mFMS05_0475);
        this.Controls.Add(this.mFMS05_0515);
        this.Controls.Add(this.rbFSTATE_DDEP);
        this.Controls.Add(this.mFMS05_0520);
        this.Controls.Add(this.rbFSTATE_DPAY);
        this.Controls.Add(this.mFMS05_0535);
        this.Controls.Add(this.label4);
        this.Controls.Add(this.label9);
        this.Controls.Add(this.label20);
        this.Controls.Add(this.label58);
        this.Controls.Add(this.label60);
        this.Controls.Add(this.label64);
        this.Controls.Add(this.label67);
        this.Controls.Add(this.label68);
        this.Controls.Add(this.label75);
        this.Controls.Add(this.label78);
        this.Controls.Add(this.label6);
        this.Controls.Add(this.label8);
        this.Controls.Add(this.label88);
        this.Name = "f1040i_ms";
        this.Text = "Dormezo.com Individual Income Tax Client Organizer";
        this.ResumeLayout(false);

    }
}
}
