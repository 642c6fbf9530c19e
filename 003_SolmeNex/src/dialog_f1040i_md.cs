/*
 * A Windows Forms dialog laying out a Maryland resident state return: county and city pickers,
 * amount boxes, two check boxes and two PIN boxes, each with a label to its left. No event
 * handlers or data binding are attached, each text box starts out showing its own name, and each
 * combo box lists its own name as its first item.
 */
using System.Windows.Forms;

namespace SolmeNex
{
  public class dialog_f1040i_md : Form
  {
    /// <summary>
    /// Never assigned in InitializeComponent, so it stays null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private ComboBox chFMD05_0105;
    private ComboBox chFMD05_0300F45L24;
    private TextBox mFMD05_0460;
    private TextBox mFMD05_0495;
    private TextBox mFMD05_0505;
    private TextBox mFMD05_0670;
    private TextBox mFMD05_0680;
    private TextBox mFMD05_0690;
    private CheckBox rbFSTATE_DPAY;
    private TextBox mFMD05_0695;
    private TextBox mFMD05_0700;
    private TextBox mFMD05_0705;
    private CheckBox rbFSTATE_DDEP;
    private TextBox sFMD05_9320F10L9;
    private TextBox sFMD05_9320F19L9;
    private Label label4;
    private Label label9;
    private Label label62;
    private Label label81;
    private Label label59;
    private Label label71;
    private Label label73;
    private Label label43;
    private Label label48;
    private Label label51;
    private Label label53;
    private Label label56;
    private Label label60;
    private Label label68;
    private Label label69;
    private Label label70;
    private Label label2;

