/*
 * Builds a fixed input dialog for an Indiana resident return: a school district picker, four
 * county pickers, three read-only amount boxes and two check boxes. The constructor runs
 * InitializeComponent, which creates, positions and adds every control; the class wires no event
 * handlers.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace SolmeNex
{
    public class dialog_f1040i_in : System.Windows.Forms.Form
    {
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// School district picker; its list starts with the control's own name and an empty entry,
		/// and some districts repeat.
		/// </summary>
		private System.Windows.Forms.ComboBox sFIN40_0320F2L4;
		/// <summary>
		/// County pickers share one list: F6 and F8 form the taxpayer column, F10 and F12 the
		/// spouse column.
		/// </summary>
		private System.Windows.Forms.ComboBox chFIN40_0320F6L2;
		private System.Windows.Forms.ComboBox chFIN40_0320F10L2;
		private System.Windows.Forms.ComboBox chFIN40_0320F8L2;
		private System.Windows.Forms.ComboBox chFIN40_0320F12L2;
		/// <summary>
		/// Read-only amount boxes start with their own name as text.
		/// </summary>
		private System.Windows.Forms.TextBox mFIN40_0465;
		private System.Windows.Forms.TextBox mFIN40_0490;
		/// <summary>
		/// These are check boxes despite the prefix, so nothing stops both being checked.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
		private System.Windows.Forms.TextBox mFIN40_9010;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label109;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label48;
        
		
        public dialog_f1040i_in()
		{
			InitializeComponent();
		}
		
		
		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this null check matters.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		void InitializeComponent()
		{
            this.sFIN40_0320F2L4 = new System.Windows.Forms.ComboBox();
            this.chFIN40_0320F6L2 = new System.Windows.Forms.ComboBox();
            this.chFIN40_0320F10L2 = new System.Windows.Forms.ComboBox();
            this.chFIN40_0320F8L2 = new System.Windows.Forms.ComboBox();
            this.chFIN40_0320F12L2 = new System.Windows.Forms.ComboBox();
            this.mFIN40_0465 = new System.Windows.Forms.TextBox();
            this.mFIN40_0490 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
            this.mFIN40_9010 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // sFIN40_0320F2L4
            // 
            this.sFIN40_0320F2L4.FormattingEnabled = true;
            this.sFIN40_0320F2L4.Items.AddRange(new object[] {
            "sFIN40_0320F2L4",
            "",
            "9370 21st Century Charter School",
            "0015 Adams Central Comm",
            "5265 Alexandria Community",
            "5275 Anderson Community",
            "5470 Argos Community Schools",
            "2435 Attica Consolidated Sch Corp",
            "3315 Avon Community Sch Corp",
            "1315 Barr-Reeve Community",
            "0365 Bartholomew Consolidated",
            "6895 Batesville Community",
            "6895 Batesville Community",
            "2260 Baugo Community Schools",
            "5380 Beech Grove City Schools",
            "0395 Benton Community",
            "0395 Benton Community",
            "0395 Benton Community Sch Corp",
            "0515 Blackford Community",
            "2920 Bloomfield School District",
            "3405 Blue River Valley Schools",
            "5480 Bremen Public Schools",
            "0670 Brown County Sch Corp",
            "3305 Brownsburg Community",
            "3695 Brownstown Central Comm",
            "3455 C A Beard Memorial Sch Corp",
            "3455 C A Beard Memorial Sch Corp",
            "9300 Campagna Academy Charter School",
            "6340 Cannelton City Schools",
            "3060 Carmel Clay Schools",
            "0750 Carroll Consolidated Sch Corp",
            "4770 Cass Township Schools",
            "2650 Caston Sch Corp",
            "2650 Caston Sch Corp",
            "4205 Center Grove Community",
            "8360 Centerville-Abington Community Schools",
            "6055 Central Noble Community",
            "9380 Christel House Academy",
            "4145 Clark-Pleasant Comm",
            "1000 Clarksville Community",
            "1125 Clay Community Schools",
            "1125 Clay Community Schools",
            "1150 Clinton Central Sch Corp",
            "1160 Clinton Prairie Sch Corp",
            "6750 Cloverdale Community",
            "6750 Cloverdale Community",
            "9320 Community Montessori Inc",
            "2270 Concord Community Schools",
            "2440 Covington Community",
            "2440 Covington Community",
            "1900 Cowan Comm Sch Corp",
            "1300 Crawford Co Community",
            "1300 Crawford Co. Community",
            "5855 Crawfordsville Comm Schools",
            "3710 Crothersville Community",
            "4660 Crown Point Community",
            "5455 Culver Community",
            "5455 Culver Community",
            "5455 Culver Community",
            "5455 Culver Community",
            "1940 Daleville Community Schools",
            "3325 Danville Community",
            "1655 Decatur Co Community",
            "1655 Decatur Co Community Spencer",
            "1835 DeKalb County Central United Sch Dist",
            "1835 DeKalb County Central United Sch Dist",
            "1805 DeKalb County Eastern Community Sch Dist",
            "1875 Delaware Community",
            "0755 Delphi Community Sch Corp",
            "4790 Dewey Township Schools",
            "6470 Duneland Sch Corp",
            "0255 East Allen County",
            "2725 East Gibson Sch Corp",
            "6060 East Noble Sch Corp",
            "6510 East Porter County",
            "8215 East Washington Sch Corp",
            "2815 Eastbrook Community",
            "3145 Eastern Hancock County Community Sch Corp",
            "3480 Eastern Howard Comm",
            "6620 Eastern Pulaski",
            "6620 Eastern Pulaski Comm",
            "2940 Eastern School District",
            "4215 Edinburgh Community",
            "4215 Edinburgh Community",
            "2305 Elkhart Community Schools",
            "5280 Elwood Community",
            "5910 Eminence Consolidated Comm Sch Corp",
            "7995 Evansville-Vanderburgh",
            "2155 Fairfield Comm Schools",
            "2395 Fayette County Sch Corp",
            "9390 Flanner House Elem School",
            "0370 Flatrock-Hawcreek",
            "0235 Fort Wayne Community",
            "1170 Frankfort Community",
            "2475 Franklin Co Community",
            "4225 Franklin Community",
            "5310 Franklin Township Comm",
            "5245 Frankton-Lapel Comm",
            "7605 Fremont Community Schools",
            "8525 Frontier Sch Corp",
            "1820 Garrett-Keyser-Butler Community",
            "4690 Gary Community Sch Corp",
            "2315 Goshen Community Schools",
            "1010 Greater Clark County",
            "2120 Greater Jasper Consolidated",
            "6755 Greencastle Community",
            "3125 Greenfield Central Comm",
            "1730 Greensburg Community",
            "4245 Greenwood Community",
            "4700 Griffith Public Schools",
            "7610 Hamilton Community",
            "7610 Hamilton Community Schools",
            "3025 Hamilton Heights Sch Corp",
            "3005 Hamilton Southeastern",
            "4580 Hanover Community",
            "1885 Harrison-Washington Community Sch Corp",
            "3625 Huntington Co Comm",
            "5385 Indianapolis Public Schools",
            "9330 Irvington Comm School",
            "6900 Jac-Cen-Del Community",
            "3945 Jay Sch Corp",
            "4015 Jennings County Schools",
            "7150 John Glenn Sch Corp",
            "7150 John Glenn Sch Corp",
            "7150 John Glenn Sch Corp",
            "3785 Kankakee Valley",
            "7525 Knox Community Sch Corp",
            "3500 Kokomo-Center Township Consolidated",
            "7855 Lafayette Sch Corp",
            "4615 Lake Central Sch Corp",
            "4650 Lake Ridge Schools",
            "4680 Lake Station Community",
            "4535 Lakeland Sch Corp",
            "4535 Lakeland Sch Corp",
            "3160 Lanesville Community",
            "4945 LaPorte Community",
            "1620 Lawrenceburg Comm",
            "0665 Lebanon Community Sch Corp",
            "1895 Liberty-Perry Community",
            "2950 Linton-Stockton Sch Corp",
            "0875 Logansport Community",
            "5525 Loogootee Community",
            "0125 M.S.D. Southwest Allen Co",
            "5615 Maconaquah Sch Corp",
            "3995 Madison Consolidated",
            "2825 Madison-Grant United",
            "2825 Madison-Grant United",
            "8045 Manchester Community Schls",
            "2865 Marion Community",
            "3055 Marion-Adams",
            "3055 Marion-Adams Schools",
            "3640 Medora Community",
            "4600 Merrillville Comm Schls",
            "4925 Michigan City Area",
            "4925 Michigan City Area Schools",
            "2275 Middlebury Community Schools",
            "6910 Milan Community Schools",
            "3335 Mill Creek Community",
            "2855 Mississinewa Community",
            "5085 Mitchell Community",
            "6820 Monroe Central",
            "5740 Monroe Co Community",
            "5900 Monroe-Gregg Sch Corp",
            "5930 Mooresville Con Sch Corp",
            "8445 MSD Bluffton-Harrison",
            "6460 MSD Boone Township",
            "5300 MSD Decatur Township",
            "5330 MSD Lawrence Township",
            "5925 MSD Martinsville Sch Corp",
            "6590 MSD Mount Vernon",
            "4860 MSD New Durham Twp",
            "6600 MSD North Posey Co",
            "5340 MSD Perry Township",
            "5350 MSD Pike Township",
            "2960 MSD Shakamak Schools",
            "2960 MSD Shakamak Schools",
            "7615 MSD Steuben County",
            "8050 MSD Wabash County",
            "8115 MSD Warren County",
            "5360 MSD Warren Township",
            "5370 MSD Washington Township",
            "5375 MSD Wayne Township",
            "3135 Mt Vernon Community",
            "1910 Mt. Pleasant Township Community Sch Corp",
            "1970 Muncie Community Schools",
            "8305 Nettle Creek Sch Corp",
            "8305 Nettle Creek Sch Corp",
            "2400 New Albany-Floyd County Consolidated Sch Corp",
            "3445 New Castle Community",
            "9340 New Community School",
            "6610 New Harmony Town and Township Con Sch",
            "4805 New Prairie United Sch Corp",
            "4805 New Prairie United Sch Corp",
            "4255 Nineveh-Hensley-Jackson United",
            "4255 Nineveh-Hensley-Jackson United",
            "3070 Noblesville Schools",
            "0025 North Adams Community",
            "1375 North Daviess Comm Sch",
            "2735 North Gibson Sch Corp",
            "3180 North Harrison Comm",
            "7515 North Judson-San Pierre",
            "7515 North Judson-San Pierre",
            "4315 North Knox Sch Corp",
            "5075 North Lawrence Comm",
            "5620 North Miami Consolidated",
            "5835 North Montgomery Comm",
            "5945 North Newton Sch Corp",
            "6715 North Putnam Community",
            "7385 North Spencer County",
            "8010 North Vermillion Comm",
            "3295 North West Hendricks",
            "8515 North White Sch Corp",
            "2040 Northeast Dubois County",
            "7645 Northeast Sch Corp",
            "8375 Northeastern Wayne",
            "7935 Northern Community Sch Tipton Co",
            "8435 Northern Wells Comm",
            "0225 Northwest Allen County",
            "7350 Northwestern Consolidated",
            "3470 Northwestern Sch Corp",
            "5625 Oak Hill United",
            "5625 Oak Hill United Sch Corp",
            "9325 Options Charter School",
            "7495 Oregon-Davis Sch Corp",
            "6145 Orleans Community Schools",
            "6155 Paoli Community Sch Corp",
            "7175 Penn-Harris-Madison",
            "6325 Perry Central Community",
            "5635 Peru Community Schools",
            "6445 Pike County Sch Corp",
            "0775 Pioneer Regional Sch Corp",
            "0775 Pioneer Regional Sch Corp",
            "3330 Plainfield Community",
            "5485 Plymouth Community",
            "6550 Portage Township Schools",
            "6520 Porter Township",
            "4515 Prairie Heights Comm",
            "4515 Prairie Heights Comm",
            "4880 Prairie Township Schools",
            "6825 Randolph Central",
            "6835 Randolph Eastern",
            "6805 Randolph Southern",
            "3815 Rensselaer Central",
            "5705 Richland-Bean Blossom Community Sch Corp",
            "8385 Richmond Community",
            "6080 Rising Sun-Ohio County Community",
            "4590 River Forest Community",
            "2645 Rochester Community",
            "6300 Rockville Community",
            "1180 Rossville Consolidated",
            "1180 Rossville Consolidated",
            "6995 Rush County Schools",
            "8205 Salem Community Schools",
            "7200 Sch City of Mishawaka",
            "5400 Sch Town of Speedway",
            "4670 School City of East Chicago",
            "4710 School City of Hammond",
            "4730 School City of Hobart",
            "4720 School Town of Highland",
            "4740 School Town of Munster",
            "7230 Scott Co Sch District No. 1",
            "7255 Scott Co Sch District No. 2",
            "3675 Seymour Community",
            "7285 Shelby Eastern Schools",
            "7365 Shelbyville Central Schools",
            "3435 Shenandoah School Corp",
            "5520 Shoals Community",
            "9315 Signature Learning Center Inc",
            "8625 Smith-Green Comm Sch",
            "8625 Smith-Green Comm Schls",
            "0035 South Adams Schools",
            "7205 South Bend Community",
            "4940 South Central Community",
            "1600 South Dearborn Comm",
            "2765 South Gibson Sch Corp",
            "3190 South Harrison Comm",
            "3415 South Henry Sch Corp",
            "4325 South Knox Sch Corp",
            "5255 South Madison Comm",
            "5845 South Montgomery Comm",
            "5995 South Newton",
            "5995 South Newton Sch Corp",
            "6705 South Putnam Community",
            "6865 South Ripley Community",
            "7445 South Spencer County",
            "8020 South Vermillion Comm",
            "2100 Southeast Dubois County",
            "2455 Southeast Fountain",
            "0815 Southeastern Sch Corp",
            "3115 Southern Hancock Co Community Sch Corp",
            "8425 Southern Wells Comm",
            "2110 Southwest Dubois County",
            "6260 Southwest Parke Comm",
            "7715 Southwest Sch Corp",
            "7360 Southwestern Consolidated",
            "4000 Southwestern Jefferson Consolidated",
            "6195 Spencer-Owen Comm",
            "6160 Springs Valley Comm",
            "1560 Sunman-Dearborn Comm",
            "1560 Sunman-Dearborn Comm",
            "7775 Switzerland County",
            "3460 Taylor Community",
            "6350 Tell City-Troy Township",
            "9395 The Imani School for Excellence",
            "9350 Timothy L Johnson Academy",
            "7865 Tippecanoe Sch Corp",
            "4445 Tippecanoe Valley",
            "4445 Tippecanoe Valley",
            "7945 Tipton Community Sch Corp Union",
            "4645 Tri Creek Sch Corp",
            "8535 TriCounty",
            "8535 Tri-County Sch Corp",
            "8535 Tri-County School Corp",
            "5495 Triton Sch Corp",
            "5495 Triton Sch Corp",
            "6310 Turkey Run Community",
            "8565 Twin Lakes Sch Corp",
            "8565 Twin Lakes Sch Corp",
            "7950 Union County",
            "7950 Union County",
            "6795 Union Sch Corp",
            "6795 Union Sch Corp",
            "6530 Union Township",
            "7215 Union-North United",
            "7215 Union-North United Sch Dist",
            "1870 University Schools",
            "6560 Valparaiso Community",
            "9360 Veritas Academy",
            "8030 Vigo County Sch Corp",
            "4335 Vincennes Community",
            "8060 Wabash City Schools",
            "2285 Wa-Nee Community",
            "2285 Wa-Nee Community Schools",
            "8130 Warrick County Sch Corp",
            "4415 Warsaw Community",
            "1405 Washington Community",
            "4345 Wawasee Community",
            "6630 West Central Sch Corp",
            "6630 West Central Sch Corp",
            "0940 West Clark Community",
            "7875 West Lafayette Comm",
            "6065 West Noble Sch Corp",
            "8220 West Washington Sch Corp",
            "0615 Western Boone County",
            "3490 Western Sch Corp",
            "8355 Western Wayne Schools",
            "3030 Westfield-Washington Schools",
            "4525 Westview Sch Corp",
            "2980 White River Valley School District",
            "4760 Whiting School City",
            "4455 Whitko Community",
            "4455 Whitko Community Sch Corp",
            "8665 Whitley Co. Con Schools",
            "0630 Zionsville Community Schools"});
            this.sFIN40_0320F2L4.Location = new System.Drawing.Point(418, 120);
            this.sFIN40_0320F2L4.Name = "sFIN40_0320F2L4";
            this.sFIN40_0320F2L4.Size = new System.Drawing.Size(150, 21);
            this.sFIN40_0320F2L4.TabIndex = 0;
            // 
            // chFIN40_0320F6L2
            // 
            this.chFIN40_0320F6L2.FormattingEnabled = true;
            this.chFIN40_0320F6L2.Items.AddRange(new object[] {
            "chFIN40_0320F6L2",
            "",
            "01 Adams .01124 .00674",
            "02 Allen .01 .0055",
            "03 Bartholomew .010625 .003125",
            "04 Benton .0229 .0054",
            "05 Blackford .0136 .0061",
            "06 Boone .01 .0025",
            "07 Brown .022 .005",
            "08 Carroll .0155 .004",
            "09 Cass .015 .0075",
            "10 Clark .0154167 .0075",
            "11 Clay .0133333 .0025",
            "12 Clinton .02 .0075",
            "13 Crawford .01 .005",
            "14 Daviess .0175 .0075",
            "15 Dearborn .006 .0015",
            "16 Decatur .0133 .0058",
            "17 DeKalb .015 .0075",
            "18 Delaware .0105 .006",
            "19 Dubois .01 .0055",
            "20 Elkhart .015 .005",
            "21 Fayette .0237 .0087",
            "22 Floyd .0115 .0065",
            "23 Fountain .011 .0035",
            "24 Franklin .0125 .005",
            "25 Fulton .0193 .0068",
            "26 Gibson .005 .005",
            "27 Grant .015 .005625",
            "28 Greene .01 .0025",
            "29 Hamilton .01 .0025",
            "30 Hancock .011625 .004125",
            "31 Harrison .01 .005",
            "32 Hendricks .014 .0065",
            "33 Henry .0125 .005",
            "34 Howard .016 .0055",
            "35 Huntington .013375 .005",
            "36 Jackson .016 .0075",
            "37 Jasper .0305 .005",
            "38 Jay .0245 .0075",
            "39 Jefferson .0035 .0035",
            "40 Jennings .0125 .005",
            "41 Johnson .01 .0025",
            "42 Knox .011 .0065",
            "43 Kosciusko .01 .00475",
            "44 LaGrange .01 .00475",
            "45 Lake NA NA",
            "46 LaPorte .0095 .007",
            "47 Lawrence .011875 .0025",
            "48 Madison .0129167 .0051042",
            "49 Marion .0162 .00405",
            "50 Marshall .0125 .0025",
            "51 Martin .01 .004",
            "52 Miami .0254 .00965",
            "53 Monroe .010425 .0026063",
            "54 Montgomery .021 .006",
            "55 Morgan .0272 .0052",
            "56 Newton .01 .0075",
            "57 Noble .015 .0025",
            "58 Ohio .01 .0025",
            "59 Orange .0125 .005",
            "60 Owen .013 .005",
            "61 Parke .024875 .0075",
            "62 Perry .0106 .00685",
            "63 Pike .004 .004",
            "64 Porter .005 .005",
            "65 Posey .0055 .0023125",
            "66 Pulaski .0313 .0068",
            "67 Putnam .015 .0075",
            "68 Randolph .015 .0075",
            "69 Ripley .0138 .0063",
            "70 Rush .015 .0075",
            "71 St. Joseph .010375 .0044688",
            "72 Scott .0141 .004725",
            "73 Shelby .0125 .005",
            "74 Spencer .008 .00575",
            "75 Starke .0106 .0081",
            "76 Steuben .0179 .0054",
            "77 Sullivan .003 .003",
            "78 Switzerland .01 .0025",
            "79 Tippecanoe .01 .0065",
            "80 Tipton .0133 .0058",
            "81 Union .015 .005",
            "82 Vanderburgh .01 .0025",
            "83 Vermillion .001 .001",
            "84 Vigo .0125 .0075",
            "85 Wabash .029 .0075",
            "86 Warren .0212 .0057",
            "87 Warrick .005 .005",
            "88 Washington .015 .0075",
            "89 Wayne .015 .005",
            "90 Wells .021 .007",
            "91 White .0132 .005",
            "92 Whitley .012329 .004829",
            "94 Illinois ",
            "95 Kentucky",
            "96 Michigan",
            "97 Ohio",
            "98 Pennsylvania",
            "99 Wisconsin",
            "00 All Other States"});
            this.chFIN40_0320F6L2.Location = new System.Drawing.Point(24, 276);
            this.chFIN40_0320F6L2.Name = "chFIN40_0320F6L2";
            this.chFIN40_0320F6L2.Size = new System.Drawing.Size(150, 21);
            this.chFIN40_0320F6L2.TabIndex = 1;
            // 
            // chFIN40_0320F10L2
            // 
            this.chFIN40_0320F10L2.FormattingEnabled = true;
            this.chFIN40_0320F10L2.Items.AddRange(new object[] {
            "chFIN40_0320F10L2",
            "",
            "01 Adams .01124 .00674",
            "02 Allen .01 .0055",
            "03 Bartholomew .010625 .003125",
            "04 Benton .0229 .0054",
            "05 Blackford .0136 .0061",
            "06 Boone .01 .0025",
            "07 Brown .022 .005",
            "08 Carroll .0155 .004",
            "09 Cass .015 .0075",
            "10 Clark .0154167 .0075",
            "11 Clay .0133333 .0025",
            "12 Clinton .02 .0075",
            "13 Crawford .01 .005",
            "14 Daviess .0175 .0075",
            "15 Dearborn .006 .0015",
            "16 Decatur .0133 .0058",
            "17 DeKalb .015 .0075",
            "18 Delaware .0105 .006",
            "19 Dubois .01 .0055",
            "20 Elkhart .015 .005",
            "21 Fayette .0237 .0087",
            "22 Floyd .0115 .0065",
            "23 Fountain .011 .0035",
            "24 Franklin .0125 .005",
            "25 Fulton .0193 .0068",
            "26 Gibson .005 .005",
            "27 Grant .015 .005625",
            "28 Greene .01 .0025",
            "29 Hamilton .01 .0025",
            "30 Hancock .011625 .004125",
            "31 Harrison .01 .005",
            "32 Hendricks .014 .0065",
            "33 Henry .0125 .005",
            "34 Howard .016 .0055",
            "35 Huntington .013375 .005",
            "36 Jackson .016 .0075",
            "37 Jasper .0305 .005",
            "38 Jay .0245 .0075",
            "39 Jefferson .0035 .0035",
            "40 Jennings .0125 .005",
            "41 Johnson .01 .0025",
            "42 Knox .011 .0065",
            "43 Kosciusko .01 .00475",
            "44 LaGrange .01 .00475",
            "45 Lake NA NA",
            "46 LaPorte .0095 .007",
            "47 Lawrence .011875 .0025",
            "48 Madison .0129167 .0051042",
            "49 Marion .0162 .00405",
            "50 Marshall .0125 .0025",
            "51 Martin .01 .004",
            "52 Miami .0254 .00965",
            "53 Monroe .010425 .0026063",
            "54 Montgomery .021 .006",
            "55 Morgan .0272 .0052",
            "56 Newton .01 .0075",
            "57 Noble .015 .0025",
            "58 Ohio .01 .0025",
            "59 Orange .0125 .005",
            "60 Owen .013 .005",
            "61 Parke .024875 .0075",
            "62 Perry .0106 .00685",
            "63 Pike .004 .004",
            "64 Porter .005 .005",
            "65 Posey .0055 .0023125",
            "66 Pulaski .0313 .0068",
            "67 Putnam .015 .0075",
            "68 Randolph .015 .0075",
            "69 Ripley .0138 .0063",
            "70 Rush .015 .0075",
            "71 St. Joseph .010375 .0044688",
            "72 Scott .0141 .004725",
            "73 Shelby .0125 .005",
            "74 Spencer .008 .00575",
            "75 Starke .0106 .0081",
            "76 Steuben .0179 .0054",
            "77 Sullivan .003 .003",
            "78 Switzerland .01 .0025",
            "79 Tippecanoe .01 .0065",
            "80 Tipton .0133 .0058",
            "81 Union .015 .005",
            "82 Vanderburgh .01 .0025",
            "83 Vermillion .001 .001",
            "84 Vigo .0125 .0075",
            "85 Wabash .029 .0075",
            "86 Warren .0212 .0057",
            "87 Warrick .005 .005",
            "88 Washington .015 .0075",
            "89 Wayne .015 .005",
            "90 Wells .021 .007",
            "91 White .0132 .005",
            "92 Whitley .012329 .004829",
            "94 Illinois ",
            "95 Kentucky",
            "96 Michigan",
            "97 Ohio",
            "98 Pennsylvania",
            "99 Wisconsin",
            "00 All Other States"});
            this.chFIN40_0320F10L2.Location = new System.Drawing.Point(252, 276);
            this.chFIN40_0320F10L2.Name = "chFIN40_0320F10L2";
            this.chFIN40_0320F10L2.Size = new System.Drawing.Size(150, 21);
            this.chFIN40_0320F10L2.TabIndex = 2;
            // 
            // chFIN40_0320F8L2
            // 
            this.chFIN40_0320F8L2.FormattingEnabled = true;
            this.chFIN40_0320F8L2.Items.AddRange(new object[] {
            "chFIN40_0320F8L2",
            "",
            "01 Adams .01124 .00674",
            "02 Allen .01 .0055",
            "03 Bartholomew .010625 .003125",
            "04 Benton .0229 .0054",
            "05 Blackford .0136 .0061",
            "06 Boone .01 .0025",
            "07 Brown .022 .005",
            "08 Carroll .0155 .004",
            "09 Cass .015 .0075",
            "10 Clark .0154167 .0075",
            "11 Clay .0133333 .0025",
            "12 Clinton .02 .0075",
            "13 Crawford .01 .005",
            "14 Daviess .0175 .0075",
            "15 Dearborn .006 .0015",
            "16 Decatur .0133 .0058",
            "17 DeKalb .015 .0075",
            "18 Delaware .0105 .006",
            "19 Dubois .01 .0055",
            "20 Elkhart .015 .005",
            "21 Fayette .0237 .0087",
            "22 Floyd .0115 .0065",
            "23 Fountain .011 .0035",
            "24 Franklin .0125 .005",
            "25 Fulton .0193 .0068",
            "26 Gibson .005 .005",
            "27 Grant .015 .005625",
            "28 Greene .01 .0025",
            "29 Hamilton .01 .0025",
            "30 Hancock .011625 .004125",
            "31 Harrison .01 .005",
            "32 Hendricks .014 .0065",
            "33 Henry .0125 .005",
            "34 Howard .016 .0055",
            "35 Huntington .013375 .005",
            "36 Jackson .016 .0075",
            "37 Jasper .0305 .005",
            "38 Jay .0245 .0075",
            "39 Jefferson .0035 .0035",
            "40 Jennings .0125 .005",
            "41 Johnson .01 .0025",
            "42 Knox .011 .0065",
            "43 Kosciusko .01 .00475",
            "44 LaGrange .01 .00475",
            "45 Lake NA NA",
            "46 LaPorte .0095 .007",
            "47 Lawrence .011875 .0025",
            "48 Madison .0129167 .0051042",
            "49 Marion .0162 .00405",
            "50 Marshall .0125 .0025",
            "51 Martin .01 .004",
            "52 Miami .0254 .00965",
            "53 Monroe .010425 .0026063",
            "54 Montgomery .021 .006",
            "55 Morgan .0272 .0052",
            "56 Newton .01 .0075",
            "57 Noble .015 .0025",
            "58 Ohio .01 .0025",
            "59 Orange .0125 .005",
            "60 Owen .013 .005",
            "61 Parke .024875 .0075",
            "62 Perry .0106 .00685",
            "63 Pike .004 .004",
            "64 Porter .005 .005",
            "65 Posey .0055 .0023125",
            "66 Pulaski .0313 .0068",
            "67 Putnam .015 .0075",
            "68 Randolph .015 .0075",
            "69 Ripley .0138 .0063",
            "70 Rush .015 .0075",
            "71 St. Joseph .010375 .0044688",
            "72 Scott .0141 .004725",
            "73 Shelby .0125 .005",
            "74 Spencer .008 .00575",
            "75 Starke .0106 .0081",
            "76 Steuben .0179 .0054",
            "77 Sullivan .003 .003",
            "78 Switzerland .01 .0025",
            "79 Tippecanoe .01 .0065",
            "80 Tipton .0133 .0058",
            "81 Union .015 .005",
            "82 Vanderburgh .01 .0025",
            "83 Vermillion .001 .001",
            "84 Vigo .0125 .0075",
            "85 Wabash .029 .0075",
            "86 Warren .0212 .0057",
            "87 Warrick .005 .005",
            "88 Washington .015 .0075",
            "89 Wayne .015 .005",
            "90 Wells .021 .007",
            "91 White .0132 .005",
            "92 Whitley .012329 .004829",
            "94 Illinois ",
            "95 Kentucky",
            "96 Michigan",
            "97 Ohio",
            "98 Pennsylvania",
            "99 Wisconsin",
            "00 All Other States"});
            this.chFIN40_0320F8L2.Location = new System.Drawing.Point(24, 336);
            this.chFIN40_0320F8L2.Name = "chFIN40_0320F8L2";
            this.chFIN40_0320F8L2.Size = new System.Drawing.Size(150, 21);
            this.chFIN40_0320F8L2.TabIndex = 3;
            // 
            // chFIN40_0320F12L2
            // 
            this.chFIN40_0320F12L2.FormattingEnabled = true;
            this.chFIN40_0320F12L2.Items.AddRange(new object[] {
            "chFIN40_0320F12L2",
            "",
            "01 Adams .01124 .00674",
            "02 Allen .01 .0055",
            "03 Bartholomew .010625 .003125",
            "04 Benton .0229 .0054",
            "05 Blackford .0136 .0061",
            "06 Boone .01 .0025",
            "07 Brown .022 .005",
            "08 Carroll .0155 .004",
            "09 Cass .015 .0075",
            "10 Clark .0154167 .0075",
            "11 Clay .0133333 .0025",
            "12 Clinton .02 .0075",
            "13 Crawford .01 .005",
            "14 Daviess .0175 .0075",
            "15 Dearborn .006 .0015",
            "16 Decatur .0133 .0058",
            "17 DeKalb .015 .0075",
            "18 Delaware .0105 .006",
            "19 Dubois .01 .0055",
            "20 Elkhart .015 .005",
            "21 Fayette .0237 .0087",
            "22 Floyd .0115 .0065",
            "23 Fountain .011 .0035",
            "24 Franklin .0125 .005",
            "25 Fulton .0193 .0068",
            "26 Gibson .005 .005",
            "27 Grant .015 .005625",
            "28 Greene .01 .0025",
            "29 Hamilton .01 .0025",
            "30 Hancock .011625 .004125",
            "31 Harrison .01 .005",
            "32 Hendricks .014 .0065",
            "33 Henry .0125 .005",
            "34 Howard .016 .0055",
            "35 Huntington .013375 .005",
            "36 Jackson .016 .0075",
            "37 Jasper .0305 .005",
            "38 Jay .0245 .0075",
            "39 Jefferson .0035 .0035",
            "40 Jennings .0125 .005",
            "41 Johnson .01 .0025",
            "42 Knox .011 .0065",
            "43 Kosciusko .01 .00475",
            "44 LaGrange .01 .00475",
            "45 Lake NA NA",
            "46 LaPorte .0095 .007",
            "47 Lawrence .011875 .0025",
            "48 Madison .0129167 .0051042",
            "49 Marion .0162 .00405",
            "50 Marshall .0125 .0025",
            "51 Martin .01 .004",
            "52 Miami .0254 .00965",
            "53 Monroe .010425 .0026063",
            "54 Montgomery .021 .006",
            "55 Morgan .0272 .0052",
            "56 Newton .01 .0075",
            "57 Noble .015 .0025",
            "58 Ohio .01 .0025",
            "59 Orange .0125 .005",
            "60 Owen .013 .005",
            "61 Parke .024875 .0075",
            "62 Perry .0106 .00685",
            "63 Pike .004 .004",
            "64 Porter .005 .005",
            "65 Posey .0055 .0023125",
            "66 Pulaski .0313 .0068",
            "67 Putnam .015 .0075",
            "68 Randolph .015 .0075",
            "69 Ripley .0138 .0063",
            "70 Rush .015 .0075",
            "71 St. Joseph .010375 .0044688",
            "72 Scott .0141 .004725",
            "73 Shelby .0125 .005",
            "74 Spencer .008 .00575",
            "75 Starke .0106 .0081",
            "76 Steuben .0179 .0054",
            "77 Sullivan .003 .003",
            "78 Switzerland .01 .0025",
            "79 Tippecanoe .01 .0065",
            "80 Tipton .0133 .0058",
            "81 Union .015 .005",
            "82 Vanderburgh .01 .0025",
            "83 Vermillion .001 .001",
            "84 Vigo .0125 .0075",
            "85 Wabash .029 .0075",
            "86 Warren .0212 .0057",
            "87 Warrick .005 .005",
            "88 Washington .015 .0075",
            "89 Wayne .015 .005",
            "90 Wells .021 .007",
            "91 White .0132 .005",
            "92 Whitley .012329 .004829",
            "94 Illinois ",
            "95 Kentucky",
            "96 Michigan",
            "97 Ohio",
            "98 Pennsylvania",
            "99 Wisconsin",
            "00 All Other States"});
            this.chFIN40_0320F12L2.Location = new System.Drawing.Point(252, 336);
            this.chFIN40_0320F12L2.Name = "chFIN40_0320F12L2";
            this.chFIN40_0320F12L2.Size = new System.Drawing.Size(150, 21);
            this.chFIN40_0320F12L2.TabIndex = 4;
            // 
            // mFIN40_0465
            // 
            this.mFIN40_0465.Location = new System.Drawing.Point(468, 383);
            this.mFIN40_0465.Name = "mFIN40_0465";
            this.mFIN40_0465.ReadOnly = true;
            this.mFIN40_0465.Size = new System.Drawing.Size(100, 18);
            this.mFIN40_0465.TabIndex = 5;
            this.mFIN40_0465.Text = "mFIN40_0465";
            // 
            // mFIN40_0490
            // 
            this.mFIN40_0490.Location = new System.Drawing.Point(468, 418);
            this.mFIN40_0490.Name = "mFIN40_0490";
            this.mFIN40_0490.ReadOnly = true;
            this.mFIN40_0490.Size = new System.Drawing.Size(100, 18);
            this.mFIN40_0490.TabIndex = 6;
            this.mFIN40_0490.Text = "mFIN40_0490";
            // 
            // rbFSTATE_DDEP
            // 
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(468, 453);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 7;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
            // 
            // rbFSTATE_DPAY
            // 
            this.rbFSTATE_DPAY.AutoSize = true;
            this.rbFSTATE_DPAY.Location = new System.Drawing.Point(468, 488);
            this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
            this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DPAY.TabIndex = 8;
            this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
            // 
            // mFIN40_9010
            // 
            this.mFIN40_9010.Location = new System.Drawing.Point(468, 523);
            this.mFIN40_9010.Name = "mFIN40_9010";
            this.mFIN40_9010.ReadOnly = true;
            this.mFIN40_9010.Size = new System.Drawing.Size(100, 18);
            this.mFIN40_9010.TabIndex = 9;
            this.mFIN40_9010.Text = "mFIN40_9010";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(309, 18);
            this.label4.TabIndex = 10;
            this.label4.Text = "Indiana Resident State Return";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 558);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(400, 18);
            this.label9.TabIndex = 11;
            this.label9.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(24, 123);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(224, 18);
            this.label2.TabIndex = 12;
            this.label2.Text = "School District Number ";
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(24, 418);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(400, 18);
            this.label53.TabIndex = 13;
            this.label53.Text = "Amount of refund.";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(24, 453);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(400, 18);
            this.label55.TabIndex = 14;
            this.label55.Text = "Check to have your refund deposited directly into your bank account.";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(24, 488);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 18);
            this.label3.TabIndex = 15;
            this.label3.Text = "Check to pay your taxes electronically.";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(24, 523);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(400, 18);
            this.label109.TabIndex = 16;
            this.label109.Text = "Amount you owe.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 163);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(400, 18);
            this.label5.TabIndex = 17;
            this.label5.Text = "Indiana county information";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(24, 179);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 18);
            this.label6.TabIndex = 18;
            this.label6.Text = "Please select the 2-digit county code numbers for the county where you ";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(24, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(400, 18);
            this.label7.TabIndex = 19;
            this.label7.Text = "lived and worked on the 1st of the tax year.";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(24, 223);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 18);
            this.label10.TabIndex = 20;
            this.label10.Text = "Taxpayer";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(24, 249);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(143, 18);
            this.label11.TabIndex = 21;
            this.label11.Text = "County where you lived";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(24, 313);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(159, 18);
            this.label12.TabIndex = 22;
            this.label12.Text = "County where you worked";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(252, 223);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 18);
            this.label13.TabIndex = 23;
            this.label13.Text = "Spouse";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(252, 249);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(143, 18);
            this.label14.TabIndex = 24;
            this.label14.Text = "County where you lived";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(252, 313);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(159, 18);
            this.label15.TabIndex = 25;
            this.label15.Text = "County where you worked";
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(24, 383);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(400, 18);
            this.label48.TabIndex = 26;
            this.label48.Text = "Amount overpaid.";
            // 
            // f1040i_in
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.sFIN40_0320F2L4);
            this.Controls.Add(this.chFIN40_0320F6L2);
            this.Controls.Add(this.chFIN40_0320F10L2);
            this.Controls.Add(this.chFIN40_0320F8L2);
            this.Controls.Add(this.chFIN40_0320F12L2);
            this.Controls.Add(this.mFIN40_0465);
            this.Controls.Add(this.mFIN40_0490);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.rbFSTATE_DPAY);
            this.Controls.Add(this.mFIN40_9010);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label109);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label48);
            this.Name = "f1040i_in";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }
		
		
    }
}
