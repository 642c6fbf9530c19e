/*
 * Builds a fixed Windows Forms dialog for a Kansas resident state return: four combo boxes, eight
 * text boxes and two check boxes, placed beside caption labels. The school district and county
 * combo boxes are filled with fixed lists. The constructor calls InitializeComponent once to
 * create, place and add every control. Dispose releases them. The class has no other logic.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SolmeNex
{
	/// <summary>
	/// Summary description for f1040i_ks.
	/// </summary>
	public class dialog_f1040i_ks : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each control's Name matches its field name. Each combo box also has that name as its
		/// first item, and each text box and check box has it as its starting Text.
		/// </summary>
		private System.Windows.Forms.ComboBox sFKS40_0310F4L3;
		private System.Windows.Forms.ComboBox sFST_0105;
		private System.Windows.Forms.ComboBox stateFKS40_0310F26L2;
		private System.Windows.Forms.ComboBox stateFKS40_0310F28L2;
		private System.Windows.Forms.TextBox mFKS40_0410;
		private System.Windows.Forms.TextBox mFKS40_0450;
		private System.Windows.Forms.TextBox mFKS40_0455;
		/// <summary>
		/// InitializeComponent makes this box and mFKS40_0505 read-only, so the user cannot type
		/// into them.
		/// </summary>
		private System.Windows.Forms.TextBox mFKS40_0500;
		private System.Windows.Forms.CheckBox rbFSTATE_DPAY;
		private System.Windows.Forms.TextBox mFKS40_9080;
		private System.Windows.Forms.TextBox mFKS40_0505;
		private System.Windows.Forms.TextBox mFKS40_0510;
		private System.Windows.Forms.TextBox mFKS40_0535;
		private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.Label label64;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Some captions are split over two stacked labels, such as label6 at y 286 above label20
		/// at y 301.
		/// </summary>
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public dialog_f1040i_ks()
		{
			// Every control field stays null until this call returns.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and this branch is
			// skipped.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			// The base call disposes the controls added to Controls.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.sFKS40_0310F4L3 = new System.Windows.Forms.ComboBox();
			this.sFST_0105 = new System.Windows.Forms.ComboBox();
			this.stateFKS40_0310F26L2 = new System.Windows.Forms.ComboBox();
			this.stateFKS40_0310F28L2 = new System.Windows.Forms.ComboBox();
			this.mFKS40_0410 = new System.Windows.Forms.TextBox();
			this.mFKS40_0450 = new System.Windows.Forms.TextBox();
			this.mFKS40_0455 = new System.Windows.Forms.TextBox();
			this.mFKS40_0500 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DPAY = new System.Windows.Forms.CheckBox();
			this.mFKS40_9080 = new System.Windows.Forms.TextBox();
			this.mFKS40_0505 = new System.Windows.Forms.TextBox();
			this.mFKS40_0510 = new System.Windows.Forms.TextBox();
			this.mFKS40_0535 = new System.Windows.Forms.TextBox();
			this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label61 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label65 = new System.Windows.Forms.Label();
			this.label77 = new System.Windows.Forms.Label();
			this.label45 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.label57 = new System.Windows.Forms.Label();
			this.label62 = new System.Windows.Forms.Label();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// sFKS40_0310F4L3
			// 
			this.sFKS40_0310F4L3.FormattingEnabled = true;
			this.sFKS40_0310F4L3.Items.AddRange(new object[] {
                                                                 "sFKS40_0310F4L3",
                                                                 "",
                                                                 "105 Rawlins County",
                                                                 "200 Greeley County Schools",
                                                                 "201 Erie-St. Paul",
                                                                 "202 Cimarron-Ensign",
                                                                 "202 Turner-Kansas City",
                                                                 "203 Cheylin",
                                                                 "203 Piper-Kansas City",
                                                                 "204 White Rock",
                                                                 "204 Bonner Springs",
                                                                 "205 Bluestem",
                                                                 "206 Remington-Whitewater",
                                                                 "206 Western Plains",
                                                                 "207 Fort Leavenworth",
                                                                 "208 WaKeeney",
                                                                 "209 Moscow Public Schools",
                                                                 "210 Hugoton Public Schools",
                                                                 "211 Norton Comunity Schools",
                                                                 "212 Northern Valley Schools",
                                                                 "213 West Solomon Valley Schools",
                                                                 "214 Ulysses",
                                                                 "215 Lakin",
                                                                 "216 Deerfield",
                                                                 "217 Rolla",
                                                                 "218 Elkhart",
                                                                 "219 Minneola",
                                                                 "220 Ashland",
                                                                 "221 North Central",
                                                                 "222 Washington Schools",
                                                                 "223 Barnes",
                                                                 "224 Clifton-Clyde",
                                                                 "225 Fowler",
                                                                 "226 Meade",
                                                                 "227 Jetmore",
                                                                 "228 Hanston",
                                                                 "229 Blue Valley",
                                                                 "230 Spring Hill",
                                                                 "231 Gardner-Edgerton",
                                                                 "232 DeSoto",
                                                                 "233 Olathe",
                                                                 "234 Fort Scott",
                                                                 "235 Uniontown",
                                                                 "237 Smith Center",
                                                                 "238 West Smith County",
                                                                 "239 North Ottawa County",
                                                                 "240 Twin Valley",
                                                                 "241 Wallace County Schools",
                                                                 "242 Weskan",
                                                                 "243 Lebo-Waverly",
                                                                 "244 Burlington",
                                                                 "245 LeRoy-Gridley",
                                                                 "246 Northeast",
                                                                 "247 Cherokee",
                                                                 "248 Girard",
                                                                 "249 Frontenac Public Schools",
                                                                 "250 Pittsburg",
                                                                 "251 North Lyon County",
                                                                 "252 Southern Lyon County",
                                                                 "253 Emporia",
                                                                 "254 Barber County North",
                                                                 "255 South Barber",
                                                                 "256 Marmaton Valley",
                                                                 "257 Iola",
                                                                 "258 Humboldt",
                                                                 "259 Wichita",
                                                                 "260 Derby",
                                                                 "261 Haysville",
                                                                 "262 Valley Center Public Schools",
                                                                 "263 Mulvane",
                                                                 "264 Clearwater",
                                                                 "265 Goddard",
                                                                 "266 Maize",
                                                                 "267 Renwick",
                                                                 "268 Cheney",
                                                                 "269 Palco",
                                                                 "270 Plainville",
                                                                 "271 Stockton",
                                                                 "272 Waconda",
                                                                 "273 Beloit",
                                                                 "274 Oakley",
                                                                 "275 Triplains",
                                                                 "278 Mankato",
                                                                 "279 Jewell",
                                                                 "281 Hill City",
                                                                 "282 West Elk",
                                                                 "283 Elk Valley",
                                                                 "284 Chase County",
                                                                 "285 Cedar Vale",
                                                                 "286 Chautauqua Co. Community",
                                                                 "287 West Franklin",
                                                                 "288 Central Heights",
                                                                 "289 Wellsville",
                                                                 "290 Ottawa",
                                                                 "291 Grinnell Public Schools",
                                                                 "292 Wheatland",
                                                                 "293 Quinter Public Schools",
                                                                 "294 Oberlin",
                                                                 "295 Prairie Heights",
                                                                 "297 St. Francis Schools",
                                                                 "298 Lincoln",
                                                                 "299 Sylvan Grove",
                                                                 "300 Comanche County",
                                                                 "301 Nes Tre La Go",
                                                                 "303 Ness City",
                                                                 "305 Salina",
                                                                 "306 Southeast of Saline",
                                                                 "307 Ell-Saline",
                                                                 "308 Hutchinson Public Schools",
                                                                 "309 Nickerson",
                                                                 "310 Fairfield",
                                                                 "311 Pretty Prairie",
                                                                 "312 Haven Public Schools",
                                                                 "313 Buhler",
                                                                 "314 Brewster",
                                                                 "315 Colby",
                                                                 "316 Golden Plains",
                                                                 "320 Wamego",
                                                                 "321 Kaw Valley",
                                                                 "322 Onaga-Havensville-Wheaton",
                                                                 "323 Rock Creek",
                                                                 "324 Eastern Heights",
                                                                 "325 Phillipsburg",
                                                                 "326 Logan",
                                                                 "327 Ellsworth",
                                                                 "328 Lorraine",
                                                                 "329 Mill Creek Valley",
                                                                 "330 Mission Valley",
                                                                 "331 Kingman-Norwich",
                                                                 "332 Cunningham",
                                                                 "333 Concordia",
                                                                 "334 Southern Cloud",
                                                                 "335 North Jackson",
                                                                 "336 Holton",
                                                                 "337 Royal Valley",
                                                                 "338 Valley Falls",
                                                                 "339 Jefferson County North",
                                                                 "340 Jefferson West",
                                                                 "341 Oskaloosa Public Schools",
                                                                 "342 McLouth",
                                                                 "343 Perry Public Schools",
                                                                 "344 Pleasanton",
                                                                 "345 Seaman",
                                                                 "346 Jayhawk",
                                                                 "347 Kinsley-Offerle",
                                                                 "348 Baldwin City",
                                                                 "349 Stafford",
                                                                 "350 St. John-Hudson",
                                                                 "351 Macksville",
                                                                 "352 Goodland",
                                                                 "353 Wellington",
                                                                 "354 Claflin",
                                                                 "355 Ellinwood Public Schools",
                                                                 "356 Conway Springs",
                                                                 "357 Belle Plaine",
                                                                 "358 Oxford",
                                                                 "359 Argonia Public Schools",
                                                                 "360 Caldwell",
                                                                 "361 Anthony-Harper",
                                                                 "362 Prairie View",
                                                                 "363 Holcomb",
                                                                 "364 Marysville",
                                                                 "365 Garnett",
                                                                 "366 Woodson",
                                                                 "367 Osawatomie",
                                                                 "368 Paola",
                                                                 "369 Burrton",
                                                                 "371 Montezuma",
                                                                 "372 Silver Lake",
                                                                 "373 Newton",
                                                                 "374 Sublette",
                                                                 "375 Circle",
                                                                 "376 Sterling",
                                                                 "377 Atchison County Community",
                                                                 "378 Riley County",
                                                                 "379 Clay Center",
                                                                 "380 Vermillion",
                                                                 "381 Spearville",
                                                                 "382 Pratt",
                                                                 "383 Manhattan",
                                                                 "384 Blue Valley",
                                                                 "385 Andover",
                                                                 "386 Madison-Virgil",
                                                                 "387 Altoona-Midway",
                                                                 "388 Ellis",
                                                                 "389 Eureka",
                                                                 "390 Hamilton",
                                                                 "392 Osborne County",
                                                                 "393 Solomon",
                                                                 "394 Rose Hill Public Schools",
                                                                 "395 LaCrosse",
                                                                 "396 Douglass Public Schools",
                                                                 "397 Centre",
                                                                 "398 Peabody-Burns",
                                                                 "399 Paradise",
                                                                 "400 Smokey Valley",
                                                                 "401 Chase-Raymond",
                                                                 "402 Augusta",
                                                                 "403 Otis-Bison",
                                                                 "404 Riverton",
                                                                 "405 Lyons",
                                                                 "406 Wathena",
                                                                 "407 Russell County",
                                                                 "408 Marion",
                                                                 "409 Atchison Public Schools",
                                                                 "410 Durham-Hillsboro-Lehigh",
                                                                 "411 Goessel",
                                                                 "412 Hoxie Community Schools",
                                                                 "413 Chanute Public Schools",
                                                                 "415 Hiawatha",
                                                                 "416 Louisburg",
                                                                 "417 Morris County",
                                                                 "418 McPherson",
                                                                 "419 Canton-Galva",
                                                                 "420 Osage City",
                                                                 "421 Lyndon",
                                                                 "422 Greensburg",
                                                                 "423 Moundridge",
                                                                 "424 Mullinville",
                                                                 "425 Highland",
                                                                 "426 Pike Valley",
                                                                 "427 Republic County",
                                                                 "428 Great Bend",
                                                                 "429 Troy Public Schools",
                                                                 "430 South Brown County",
                                                                 "431 Hoisington",
                                                                 "432 Victoria",
                                                                 "433 Midway Schools",
                                                                 "434 Santa Fe Trail",
                                                                 "435 Abilene",
                                                                 "436 Caney Valley",
                                                                 "437 Auburn-Washburn",
                                                                 "438 Skyline Schools",
                                                                 "439 Sedgwick Public Schools",
                                                                 "440 Halstead",
                                                                 "441 Sabetha",
                                                                 "442 Nemaha Valley",
                                                                 "443 Dodge City",
                                                                 "444 Little River",
                                                                 "445 Coffeyville",
                                                                 "446 Independence",
                                                                 "447 Cherryvale",
                                                                 "448 Inman",
                                                                 "449 Easton",
                                                                 "450 Shawnee Heights",
                                                                 "451 B & B",
                                                                 "452 Stanton County",
                                                                 "453 Leavenworth",
                                                                 "454 Burlingame Public Schools",
                                                                 "455 Hillcrest Rural Schools",
                                                                 "456 Marais Des Cygnes Valley",
                                                                 "457 Garden City",
                                                                 "458 Basehor-Linwood",
                                                                 "459 Bucklin",
                                                                 "460 Hesston",
                                                                 "461 Neodesha",
                                                                 "462 Central",
                                                                 "463 Udall",
                                                                 "464 Tonganoxie",
                                                                 "465 Winfield",
                                                                 "466 Scott County",
                                                                 "467 Leoti",
                                                                 "468 Healy Public Schools",
                                                                 "469 Lansing",
                                                                 "470 Arkansas City",
                                                                 "471 Dexter",
                                                                 "473 Chapman",
                                                                 "474 Haviland",
                                                                 "475 Geary County Schools",
                                                                 "476 Copeland",
                                                                 "477 Ingalls",
                                                                 "479 Crest",
                                                                 "480 Liberal",
                                                                 "481 Rural Vista",
                                                                 "482 Dighton",
                                                                 "483 Kismet-Plains",
                                                                 "484 Fredonia",
                                                                 "486 Elwood",
                                                                 "487 Herington",
                                                                 "488 Axtell",
                                                                 "489 Hays",
                                                                 "490 El Dorado",
                                                                 "491 Eudora",
                                                                 "492 Flint Hills",
                                                                 "493 Columbus",
                                                                 "494 Syracuse",
                                                                 "495 Ft. Larned",
                                                                 "496 Pawnee Heights",
                                                                 "497 Lawrence",
                                                                 "498 Valley Heights",
                                                                 "499 Galena",
                                                                 "500 Kansas City",
                                                                 "501 Topeka Public Schools",
                                                                 "502 Lewis",
                                                                 "503 Parsons",
                                                                 "504 Oswego",
                                                                 "505 Chetopa",
                                                                 "506 Labette County",
                                                                 "507 Satanta",
                                                                 "508 Baxter Springs",
                                                                 "509 South Haven",
                                                                 "511 Attica",
                                                                 "512 Shawnee Mission Public Schools"});
			this.sFKS40_0310F4L3.Location = new System.Drawing.Point(144, 126);
			this.sFKS40_0310F4L3.Name = "sFKS40_0310F4L3";
			this.sFKS40_0310F4L3.Size = new System.Drawing.Size(150, 21);
			this.sFKS40_0310F4L3.TabIndex = 0;
			// 
			// sFST_0105
			// 
			this.sFST_0105.FormattingEnabled = true;
			this.sFST_0105.Items.AddRange(new object[] {
                                                           "sFST_0105",
                                                           "",
                                                           "AL ALLEN",
                                                           "AN ANDERSON",
                                                           "AT ATCHISON",
                                                           "BA BARBER",
                                                           "BB BOURBON",
                                                           "BR BROWN",
                                                           "BT BARTON",
                                                           "BU BUTLER",
                                                           "CA CLARK",
                                                           "CD CLOUD",
                                                           "CF COFFEY",
                                                           "CK CHEROKEE",
                                                           "CL COWLEY",
                                                           "CM COMANCHE",
                                                           "CN CHEYENNE",
                                                           "CQ CHAUTAUQUA",
                                                           "CR CRAWFORD",
                                                           "CS CHASE",
                                                           "CY CLAY",
                                                           "DC DECATUR",
                                                           "DG DOUGLAS",
                                                           "DK DICKINSON",
                                                           "DP DONIPHAN",
                                                           "ED EDWARDS",
                                                           "EK ELK",
                                                           "EL ELLIS",
                                                           "EW ELLSWORTH",
                                                           "FI FINNEY",
                                                           "FO FORD",
                                                           "FR FRANKLIN",
                                                           "GE GEARY",
                                                           "GH GRAHAM",
                                                           "GL GREELEY",
                                                           "GO GOVE",
                                                           "GT GRANT",
                                                           "GW GREENWOOD",
                                                           "GY GRAY",
                                                           "HG HODGEMAN",
                                                           "HM HAMILTON",
                                                           "HP HARPER",
                                                           "HS HASKELL",
                                                           "HV HARVEY",
                                                           "JA JACKSON",
                                                           "JF JEFFERSON",
                                                           "JO JOHNSON",
                                                           "JW JEWELL",
                                                           "KE KEARNY",
                                                           "KM KINGMAN",
                                                           "KW KIOWA",
                                                           "LB LABETTE",
                                                           "LC LINCOLN",
                                                           "LE LANE",
                                                           "LG LOGAN",
                                                           "LN LINN",
                                                           "LV LEAVENWORTH",
                                                           "LY LYON",
                                                           "MC MITCHELL",
                                                           "ME MEADE",
                                                           "MG MONTGOMERY",
                                                           "MI MIAMI",
                                                           "MN MARION",
                                                           "MP McPHERSON",
                                                           "MR MORRIS",
                                                           "MS MARSHALL",
                                                           "MT MORTON",
                                                           "NM NEMAHA",
                                                           "NO NEOSHO",
                                                           "NS NESS",
                                                           "NT NORTON",
                                                           "OB OSBORNE",
                                                           "OS OSAGE",
                                                           "OT OTTAWA",
                                                           "PL PHILLIPS",
                                                           "PN PAWNEE",
                                                           "PR PRATT",
                                                           "PT POTTAWATOMIE",
                                                           "RA RAWLINS",
                                                           "RC RICE",
                                                           "RH RUSH",
                                                           "RL RILEY",
                                                           "RN RENO",
                                                           "RO ROOKS",
                                                           "RP REPUBLIC",
                                                           "RS RUSSELL",
                                                           "SA SALINE",
                                                           "SC SCOTT",
                                                           "SD SHERIDAN",
                                                           "SF STAFFORD",
                                                           "SG SEDGWICK",
                                                           "SH SHERMAN",
                                                           "SM SMITH",
                                                           "SN SHAWNEE",
                                                           "ST STANTON",
                                                           "SU SUMNER",
                                                           "SV STEVENS",
                                                           "SW SEWARD",
                                                           "TH THOMAS",
                                                           "TR TREGO",
                                                           "WA WALLACE",
                                                           "WB WABAUNSEE",
                                                           "WH WICHITA",
                                                           "WL WILSON",
                                                           "WO WOODSON",
                                                           "WS WASHINGTON",
                                                           "WY WYANDOTTE"});
			this.sFST_0105.Location = new System.Drawing.Point(444, 126);
			this.sFST_0105.Name = "sFST_0105";
			this.sFST_0105.Size = new System.Drawing.Size(150, 21);
			this.sFST_0105.TabIndex = 1;
			// 
			// stateFKS40_0310F26L2
			// 
			this.stateFKS40_0310F26L2.FormattingEnabled = true;
			this.stateFKS40_0310F26L2.Items.AddRange(new object[] {
                                                                      "stateFKS40_0310F26L2"});
			this.stateFKS40_0310F26L2.Location = new System.Drawing.Point(240, 171);
			this.stateFKS40_0310F26L2.Name = "stateFKS40_0310F26L2";
			this.stateFKS40_0310F26L2.Size = new System.Drawing.Size(125, 21);
			this.stateFKS40_0310F26L2.TabIndex = 2;
			// 
			// stateFKS40_0310F28L2
			// 
			this.stateFKS40_0310F28L2.FormattingEnabled = true;
			this.stateFKS40_0310F28L2.Items.AddRange(new object[] {
                                                                      "stateFKS40_0310F28L2"});
			this.stateFKS40_0310F28L2.Location = new System.Drawing.Point(240, 210);
			this.stateFKS40_0310F28L2.Name = "stateFKS40_0310F28L2";
			this.stateFKS40_0310F28L2.Size = new System.Drawing.Size(125, 21);
			this.stateFKS40_0310F28L2.TabIndex = 3;
			// 
			// mFKS40_0410
			// 
			this.mFKS40_0410.Location = new System.Drawing.Point(420, 174);
			this.mFKS40_0410.Name = "mFKS40_0410";
			this.mFKS40_0410.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0410.TabIndex = 4;
			this.mFKS40_0410.Text = "mFKS40_0410";
			// 
			// mFKS40_0450
			// 
			this.mFKS40_0450.Location = new System.Drawing.Point(192, 256);
			this.mFKS40_0450.Name = "mFKS40_0450";
			this.mFKS40_0450.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0450.TabIndex = 5;
			this.mFKS40_0450.Text = "mFKS40_0450";
			// 
			// mFKS40_0455
			// 
			this.mFKS40_0455.Location = new System.Drawing.Point(192, 301);
			this.mFKS40_0455.Name = "mFKS40_0455";
			this.mFKS40_0455.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0455.TabIndex = 6;
			this.mFKS40_0455.Text = "mFKS40_0455";
			// 
			// mFKS40_0500
			// 
			this.mFKS40_0500.Location = new System.Drawing.Point(192, 346);
			this.mFKS40_0500.Name = "mFKS40_0500";
			this.mFKS40_0500.ReadOnly = true;
			this.mFKS40_0500.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0500.TabIndex = 7;
			this.mFKS40_0500.Text = "mFKS40_0500";
			// 
			// rbFSTATE_DPAY
			// 
			this.rbFSTATE_DPAY.AutoSize = true;
			this.rbFSTATE_DPAY.Location = new System.Drawing.Point(192, 391);
			this.rbFSTATE_DPAY.Name = "rbFSTATE_DPAY";
			this.rbFSTATE_DPAY.Size = new System.Drawing.Size(18, 15);
			this.rbFSTATE_DPAY.TabIndex = 8;
			this.rbFSTATE_DPAY.Text = "rbFSTATE_DPAY";
			// 
			// mFKS40_9080
			// 
			this.mFKS40_9080.Location = new System.Drawing.Point(192, 433);
			this.mFKS40_9080.Name = "mFKS40_9080";
			this.mFKS40_9080.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_9080.TabIndex = 9;
			this.mFKS40_9080.Text = "mFKS40_9080";
			// 
			// mFKS40_0505
			// 
			this.mFKS40_0505.Location = new System.Drawing.Point(492, 256);
			this.mFKS40_0505.Name = "mFKS40_0505";
			this.mFKS40_0505.ReadOnly = true;
			this.mFKS40_0505.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0505.TabIndex = 10;
			this.mFKS40_0505.Text = "mFKS40_0505";
			// 
			// mFKS40_0510
			// 
			this.mFKS40_0510.Location = new System.Drawing.Point(492, 301);
			this.mFKS40_0510.Name = "mFKS40_0510";
			this.mFKS40_0510.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0510.TabIndex = 11;
			this.mFKS40_0510.Text = "mFKS40_0510";
			// 
			// mFKS40_0535
			// 
			this.mFKS40_0535.Location = new System.Drawing.Point(492, 346);
			this.mFKS40_0535.Name = "mFKS40_0535";
			this.mFKS40_0535.Size = new System.Drawing.Size(100, 18);
			this.mFKS40_0535.TabIndex = 12;
			this.mFKS40_0535.Text = "mFKS40_0535";
			// 
			// rbFSTATE_DDEP
			// 
			this.rbFSTATE_DDEP.AutoSize = true;
			this.rbFSTATE_DDEP.Location = new System.Drawing.Point(492, 388);
			this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
			this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
			this.rbFSTATE_DDEP.TabIndex = 13;
			this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(309, 18);
			this.label4.TabIndex = 14;
			this.label4.Text = "Kansas Resident State Return";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 528);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(200, 18);
			this.label9.TabIndex = 15;
			this.label9.Text = "";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 129);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(114, 18);
			this.label5.TabIndex = 16;
			this.label5.Text = "School District No.";
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(324, 129);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(118, 18);
			this.label61.TabIndex = 17;
			this.label61.Text = "County Abbreviation";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(24, 256);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(160, 18);
			this.label19.TabIndex = 18;
			this.label19.Text = "Estimated tax paid.";
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(24, 301);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(160, 18);
			this.label20.TabIndex = 19;
			this.label20.Text = "extension.";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(24, 346);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(160, 18);
			this.label41.TabIndex = 20;
			this.label41.Text = "Amount you owe";
			// 
			// label65
			// 
			this.label65.Location = new System.Drawing.Point(24, 388);
			this.label65.Name = "label65";
			this.label65.Size = new System.Drawing.Size(160, 18);
			this.label65.TabIndex = 21;
			this.label65.Text = "Check for electronic payment";
			// 
			// label77
			// 
			this.label77.Location = new System.Drawing.Point(24, 433);
			this.label77.Name = "label77";
			this.label77.Size = new System.Drawing.Size(160, 18);
			this.label77.TabIndex = 22;
			this.label77.Text = "Direct Debit";
			// 
			// label45
			// 
			this.label45.Location = new System.Drawing.Point(324, 253);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(160, 21);
			this.label45.TabIndex = 23;
			this.label45.Text = "Overpayment";
			// 
			// label47
			// 
			this.label47.Location = new System.Drawing.Point(324, 301);
			this.label47.Name = "label47";
			this.label47.Size = new System.Drawing.Size(160, 18);
			this.label47.TabIndex = 24;
			this.label47.Text = "applied to your estimated tax";
			// 
			// label57
			// 
			this.label57.Location = new System.Drawing.Point(324, 346);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(160, 18);
			this.label57.TabIndex = 25;
			this.label57.Text = "Refund";
			// 
			// label62
			// 
			this.label62.Location = new System.Drawing.Point(324, 433);
			this.label62.Name = "label62";
			this.label62.Size = new System.Drawing.Size(160, 18);
			this.label62.TabIndex = 26;
			this.label62.Text = "Date of withdrawal";
			// 
			// label63
			// 
			this.label63.Location = new System.Drawing.Point(324, 478);
			this.label63.Name = "label63";
			this.label63.Size = new System.Drawing.Size(160, 18);
			this.label63.TabIndex = 27;
			this.label63.Text = "Amount of withdrawal";
			// 
			// label64
			// 
			this.label64.Location = new System.Drawing.Point(324, 388);
			this.label64.Name = "label64";
			this.label64.Size = new System.Drawing.Size(160, 18);
			this.label64.TabIndex = 28;
			this.label64.Text = "Check for direct deposit";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 174);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(200, 18);
			this.label1.TabIndex = 29;
			this.label1.Text = "Credit for taxes paid to other states";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(324, 286);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(160, 18);
			this.label2.TabIndex = 30;
			this.label2.Text = "Amount you wish to be ";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 418);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(160, 18);
			this.label3.TabIndex = 31;
			this.label3.Text = "Amount to pay with";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 286);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(160, 18);
			this.label6.TabIndex = 32;
			this.label6.Text = "Amount paid with Kansas ";
			// 
			// f1040i_ks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.sFKS40_0310F4L3);
			this.Controls.Add(this.sFST_0105);
			this.Controls.Add(this.stateFKS40_0310F26L2);
			this.Controls.Add(this.stateFKS40_0310F28L2);
			this.Controls.Add(this.mFKS40_0410);
			this.Controls.Add(this.mFKS40_0450);
			this.Controls.Add(this.mFKS40_0455);
			this.Controls.Add(this.mFKS40_0500);
			this.Controls.Add(this.rbFSTATE_DPAY);
			this.Controls.Add(this.mFKS40_9080);
			this.Controls.Add(this.mFKS40_0505);
			this.Controls.Add(this.mFKS40_0510);
			this.Controls.Add(this.mFKS40_0535);
			this.Controls.Add(this.rbFSTATE_DDEP);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label61);
			this.Controls.Add(this.label19);
			this.Controls.Add(this.label20);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label65);
			this.Controls.Add(this.label77);
			this.Controls.Add(this.label45);
			this.Controls.Add(this.label47);
			this.Controls.Add(this.label57);
			this.Controls.Add(this.label62);
			this.Controls.Add(this.label63);
			this.Controls.Add(this.label64);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label6);
			this.Name = "f1040i_ks";
			this.Text = "Dormezo.com Individual Income Tax Client Organizer";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