    public dialog_f1040i_md()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Runs the container disposal only on explicit disposal; with components null, only the base
    /// cleanup runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// SuspendLayout and the closing ResumeLayout(false) batch all property changes into one layout
    /// pass; the input column sits at x=468, with rows 31 pixels apart from y=151.
    /// </summary>
    private void InitializeComponent()
    {
      this.chFMD05_0105 = new ComboBox();
      this.chFMD05_0300F45L24 = new ComboBox();
      this.mFMD05_0460 = new TextBox();
      this.mFMD05_0495 = new TextBox();
      this.mFMD05_0505 = new TextBox();
      this.mFMD05_0670 = new TextBox();
      this.mFMD05_0680 = new TextBox();
      this.mFMD05_0690 = new TextBox();
      this.rbFSTATE_DPAY = new CheckBox();
      this.mFMD05_0695 = new TextBox();
      this.mFMD05_0700 = new TextBox();
      this.mFMD05_0705 = new TextBox();
      this.rbFSTATE_DDEP = new CheckBox();
      this.sFMD05_9320F10L9 = new TextBox();
      this.sFMD05_9320F19L9 = new TextBox();
      this.label4 = new Label();
      this.label9 = new Label();
      this.label62 = new Label();
      this.label81 = new Label();
      this.label59 = new Label();
      this.label71 = new Label();
      this.label73 = new Label();
      this.label43 = new Label();
      this.label48 = new Label();
      this.label51 = new Label();
      this.label53 = new Label();
      this.label56 = new Label();
      this.label60 = new Label();
      this.label68 = new Label();
      this.label69 = new Label();
      this.label70 = new Label();
      this.label2 = new Label();
      this.SuspendLayout();
      this.chFMD05_0105.FormattingEnabled = true;
      this.chFMD05_0105.Items.AddRange(new object[26]
      {
        (object) "chFMD05_0105",
        (object) "",
        (object) "AL Allegany",
        (object) "AA Anne Arundel",
        (object) "BL Baltimore County",
        (object) "BC Baltimore City",
        (object) "CV Calvert",
        (object) "CL Caroline",
        (object) "CR Carrol",
        (object) "CC Cecil",
        (object) "CH Charles",
        (object) "DR Dorchester",
        (object) "FR Frederick",
        (object) "GR Garrett",
        (object) "HR Harford",
        (object) "HW Howard",
        (object) "KN Kent",
        (object) "MG Montgomery",
        (object) "PG Prince George's",
        (object) "QA Queen Anne's",
        (object) "SM St. Mary's",
        (object) "SS Somerset",
        (object) "TB Talbot",
        (object) "WH Washington",
        (object) "WC Wicomico",
        (object) "WR Worcester"
      });
      this.chFMD05_0105.Location = new System.Drawing.Point(132, 117);
      this.chFMD05_0105.Name = "chFMD05_0105";
      this.chFMD05_0105.Size = new System.Drawing.Size(150, 21);
      this.chFMD05_0105.TabIndex = 0;
      this.chFMD05_0300F45L24.FormattingEnabled = true;
      this.chFMD05_0300F45L24.Items.AddRange(new object[173]
      {
        (object) "chFMD05_0300F45L24",
        (object) "",
        (object) "ABERDEEN",
        (object) "ACCIDENT",
        (object) "ALL OTHER AREAS",
        (object) "ANNAPOLIS",
        (object) "BARCLAY",
        (object) "BARNESVILLE",
        (object) "BARTON",
        (object) "BEL AIR",
        (object) "BELAIR",
        (object) "BERLIN",
        (object) "BERWYN HEIGHTS",
        (object) "BETTERTON",
        (object) "BLADENSBURG",
        (object) "BOONSBORO",
        (object) "BOWIE",
        (object) "BOWLING GREEN",
        (object) "BRENTWOOD",
        (object) "BROOKEVILLE",
        (object) "BROOKVIEW",
        (object) "BRUNSWICK",
        (object) "BURKITTSVILLE",
        (object) "CAMBRIDGE",
        (object) "CAPITOL HEIGHTS",
        (object) "CECILTON",
        (object) "CENTREVILLE",
        (object) "CHARLESTOWN",
        (object) "CHESAPEAKE BEACH",
        (object) "CHESAPEAKE CITY",
        (object) "CHESTERTOWN",
        (object) "CHEVERLY",
        (object) "CHEVY CHASE SEC 3",
        (object) "TOWN OF CHEVY CHASE",
        (object) "CHEVY CHASE VIEW",
        (object) "CHEVY CHASE VILLAGE",
        (object) "CHURCH CREEK",
        (object) "CHURCH HILL",
        (object) "CLEARSPRING",
        (object) "COLLEGE PARK",
        (object) "COLMAR MANOR",
        (object) "COTTAGE CITY",
        (object) "CRESAPTOWN",
        (object) "CRISFIELD",
        (object) "CUMBERLAND",
        (object) "DEER PARK",
        (object) "DELMAR",
        (object) "DENTON",
        (object) "DISTRICT HEIGHTS",
        (object) "DRUMMOND",
        (object) "EAGLE HARBOR",
        (object) "EAST NEW MARKET",
        (object) "EASTON",
        (object) "EDMONSTON",
        (object) "ELDORADO",
        (object) "ELKTON",
        (object) "ELLERSLIE",
        (object) "EMMITSBURG",
        (object) "FAIRMOUNT HEIGHTS",
        (object) "FEDERALSBURG",
        (object) "FOREST HEIGHTS",
        (object) "FREDERICK",
        (object) "FRIENDSHIP HEIGHTS",
        (object) "FRIENDSVILLE",
        (object) "FROSTBURG",
        (object) "FRUITLAND",
        (object) "FUNKSTOWN",
        (object) "GAITHERSBURG",
        (object) "GALENA",
        (object) "GALESTOWN",
        (object) "GARRETT PARK",
        (object) "GLEN ECHO",
        (object) "GLENARDEN",
        (object) "GOLDSBORO",
        (object) "GRANTSVILLE",
        (object) "GREENBELT",
        (object) "GREENSBORO",
        (object) "HAGERSTOWN",
        (object) "HAMPSTEAD",
        (object) "HANCOCK",
        (object) "HARVRE DE GRACE",
        (object) "HEBRON",
        (object) "HENDERSON",
        (object) "HIGHLAND BEACH",
        (object) "HILLSBORO",
        (object) "HURLOCK",
        (object) "HYATTSVILLE",
        (object) "INDIAN HEAD",
        (object) "KEEDYSVILLE",
        (object) "KENSINGTON",
        (object) "KITZMILLERSVILLE",
        (object) "LA PLATA",
        (object) "LANDOVER HILLS",
        (object) "LAUREL",
        (object) "LAVALE",
        (object) "LAYTONSBILLE",
        (object) "LEONARDTOWN",
        (object) "LOCH LYNN HEIGHTS",
        (object) "LONACONING",
        (object) "LUKE",
        (object) "MANCHESTER",
        (object) "MARDELA SPRINGS",
        (object) "MARTIN'S ADDITION",
        (object) "MARYDEL",
        (object) "MCCOOLE",
        (object) "MIDDLETOWN",
        (object) "MIDLAND",
        (object) "MILLINGTON",
        (object) "MORNINGSIDE",
        (object) "MOUNTAIN LAKE PARK",
        (object) "MT AIRY",
        (object) "MT RAINIER",
        (object) "MT SAVAGE DISTRICT",
        (object) "MYERSVILLE",
        (object) "NEW CARROLLTON",
        (object) "NEW MARKET",
        (object) "NEW WINDSOR",
        (object) "NORTH BEACH",
        (object) "NORTH BRENTWOOD",
        (object) "NORTH CHEVY CHASE",
        (object) "NORTH EAST",
        (object) "OAKLAND",
        (object) "OAKMONT",
        (object) "OCEAN CITY",
        (object) "OXFORD",
        (object) "PERRYVILLE",
        (object) "PITTSVILLE",
        (object) "POCOMOKE CITY",
        (object) "POOLESVILLE",
        (object) "PORT DEPOSIT",
        (object) "PORT TOBACCO",
        (object) "POTOMAC PARK ADDITION",
        (object) "PRESTON",
        (object) "PRINCESS ANNE",
        (object) "QUEEN ANNE",
        (object) "QUEENSTOWN",
        (object) "RIDGELY",
        (object) "RISING SUN",
        (object) "RIVERDALE PARK",
        (object) "ROBERT'S PLACE",
        (object) "ROCK HALL",
        (object) "ROCKVILLE",
        (object) "ROSEMONT",
        (object) "SALISBURY",
        (object) "SEAT PLEASANT",
        (object) "SEC. 3 CHEVY CHASE",
        (object) "SEC. 5 CHEVY CHASE",
        (object) "SECRETARY",
        (object) "SHARPSBURG",
        (object) "SHARPTOWN",
        (object) "SMITHSBURG",
        (object) "SNOW HILL",
        (object) "SOMERSET",
        (object) "ST MICHAEL'S",
        (object) "SUDLERSVILLE",
        (object) "SYKESVILLE",
        (object) "TAKOMA PARK",
        (object) "TANEYTOWN",
        (object) "TEMPLEVILLE",
        (object) "THURMONT",
        (object) "TOWN OF CHEVY CHASE",
        (object) "TRAPPE",
        (object) "UNION BRIDGE",
        (object) "UNIVERSITY PARK",
        (object) "UPPER MARLBORO",
        (object) "VIEENA",
        (object) "WASHINGTON GROVE",
        (object) "WESTERNPORT",
        (object) "WESTMINSTER",
        (object) "WILLARDS",
        (object) "WILLIAMSPORT",
        (object) "WLAKERSVILLE",
        (object) "WOODSBORO"
      });
      this.chFMD05_0300F45L24.Location = new System.Drawing.Point(468, 117);
      this.chFMD05_0300F45L24.Name = "chFMD05_0300F45L24";
      this.chFMD05_0300F45L24.Size = new System.Drawing.Size(100, 21);
      this.chFMD05_0300F45L24.TabIndex = 1;
      this.mFMD05_0460.Location = new System.Drawing.Point(468, 151);
      this.mFMD05_0460.Name = "mFMD05_0460";
      this.mFMD05_0460.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0460.TabIndex = 2;
      this.mFMD05_0460.Text = "mFMD05_0460";
      this.mFMD05_0495.Location = new System.Drawing.Point(468, 182);
      this.mFMD05_0495.Name = "mFMD05_0495";
      this.mFMD05_0495.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0495.TabIndex = 3;
      this.mFMD05_0495.Text = "mFMD05_0495";
      this.mFMD05_0505.Location = new System.Drawing.Point(468, 213);
      this.mFMD05_0505.Name = "mFMD05_0505";
      this.mFMD05_0505.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0505.TabIndex = 4;
      this.mFMD05_0505.Text = "mFMD05_0505";
      this.mFMD05_0670.Location = new System.Drawing.Point(468, 244);
      this.mFMD05_0670.Name = "mFMD05_0670";
      this.mFMD05_0670.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0670.TabIndex = 5;
      this.mFMD05_0670.Text = "mFMD05_0670";
      this.mFMD05_0680.Location = new System.Drawing.Point(468, 275);
      this.mFMD05_0680.Name = "mFMD05_0680";
      this.mFMD05_0680.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0680.TabIndex = 6;
      this.mFMD05_0680.Text = "mFMD05_0680";
      this.mFMD05_0690.Location = new System.Drawing.Point(468, 306);
      this.mFMD05_0690.Name = "mFMD05_0690";
      this.mFMD05_0690.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0690.TabIndex = 7;
      this.mFMD05_0690.ReadOnly = true;
      this.mFMD05_0690.Text = "mFMD05_0690";
      this.rbFSTATE_DPAY.AutoSize = true;
      this.rbFSTATE_DPAY.Location = new System.Drawing.Point(468, 337);
      this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
      this.rbFSTATE_DPAY.Size = new System.Drawing.Size(15, 18);
      this.rbFSTATE_DPAY.TabIndex = 8;
      this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
      this.mFMD05_0695.Location = new System.Drawing.Point(468, 368);
      this.mFMD05_0695.Name = "mFMD05_0695";
      this.mFMD05_0695.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0695.TabIndex = 9;
      this.mFMD05_0695.ReadOnly = true;
      this.mFMD05_0695.Text = "mFMD05_0695";
      this.mFMD05_0700.Location = new System.Drawing.Point(468, 399);
      this.mFMD05_0700.Name = "mFMD05_0700";
      this.mFMD05_0700.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0700.TabIndex = 10;
      this.mFMD05_0700.Text = "mFMD05_0700";
      this.mFMD05_0705.Location = new System.Drawing.Point(468, 430);
      this.mFMD05_0705.Name = "mFMD05_0705";
      this.mFMD05_0705.Size = new System.Drawing.Size(100, 18);
      this.mFMD05_0705.TabIndex = 11;
      this.mFMD05_0705.ReadOnly = true;
      this.mFMD05_0705.Text = "mFMD05_0705";
      this.rbFSTATE_DDEP.AutoSize = true;
      this.rbFSTATE_DDEP.Location = new System.Drawing.Point(468, 461);
      this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
      this.rbFSTATE_DDEP.Size = new System.Drawing.Size(15, 18);
      this.rbFSTATE_DDEP.TabIndex = 12;
      this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
      this.sFMD05_9320F10L9.Location = new System.Drawing.Point(132, 492);
      this.sFMD05_9320F10L9.Name = "sFMD05_9320F10L9";
      this.sFMD05_9320F10L9.Size = new System.Drawing.Size(100, 18);
      this.sFMD05_9320F10L9.TabIndex = 13;
      this.sFMD05_9320F10L9.Text = "sFMD05_9320F10L9";
      this.sFMD05_9320F19L9.Location = new System.Drawing.Point(468, 492);
      this.sFMD05_9320F19L9.Name = "sFMD05_9320F19L9";
      this.sFMD05_9320F19L9.Size = new System.Drawing.Size(100, 18);
      this.sFMD05_9320F19L9.TabIndex = 14;
      this.sFMD05_9320F19L9.Text = "sFMD05_9320F19L9";
      this.label4.Location = new System.Drawing.Point(24, 72);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(309, 18);
      this.label4.TabIndex = 15;
      this.label4.Text = "Maryland Resident State Return";
      this.label9.Location = new System.Drawing.Point(24, 540);
      this.label9.Name = "label9";
      this.label9.Size = new System.Drawing.Size(250, 18);
      this.label9.TabIndex = 16;
      this.label9.Text = "";
      this.label62.Location = new System.Drawing.Point(24, 120);
      this.label62.Name = "label62";
      this.label62.Size = new System.Drawing.Size(101, 18);
      this.label62.TabIndex = 17;
      this.label62.Text = "Maryland County";
      this.label81.Location = new System.Drawing.Point(324, 120);
      this.label81.Name = "label81";
      this.label81.Size = new System.Drawing.Size(135, 18);
      this.label81.TabIndex = 18;
      this.label81.Text = "City, town or taxing area";
      this.label59.Location = new System.Drawing.Point(24, 151);
      this.label59.Name = "label59";
      this.label59.Size = new System.Drawing.Size(400, 18);
      this.label59.TabIndex = 19;
      this.label59.Text = "State retirement pickup";
      this.label71.Location = new System.Drawing.Point(24, 182);
      this.label71.Name = "label71";
      this.label71.Size = new System.Drawing.Size(400, 18);
      this.label71.TabIndex = 20;
      this.label71.Text = "Income from U.S. obligations";
      this.label73.Location = new System.Drawing.Point(24, 213);
      this.label73.Name = "label73";
      this.label73.Size = new System.Drawing.Size(400, 18);
      this.label73.TabIndex = 21;
      this.label73.Text = "Taxable social security and RR benefits (Tier I, II and supplemental)";
      this.label43.Location = new System.Drawing.Point(24, 244);
      this.label43.Name = "label43";
      this.label43.Size = new System.Drawing.Size(400, 18);
      this.label43.TabIndex = 22;
      this.label43.Text = "Estimated tax payments made and payment made with an extension";
      this.label48.Location = new System.Drawing.Point(24, 275);
      this.label48.Name = "label48";
      this.label48.Size = new System.Drawing.Size(400, 18);
      this.label48.TabIndex = 23;
      this.label48.Text = "Refundable income tax credits";
      this.label51.Location = new System.Drawing.Point(24, 306);
      this.label51.Name = "label51";
      this.label51.Size = new System.Drawing.Size(400, 18);
      this.label51.TabIndex = 24;
      this.label51.Text = "Balance due ";
      this.label53.Location = new System.Drawing.Point(24, 368);
      this.label53.Name = "label53";
      this.label53.Size = new System.Drawing.Size(400, 18);
      this.label53.TabIndex = 25;
      this.label53.Text = "Overpayment";
      this.label56.Location = new System.Drawing.Point(24, 399);
      this.label56.Name = "label56";
      this.label56.Size = new System.Drawing.Size(400, 18);
      this.label56.TabIndex = 26;
      this.label56.Text = "Amount to be applied to yout estimated tax";
      this.label60.Location = new System.Drawing.Point(24, 430);
      this.label60.Name = "label60";
      this.label60.Size = new System.Drawing.Size(400, 18);
      this.label60.TabIndex = 27;
      this.label60.Text = "Refund";
      this.label68.Location = new System.Drawing.Point(24, 461);
      this.label68.Name = "label68";
      this.label68.Size = new System.Drawing.Size(400, 18);
      this.label68.TabIndex = 28;
      this.label68.Text = "Check here if you would like Direct Deposit your refund.";
      this.label69.Location = new System.Drawing.Point(24, 337);
      this.label69.Name = "label69";
      this.label69.Size = new System.Drawing.Size(400, 18);
      this.label69.TabIndex = 29;
      this.label69.Text = "Check here if you would like Direct Payment of your taxes due.";
      this.label70.Location = new System.Drawing.Point(24, 492);
      this.label70.Name = "label70";
      this.label70.Size = new System.Drawing.Size(100, 18);
      this.label70.TabIndex = 30;
      this.label70.Text = "Taxpayer PIN";
      this.label2.Location = new System.Drawing.Point(324, 492);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(100, 18);
      this.label2.TabIndex = 31;
      this.label2.Text = "Spouse PIN";
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(615, 600);
      this.Controls.Add((System.Windows.Forms.Control) this.chFMD05_0105);
      this.Controls.Add((System.Windows.Forms.Control) this.chFMD05_0300F45L24);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0460);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0495);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0505);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0670);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0680);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0690);
      this.Controls.Add((System.Windows.Forms.Control) this.rbFSTATE_DPAY);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0695);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0700);
      this.Controls.Add((System.Windows.Forms.Control) this.mFMD05_0705);
      this.Controls.Add((System.Windows.Forms.Control) this.rbFSTATE_DDEP);
      this.Controls.Add((System.Windows.Forms.Control) this.sFMD05_9320F10L9);
      this.Controls.Add((System.Windows.Forms.Control) this.sFMD05_9320F19L9);
      this.Controls.Add((System.Windows.Forms.Control) this.label4);
      this.Controls.Add((System.Windows.Forms.Control) this.label9);
      this.Controls.Add((System.Windows.Forms.Control) this.label62);
      this.Controls.Add((System.Windows.Forms.Control) this.label81);
      this.Controls.Add((System.Windows.Forms.Control) this.label59);
      this.Controls.Add((System.Windows.Forms.Control) this.label71);
      this.Controls.Add((System.Windows.Forms.Control) this.label73);
      this.Controls.Add((System.Windows.Forms.Control) this.label43);
      this.Controls.Add((System.Windows.Forms.Control) this.label48);
      this.Controls.Add((System.Windows.Forms.Control) this.label51);
      this.Controls.Add((System.Windows.Forms.Control) this.label53);
      this.Controls.Add((System.Windows.Forms.Control) this.label56);
      this.Controls.Add((System.Windows.Forms.Control) this.label60);
      this.Controls.Add((System.Windows.Forms.Control) this.label68);
      this.Controls.Add((System.Windows.Forms.Control) this.label69);
      this.Controls.Add((System.Windows.Forms.Control) this.label70);
      this.Controls.Add((System.Windows.Forms.Control) this.label2);
      this.Name = "f1040i_md";
      this.Text = "Dormezo.example Individual Income Tax Client Organizer";
      this.ResumeLayout(false);
    }
  }
}
