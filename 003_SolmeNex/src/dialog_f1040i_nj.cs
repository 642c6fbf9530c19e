/*
 * Builds a fixed-layout Windows Forms dialog for a New Jersey resident return. It holds a
 * municipality picker, taxpayer and spouse yes/no boxes, amount fields and a refund-option picker.
 * No event handlers are attached, so the form only lays out controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolmeNex
{
	public class dialog_f1040i_nj : System.Windows.Forms.Form
	{
		/// <summary>
		/// The first list item is the control's own name and the second is a single space, so the
		/// first two indexes are not municipality choices.
		/// </summary>
		private System.Windows.Forms.ComboBox sFST_0090;
		/// <summary>
		/// These are CheckBox controls with no handlers here, so each Yes/No pair can be checked
		/// independently.
		/// </summary>
		private System.Windows.Forms.CheckBox rbFNJ40_9305F16CY;
		private System.Windows.Forms.CheckBox rbFNJ40_9305F16CN;
		private System.Windows.Forms.CheckBox rbFNJ40_9305F16CSY;
		private System.Windows.Forms.CheckBox rbFNJ40_9305F16CSN;
		/// <summary>
		/// Every text box starts with its own name as Text, so reading it before the user edits
		/// returns that name.
		/// </summary>
		private System.Windows.Forms.TextBox mFNJ40_0380;
		private System.Windows.Forms.TextBox mFNJ40_0410;
		private System.Windows.Forms.TextBox mFNJ40_0385;
		private System.Windows.Forms.TextBox mFNJ40_0435;
		private System.Windows.Forms.TextBox mFNJ40_0460;
		private System.Windows.Forms.TextBox mFNJ40_9000;
		private System.Windows.Forms.TextBox mFNJ40_0505;
		private System.Windows.Forms.TextBox mFNJ40_0525;
		/// <summary>
		/// This box, 0550 and 0590 are ReadOnly, so the user cannot type into them.
		/// </summary>
		private System.Windows.Forms.TextBox mFNJ40_0545;
		private System.Windows.Forms.CheckBox rbFNJ40_9050;
		private System.Windows.Forms.TextBox mFNJ40_0550;
		private System.Windows.Forms.TextBox mFNJ40_0555;
		private System.Windows.Forms.TextBox mFNJ40_0590;
		/// <summary>
		/// The list begins with the control's name and an empty string before the three numbered
		/// options.
		/// </summary>
		private System.Windows.Forms.ComboBox sFNJ40_0315F27L1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label111;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label68;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null unless other code sets
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public dialog_f1040i_nj()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// The null check lets disposal proceed when no container was ever created.
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// SuspendLayout defers layout while controls are configured, and ResumeLayout(false) ends
		/// the batch without forcing an immediate relayout.
		/// </summary>
		private void InitializeComponent()
		{
			this.sFST_0090 = new System.Windows.Forms.ComboBox();
			this.rbFNJ40_9305F16CY = new System.Windows.Forms.CheckBox();
			this.rbFNJ40_9305F16CN = new System.Windows.Forms.CheckBox();
			this.rbFNJ40_9305F16CSY = new System.Windows.Forms.CheckBox();
			this.rbFNJ40_9305F16CSN = new System.Windows.Forms.CheckBox();
			this.mFNJ40_0380 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0410 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0385 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0435 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0460 = new System.Windows.Forms.TextBox();
			this.mFNJ40_9000 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0505 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0525 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0545 = new System.Windows.Forms.TextBox();
			this.rbFNJ40_9050 = new System.Windows.Forms.CheckBox();
			this.mFNJ40_0550 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0555 = new System.Windows.Forms.TextBox();
			this.mFNJ40_0590 = new System.Windows.Forms.TextBox();
			this.sFNJ40_0315F27L1 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.label111 = new System.Windows.Forms.Label();
			this.label52 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label86 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label48 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label74 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// sFST_0090
			// 
			this.sFST_0090.FormattingEnabled = true;
			this.sFST_0090.Items.AddRange(new object[] {
			    "sFST_0090",
			    " ",
			    "0100 Mercerville",
			    "0101 Absecon City",
			    "0102 Atlantic City",
			    "0103 Brigantine City",
			    "0104 Buena Borough",
			    "0105 Buena Vista Township",
			    "0106 Corbin City",
			    "0107 Egg Harbor City",
			    "0108 Egg Harbor Township",
			    "0109 Estell Manor City",
			    "0110 Folsom Borough",
			    "0111 Galloway Township",
			    "0112 Hamilton Township",
			    "0113 Hammonton Town",
			    "0114 Linwood City",
			    "0115 Longport Borough",
			    "0116 Margate City",
			    "0117 Mullica Township",
			    "0118 Northfield City",
			    "0119 Pleasantville City",
			    "0120 Port Republic City",
			    "0121 Somers Point City",
			    "0122 Ventnor City",
			    "0123 Weymouth Township",
			    "0201 Allendale Borough",
			    "0202 Alpine Borough",
			    "0203 Bergenfield Borough",
			    "0204 Bogota Borough",
			    "0205 Carlstadt Borough",
			    "0206 Cliffside Park Borough",
			    "0207 Closter Borough",
			    "0208 Cresskill Borough",
			    "0209 Demarest Borough",
			    "0210 Dumont Borough",
			    "0212 East Rutherford Borough",
			    "0213 Edgewater Borough",
			    "0211 Elmwood Park Borough",
			    "0214 Emerson Borough",
			    "0215 Englewood City",
			    "0216 Englewood Cliffs Boro",
			    "0217 Fair Lawn Borough",
			    "0218 Fairview Borough",
			    "0219 Fort Lee Borough",
			    "0220 Franklin Lakes Borough",
			    "0221 Garfield City",
			    "0222 Glen Rock Borough",
			    "0223 Hackensack City",
			    "0224 Harrington Park Borough",
			    "0225 Hasbrouck Heights Bor.",
			    "0226 Haworth Borough",
			    "0227 Hillsdale Borough",
			    "0228 Ho Ho Kus Borough",
			    "0229 Leonia Borough",
			    "0230 Little Ferry Borough",
			    "0231 Lodi Borough",
			    "0232 Lyndhurst Township",
			    "0233 Mahwah Township",
			    "0234 Maywood Borough",
			    "0235 Midland Park Borough",
			    "0236 Montvale Borough",
			    "0237 Moonachie Borough",
			    "0238 New Milford Borough",
			    "0239 North Arlington Borough",
			    "0240 Northvale Borough",
			    "0241 Norwood Borough",
			    "0242 Oakland Borough",
			    "0243 Old Tappan Borough",
			    "0244 Oradell Borough",
			    "0245 Palisades Park Borough",
			    "0246 Paramus Borough",
			    "0247 Park Ridge Borough",
			    "0248 Ramsey Borough",
			    "0249 Ridgefield Borough",
			    "0250 Ridgefield Park Village",
			    "0251 Ridgewood Village",
			    "0252 River Edge Borough",
			    "0253 River Vale Township",
			    "0254 Rochelle Park Township",
			    "0255 Rockleigh Borough",
			    "0256 Rutherford Borough",
			    "0257 Saddle Brook Township",
			    "0258 Saddle River Borough",
			    "0259 South Hackensack Twp.",
			    "0260 Teaneck Township",
			    "0261 Tenafly Borough",
			    "0262 Teterboro Borough",
			    "0263 Upper Saddle River Bor.",
			    "0264 Waldwick Borough",
			    "0265 Wallington Borough",
			    "0266 Washington Township",
			    "0267 Westwood Borough",
			    "0268 Woodcliff Lake Borough",
			    "0269 Wood-Ridge Borough",
			    "0270 Wyckoff Township",
			    "0301 Bass River Township",
			    "0302 Beverly City",
			    "0303 Bordentown City",
			    "0304 Bordentown Township",
			    "0305 Burlington City",
			    "0306 Burlington Township",
			    "0307 Chesterfield Township",
			    "0308 Cinnaminson Township",
			    "0309 Delanco Township",
			    "0310 Delran Township",
			    "0311 Eastampton Township",
			    "0312 Edgewater Park Township",
			    "0313 Evesham Township",
			    "0314 Fieldsboro Borough",
			    "0315 Florence Township",
			    "0316 Hainesport Township",
			    "0317 Lumberton Township",
			    "0318 Mansfield Township",
			    "0319 Maple Shade Township",
			    "0320 Medford Township",
			    "0321 Medford Lakes Borough",
			    "0322 Moorestown Township",
			    "0323 Mount Holly Township",
			    "0324 Mount Laurel Township",
			    "0325 New Hanover Township",
			    "0326 North Hanover Township",
			    "0327 Palmyra Borough",
			    "0328 Pemberton Borough",
			    "0329 Pemberton Township",
			    "0330 Riverside Township",
			    "0331 Riverton Borough",
			    "0332 Shamong Township",
			    "0333 Southampton Township",
			    "0334 Springfield Township",
			    "0335 Tabernacle Township",
			    "0336 Washington Township",
			    "0337 Westampton Township",
			    "0338 Willingboro Township",
			    "0339 Woodland Township",
			    "0340 Wrightstown Borough",
			    "0401 Audubon Borough",
			    "0402 Audubon Park Borough",
			    "0403 Barrington Borough",
			    "0404 Bellmawr Borough",
			    "0405 Berlin Borough",
			    "0406 Berlin Township",
			    "0407 Brooklawn Borough",
			    "0408 Camden City",
			    "0409 Cherry Hill Township",
			    "0410 Chesilhurst Borough",
			    "0411 Clementon Borough",
			    "0412 Collingswood Borough",
			    "0413 Gibbsboro Borough",
			    "0414 Gloucester City",
			    "0415 Gloucester Township",
			    "0416 Haddon Township",
			    "0417 Haddonfield Borough",
			    "0418 Haddon Heights Borough",
			    "0419 Hi-Nella Borough",
			    "0420 Laurel Springs Borough",
			    "0421 Lawnside Borough",
			    "0422 Lindenwold Borough",
			    "0423 Magnolia Borough",
			    "0424 Merchantville Borough",
			    "0425 Mount Ephraim Borough",
			    "0426 Oaklyn Borough",
			    "0427 Pennsauken Township",
			    "0428 Pine Hill Borough",
			    "0429 Pine Valley Borough",
			    "0430 Runnemede Borough",
			    "0431 Somerdale Borough",
			    "0432 Stratford Borough",
			    "0433 Tavistock Borough",
			    "0434 Voorhees Township",
			    "0435 Waterford Township",
			    "0436 Winslow Township",
			    "0437 Woodlynne Borough",
			    "0501 Avalon Borough",
			    "0502 Cape May City",
			    "0503 Cape May Point Borough",
			    "0504 Dennis Township",
			    "0505 Lower Township",
			    "0506 Middle Township",
			    "0507 North Wildwood City",
			    "0508 Ocean City",
			    "0509 Sea Isle City",
			    "0510 Stone Harbor Borough",
			    "0511 Upper Township",
			    "0512 West Cape May Borough",
			    "0513 West Wildwood Borough",
			    "0514 Wildwood City",
			    "0515 Wildwood Crest Borough",
			    "0516 Woodbine Borough",
			    "0601 Bridgeton City",
			    "0602 Commercial Township",
			    "0603 Deerfield Township",
			    "0604 Downe Township",
			    "0605 Fairfield Township",
			    "0606 Greenwich Township",
			    "0607 Hopewell Township",
			    "0608 Lawrence Township",
			    "0609 Maurice River Township",
			    "0610 Millville City",
			    "0611 Shiloh Borough",
			    "0612 Stow Creek Township",
			    "0613 Upper Deerfield Twp.",
			    "0614 Vineland City",
			    "0701 Belleville Township",
			    "0702 Bloomfield Township",
			    "0703 Caldwell Borough Twp.",
			    "0704 Cedar Grove Township",
			    "0705 East Orange City",
			    "0706 Essex Fells Twp.",
			    "0707 Fairfield Township",
			    "0708 Glen Ridge Twp.",
			    "0709 Irvington Township",
			    "0710 Livingston Township",
			    "0711 Maplewood Township",
			    "0712 Millburn Township",
			    "0713 Montclair Township",
			    "0714 Newark City",
			    "0715 North Caldwell Twp.",
			    "0716 Nutley Township",
			    "0717 Orange City",
			    "0718 Roseland Borough",
			    "0719 South Orange Village Twp.",
			    "0720 Verona Township",
			    "0721 West Caldwell Township",
			    "0722 West Orange Township",
			    "0801 Clayton Borough",
			    "0802 Deptford Township",
			    "0803 East Greenwich Township",
			    "0804 Elk Township",
			    "0805 Franklin Township",
			    "0806 Glassboro Borough",
			    "0807 Greenwich Township",
			    "0808 Harrison Township",
			    "0809 Logan Township",
			    "0810 Mantua Township",
			    "0811 Monroe Township",
			    "0812 National Park Borough",
			    "0813 Newfield Borough",
			    "0814 Paulsboro Borough",
			    "0815 Pitman Borough",
			    "0816 South Harrison Township",
			    "0817 Swedesboro Borough",
			    "0818 Washington Township",
			    "0819 Wenonah Borough",
			    "0820 West Deptford Township",
			    "0821 Westville Borough",
			    "0822 Woodbury City",
			    "0823 Woodbury Heights Bor.",
			    "0824 Woolwich Township",
			    "0901 Bayonne City",
			    "0902 East Newark Borough",
			    "0903 Guttenberg Town",
			    "0904 Harrison Town",
			    "0905 Hoboken City",
			    "0906 Jersey City",
			    "0907 Kearny Town",
			    "0908 North Bergen Township",
			    "0909 Secaucus Town",
			    "0910 Union City",
			    "0911 Weehawken Township",
			    "0912 West New York Town",
			    "1001 Alexandria Township",
			    "1002 Bethlehem Township",
			    "1003 Bloomsbury Borough",
			    "1004 Califon Borough",
			    "1005 Clinton Town",
			    "1006 Clinton Township",
			    "1007 Delaware Township",
			    "1008 East Amwell Township",
			    "1009 Flemington Borough",
			    "1010 Franklin Township",
			    "1011 Frenchtown Borough",
			    "1012 Glen Gardner Borough",
			    "1013 Hampton Borough",
			    "1014 High Bridge Borough",
			    "1015 Holland Township",
			    "1016 Kingwood Township",
			    "1017 Lambertville City",
			    "1018 Lebanon Borough",
			    "1019 Lebanon Township",
			    "1020 Milford Borough",
			    "1021 Raritan Township",
			    "1022 Readington Township",
			    "1023 Stockton Borough",
			    "1024 Tewksbury Township",
			    "1025 Union Township",
			    "1026 West Amwell Township",
			    "1101 East Windsor Township",
			    "1102 Ewing Township",
			    "1103 Hamilton Township",
			    "1104 Hightstown Borough",
			    "1105 Hopewell Borough",
			    "1106 Hopewell Township",
			    "1107 Lawrence Township",
			    "1108 Pennington Borough",
			    "1109 Princeton Borough",
			    "1110 Princeton Township",
			    "1111 Trenton City",
			    "1112 Washington Township",
			    "1113 West Windsor Township",
			    "1201 Carteret Borough",
			    "1202 Cranbury Township",
			    "1203 Dunellen Borough",
			    "1204 East Brunswick Township",
			    "1205 Edison Township",
			    "1206 Helmetta Borough",
			    "1207 Highland Park Borough",
			    "1208 Jamesburg Borough",
			    "1209 Metuchen Borough",
			    "1210 Middlesex Borough",
			    "1211 Milltown Borough",
			    "1212 Monroe Township",
			    "1213 New Brunswick City",
			    "1214 North Brunswick Twp.",
			    "1215 Old Bridge Township",
			    "1216 Perth Amboy City",
			    "1217 Piscataway Township",
			    "1218 Plainsboro Township",
			    "1219 Sayreville Borough",
			    "1220 South Amboy City",
			    "1221 South Brunswick Twp.",
			    "1222 South Plainfield Bor.",
			    "1223 South River Borough",
			    "1224 Spotswood Borough",
			    "1225 Woodbridge Township",
			    "1301 Aberdeen Township",
			    "1302 Allenhurst Borough",
			    "1303 Allentown Borough",
			    "1304 Asbury Park City",
			    "1305 Atlantic Highlands Bor.",
			    "1306 Avon-by-the-Sea Bor.",
			    "1307 Belmar Borough",
			    "1308 Bradley Beach Borough",
			    "1309 Brielle Borough",
			    "1310 Colts Neck Township",
			    "1311 Deal Borough",
			    "1312 Eatontown Borough",
			    "1313 Englishtown Borough",
			    "1314 Fair Haven Borough",
			    "1315 Farmingdale Borough",
			    "1316 Freehold Borough",
			    "1317 Freehold Township",
			    "1318 Hazlet Township",
			    "1319 Highlands Borough",
			    "1320 Holmdel Township",
			    "1321 Howell Township",
			    "1322 Interlaken Borough",
			    "1323 Keansburg Borough",
			    "1324 Keyport Borough",
			    "1325 Little Silver Borough",
			    "1326 Loch Arbour Village",
			    "1327 Long Branch City",
			    "1328 Manalapan Township",
			    "1329 Manasquan Borough",
			    "1330 Marlboro Township",
			    "1331 Matawan Borough",
			    "1332 Middletown Township",
			    "1333 Millstone Township",
			    "1334 Monmouth Beach Borough",
			    "1336 Neptune City Borough",
			    "1335 Neptune Township",
			    "1337 Ocean Township",
			    "1338 Oceanport Borough",
			    "1339 Red Bank Borough",
			    "1340 Roosevelt Borough",
			    "1341 Rumson Borough",
			    "1342 Sea Bright Borough",
			    "1343 Sea Girt Borough",
			    "1344 Shrewsbury Borough",
			    "1345 Shrewsbury Township",
			    "1346 South Belmar Borough",
			    "1347 Spring Lake Borough",
			    "1348 Spring Lake Heights Bor.",
			    "1349 Tinton Falls Borough",
			    "1350 Union Beach Borough",
			    "1351 Upper Freehold Township",
			    "1352 Wall Township",
			    "1353 West Long Branch Boro",
			    "1401 Boonton Town",
			    "1402 Boonton Township",
			    "1403 Butler Borough",
			    "1404 Chatham Borough",
			    "1405 Chatham Township",
			    "1406 Chester Borough",
			    "1407 Chester Township",
			    "1408 Denville Township",
			    "1409 Dover Town",
			    "1410 East Hanover Township",
			    "1411 Florham Park Borough",
			    "1412 Hanover Township",
			    "1413 Harding Township",
			    "1414 Jefferson Township",
			    "1415 Kinnelon Borough",
			    "1416 Lincoln Park Borough",
			    "1430 Long Hill Township",
			    "1417 Madison Borough",
			    "1418 Mendham Borough",
			    "1419 Mendham Township",
			    "1420 Mine Hill Township",
			    "1421 Montville Township",
			    "1423 Morris Plains Borough",
			    "1422 Morris Township",
			    "1424 Morristown Town",
			    "1425 Mountain Lakes Borough",
			    "1426 Mt. Arlington Borough",
			    "1427 Mt. Olive Township",
			    "1428 Netcong Borough",
			    "1429 Parsippany-Troy Hills Twp.",
			    "1431 Pequannock Township",
			    "1432 Randolph Township",
			    "1433 Riverdale Borough",
			    "1434 Rockaway Borough",
			    "1435 Rockaway Township",
			    "1436 Roxbury Township",
			    "1437 Victory Gardens Borough",
			    "1438 Washington Township",
			    "1439 Wharton Borough",
			    "1501 Barnegat Township",
			    "1502 Barnegat Light Borough",
			    "1503 Bay Head Borough",
			    "1504 Beach Haven Borough",
			    "1505 Beachwood Borough",
			    "1506 Berkeley Township",
			    "1507 Brick Township",
			    "1508 Dover Township",
			    "1509 Eagleswood Township",
			    "1510 Harvey Cedars Borough",
			    "1511 Island Heights Borough",
			    "1512 Jackson Township",
			    "1513 Lacey Township",
			    "1514 Lakehurst Borough",
			    "1515 Lakewood Township",
			    "1516 Lavallette Borough",
			    "1517 Little Egg Harbor Twp.",
			    "1518 Long Beach Township",
			    "1519 Manchester Township",
			    "1520 Mantoloking Borough",
			    "1522 Ocean Gate Borough",
			    "1521 Ocean Township",
			    "1523 Pine Beach Borough",
			    "1524 Plumsted Township",
			    "1525 Point Pleasant Borough",
			    "1526 Pt. Pleasant Beach Bor.",
			    "1527 Seaside Heights Borough",
			    "1528 Seaside Park Borough",
			    "1529 Ship Bottom Borough",
			    "1530 South Toms River Bor.",
			    "1531 Stafford Township",
			    "1532 Surf City Borough",
			    "1533 Tuckerton Borough",
			    "1601 Bloomingdale Borough",
			    "1602 Clifton City",
			    "1603 Haledon Borough",
			    "1604 Hawthorne Borough",
			    "1605 Little Falls Township",
			    "1606 North Haledon Borough",
			    "1607 Passaic City",
			    "1608 Paterson City",
			    "1609 Pompton Lakes Borough",
			    "1610 Prospect Park Borough",
			    "1611 Ringwood Borough",
			    "1612 Totowa Borough",
			    "1613 Wanaque Borough",
			    "1614 Wayne Township",
			    "1615 West Milford Township",
			    "1616 West Paterson Borough",
			    " SALEM COUNTY",
			    "1701 Alloway Township",
			    "1702 Carneys Point Township",
			    "1703 Elmer Borough",
			    "1704 Elsinboro Township",
			    "1705 Lower Alloways Crk. Twp.",
			    "1706 Mannington Township",
			    "1707 Oldmans Township",
			    "1708 Penns Grove Borough",
			    "1709 Pennsville Township",
			    "1710 Pilesgrove Township",
			    "1711 Pittsgrove Township",
			    "1712 Quinton Township",
			    "1713 Salem City",
			    "1714 Upper Pittsgrove Twp.",
			    "1715 Woodstown Borough",
			    "1801 Bedminster Township",
			    "1802 Bernards Township",
			    "1803 Bernardsville Borough",
			    "1804 Bound Brook Borough",
			    "1805 Branchburg Township",
			    "1806 Bridgewater Township",
			    "1807 Far Hills Borough",
			    "1808 Franklin Township",
			    "1809 Green Brook Township",
			    "1810 Hillsborough Township",
			    "1811 Manville Borough",
			    "1812 Millstone Borough",
			    "1813 Montgomery Township",
			    "1814 North Plainfield Borough",
			    "1815 Peapack & Gladstone Bor.",
			    "1816 Raritan Borough",
			    "1817 Rocky Hill Borough",
			    "1818 Somerville Borough",
			    "1819 South Bound Brook Bor.",
			    "1820 Warren Township",
			    "1821 Watchung Borough",
			    "1901 Andover Borough",
			    "1902 Andover Township",
			    "1903 Branchville Borough",
			    "1904 Byram Township",
			    "1905 Frankford Township",
			    "1906 Franklin Borough",
			    "1907 Fredon Township",
			    "1908 Green Township",
			    "1909 Hamburg Borough",
			    "1910 Hampton Township",
			    "1911 Hardyston Township",
			    "1912 Hopatcong Borough",
			    "1913 Lafayette Township",
			    "1914 Montague Township",
			    "1915 Newton Town",
			    "1916 Ogdensburg Borough",
			    "1917 Sandyston Township",
			    "1918 Sparta Township",
			    "1919 Stanhope Borough",
			    "1920 Stillwater Township",
			    "1921 Sussex Borough",
			    "1922 Vernon Township",
			    "1923 Walpack Township",
			    "1924 Wantage Township",
			    "2001 Berkeley Heights Twp.",
			    "2002 Clark Township",
			    "2003 Cranford Township",
			    "2004 Elizabeth City",
			    "2005 Fanwood Borough",
			    "2006 Garwood Borough",
			    "2007 Hillside Township",
			    "2008 Kenilworth Borough",
			    "2009 Linden City",
			    "2010 Mountainside Borough",
			    "2011 New Providence Borough",
			    "2012 Plainfield City",
			    "2013 Rahway City",
			    "2014 Roselle Borough",
			    "2015 Roselle Park Borough",
			    "2016 Scotch Plains Township",
			    "2017 Springfield Township",
			    "2018 Summit City",
			    "2019 Union Township",
			    "2020 Westfield Town",
			    "2021 Winfield Township",
			    "2101 Allamuchy Township",
			    "2102 Alpha Borough",
			    "2103 Belvidere Town",
			    "2104 Blairstown Township",
			    "2105 Franklin Township",
			    "2106 Frelinghuysen Township",
			    "2107 Greenwich Township",
			    "2108 Hackettstown Town",
			    "2109 Hardwick Township",
			    "2110 Harmony Township",
			    "2111 Hope Township",
			    "2112 Independence Township",
			    "2113 Knowlton Township",
			    "2114 Liberty Township",
			    "2115 Lopatcong Township",
			    "2116 Mansfield Township",
			    "2117 Oxford Township",
			    "2119 Phillipsburg Town",
			    "2120 Pohatcong Township",
			    "2121 Washington Borough",
			    "2122 Washington Township",
			    "2123 White Township"});
			this.sFST_0090.Location = new System.Drawing.Point(324, 135);
			this.sFST_0090.Name = "sFST_0090";
			this.sFST_0090.Size = new System.Drawing.Size(150, 21);
			this.sFST_0090.TabIndex = 0;
			// 
			// rbFNJ40_9305F16CY
			// 
			this.rbFNJ40_9305F16CY.AutoSize = true;
			this.rbFNJ40_9305F16CY.Location = new System.Drawing.Point(408, 204);
			this.rbFNJ40_9305F16CY.Name = "rbFNJ40_9305F16CY";
			this.rbFNJ40_9305F16CY.Size = new System.Drawing.Size(18, 18);
			this.rbFNJ40_9305F16CY.TabIndex = 1;
			this.rbFNJ40_9305F16CY.Text = "rbFNJ40_9305F16CY";
			// 
			// rbFNJ40_9305F16CN
			// 
			this.rbFNJ40_9305F16CN.AutoSize = true;
			this.rbFNJ40_9305F16CN.Location = new System.Drawing.Point(444, 204);
			this.rbFNJ40_9305F16CN.Name = "rbFNJ40_9305F16CN";
			this.rbFNJ40_9305F16CN.Size = new System.Drawing.Size(18, 18);
			this.rbFNJ40_9305F16CN.TabIndex = 2;
			this.rbFNJ40_9305F16CN.Text = "rbFNJ40_9305F16CN";
			// 
			// rbFNJ40_9305F16CSY
			// 
			this.rbFNJ40_9305F16CSY.AutoSize = true;
			this.rbFNJ40_9305F16CSY.Location = new System.Drawing.Point(408, 231);
			this.rbFNJ40_9305F16CSY.Name = "rbFNJ40_9305F16CSY";
			this.rbFNJ40_9305F16CSY.Size = new System.Drawing.Size(18, 18);
			this.rbFNJ40_9305F16CSY.TabIndex = 3;
			this.rbFNJ40_9305F16CSY.Text = "rbFNJ40_9305F16CSY";
			// 
			// rbFNJ40_9305F16CSN
			// 
			this.rbFNJ40_9305F16CSN.AutoSize = true;
			this.rbFNJ40_9305F16CSN.Location = new System.Drawing.Point(444, 231);
			this.rbFNJ40_9305F16CSN.Name = "rbFNJ40_9305F16CSN";
			this.rbFNJ40_9305F16CSN.Size = new System.Drawing.Size(18, 18);
			this.rbFNJ40_9305F16CSN.TabIndex = 4;
			this.rbFNJ40_9305F16CSN.Text = "rbFNJ40_9305F16CSN";
			// 
			// mFNJ40_0380
			// 
			this.mFNJ40_0380.Location = new System.Drawing.Point(180, 292);
			this.mFNJ40_0380.Name = "mFNJ40_0380";
			this.mFNJ40_0380.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0380.TabIndex = 5;
			this.mFNJ40_0380.Text = "mFNJ40_0380";
			// 
			// mFNJ40_0410
			// 
			this.mFNJ40_0410.Location = new System.Drawing.Point(180, 328);
			this.mFNJ40_0410.Name = "mFNJ40_0410";
			this.mFNJ40_0410.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0410.TabIndex = 6;
			this.mFNJ40_0410.Text = "mFNJ40_0410";
			// 
			// mFNJ40_0385
			// 
			this.mFNJ40_0385.Location = new System.Drawing.Point(180, 364);
			this.mFNJ40_0385.Name = "mFNJ40_0385";
			this.mFNJ40_0385.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0385.TabIndex = 7;
			this.mFNJ40_0385.Text = "mFNJ40_0385";
			// 
			// mFNJ40_0435
			// 
			this.mFNJ40_0435.Location = new System.Drawing.Point(180, 400);
			this.mFNJ40_0435.Name = "mFNJ40_0435";
			this.mFNJ40_0435.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0435.TabIndex = 8;
			this.mFNJ40_0435.Text = "mFNJ40_0435";
			// 
			// mFNJ40_0460
			// 
			this.mFNJ40_0460.Location = new System.Drawing.Point(180, 436);
			this.mFNJ40_0460.Name = "mFNJ40_0460";
			this.mFNJ40_0460.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0460.TabIndex = 9;
			this.mFNJ40_0460.Text = "mFNJ40_0460";
			// 
			// mFNJ40_9000
			// 
			this.mFNJ40_9000.Location = new System.Drawing.Point(180, 472);
			this.mFNJ40_9000.Name = "mFNJ40_9000";
			this.mFNJ40_9000.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_9000.TabIndex = 10;
			this.mFNJ40_9000.Text = "mFNJ40_9000";
			// 
			// mFNJ40_0505
			// 
			this.mFNJ40_0505.Location = new System.Drawing.Point(180, 508);
			this.mFNJ40_0505.Name = "mFNJ40_0505";
			this.mFNJ40_0505.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0505.TabIndex = 11;
			this.mFNJ40_0505.Text = "mFNJ40_0505";
			// 
			// mFNJ40_0525
			// 
			this.mFNJ40_0525.Location = new System.Drawing.Point(480, 292);
			this.mFNJ40_0525.Name = "mFNJ40_0525";
			this.mFNJ40_0525.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0525.TabIndex = 12;
			this.mFNJ40_0525.Text = "mFNJ40_0525";
			// 
			// mFNJ40_0545
			// 
			this.mFNJ40_0545.Location = new System.Drawing.Point(480, 328);
			this.mFNJ40_0545.Name = "mFNJ40_0545";
			this.mFNJ40_0545.ReadOnly = true;
			this.mFNJ40_0545.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0545.TabIndex = 13;
			this.mFNJ40_0545.Text = "mFNJ40_0545";
			// 
			// rbFNJ40_9050
			// 
			this.rbFNJ40_9050.AutoSize = true;
			this.rbFNJ40_9050.Location = new System.Drawing.Point(480, 364);
			this.rbFNJ40_9050.Name = "rbFNJ40_9050";
			this.rbFNJ40_9050.Size = new System.Drawing.Size(18, 18);
			this.rbFNJ40_9050.TabIndex = 14;
			this.rbFNJ40_9050.Text = "rbFNJ40_9050";
			// 
			// mFNJ40_0550
			// 
			this.mFNJ40_0550.Location = new System.Drawing.Point(480, 400);
			this.mFNJ40_0550.Name = "mFNJ40_0550";
			this.mFNJ40_0550.ReadOnly = true;
			this.mFNJ40_0550.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0550.TabIndex = 15;
			this.mFNJ40_0550.Text = "mFNJ40_0550";
			// 
			// mFNJ40_0555
			// 
			this.mFNJ40_0555.Location = new System.Drawing.Point(480, 436);
			this.mFNJ40_0555.Name = "mFNJ40_0555";
			this.mFNJ40_0555.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0555.TabIndex = 16;
			this.mFNJ40_0555.Text = "mFNJ40_0555";
			// 
			// mFNJ40_0590
			// 
			this.mFNJ40_0590.Location = new System.Drawing.Point(480, 472);
			this.mFNJ40_0590.Name = "mFNJ40_0590";
			this.mFNJ40_0590.ReadOnly = true;
			this.mFNJ40_0590.Size = new System.Drawing.Size(100, 18);
			this.mFNJ40_0590.TabIndex = 17;
			this.mFNJ40_0590.Text = "mFNJ40_0590";
			// 
			// sFNJ40_0315F27L1
			// 
			this.sFNJ40_0315F27L1.FormattingEnabled = true;
			this.sFNJ40_0315F27L1.Items.AddRange(new object[] {
			    "sFNJ40_0315F27L1",
			    "",
			    "1 NJ1040 Refund only",
			    "2 Tenant Rebate only",
			    "3 NJ1040 Refund and Tenant Rebate"});
			this.sFNJ40_0315F27L1.Location = new System.Drawing.Point(444, 508);
			this.sFNJ40_0315F27L1.Name = "sFNJ40_0315F27L1";
			this.sFNJ40_0315F27L1.Size = new System.Drawing.Size(132, 21);
			this.sFNJ40_0315F27L1.TabIndex = 18;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(24, 84);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(309, 18);
			this.label4.TabIndex = 19;
			this.label4.Text = "New Jersey Resident State Return";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 552);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(320, 18);
			this.label2.TabIndex = 20;
			this.label2.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(24, 138);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(267, 18);
			this.label1.TabIndex = 21;
			this.label1.Text = "County/Municipality Code ";
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(24, 177);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(267, 18);
			this.label39.TabIndex = 22;
			this.label39.Text = "Do you wish to designate $1 of your taxes for ";
			// 
			// label40
			// 
			this.label40.Location = new System.Drawing.Point(408, 180);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(23, 18);
			this.label40.TabIndex = 23;
			this.label40.Text = "Yes";
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(444, 180);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(18, 18);
			this.label41.TabIndex = 24;
			this.label41.Text = "No";
			// 
			// label42
			// 
			this.label42.Location = new System.Drawing.Point(336, 231);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(70, 18);
			this.label42.TabIndex = 25;
			this.label42.Text = "Spouse";
			// 
			// label111
			// 
			this.label111.Location = new System.Drawing.Point(24, 277);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(150, 18);
			this.label111.TabIndex = 26;
			this.label111.Text = "Pensions, Annuities and ";
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(336, 204);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(70, 18);
			this.label52.TabIndex = 27;
			this.label52.Text = "Taxpayer";
			// 
			// label68
			// 
			this.label68.Location = new System.Drawing.Point(24, 328);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(150, 18);
			this.label68.TabIndex = 28;
			this.label68.Text = "Net Gambling Winnings";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(24, 400);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(150, 18);
			this.label5.TabIndex = 29;
			this.label5.Text = "Exclusion ";
			// 
			// label86
			// 
			this.label86.Location = new System.Drawing.Point(24, 364);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(150, 18);
			this.label86.TabIndex = 30;
			this.label86.Text = "Pension Exclusion ";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(24, 436);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(150, 18);
			this.label17.TabIndex = 31;
			this.label17.Text = "Medical Expenses";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(24, 472);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(150, 18);
			this.label35.TabIndex = 32;
			this.label35.Text = "Total Property Taxes Paid";
			// 
			// label48
			// 
			this.label48.Location = new System.Drawing.Point(24, 512);
			this.label48.Name = "label48";
			this.label48.Size = new System.Drawing.Size(150, 18);
			this.label48.TabIndex = 33;
			this.label48.Text = "Out-of-State Purchases";
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(324, 292);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(150, 18);
			this.label56.TabIndex = 34;
			this.label56.Text = "Credit from past year return";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(324, 364);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(150, 18);
			this.label7.TabIndex = 35;
			this.label7.Text = "or credit card.";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(324, 328);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(150, 18);
			this.label8.TabIndex = 36;
			this.label8.Text = "Amount you owe";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(324, 400);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(150, 18);
			this.label9.TabIndex = 37;
			this.label9.Text = "Overpayment";
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(324, 436);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(150, 18);
			this.label12.TabIndex = 38;
			this.label12.Text = "to estimated taxes";
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(324, 512);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(100, 18);
			this.label74.TabIndex = 39;
			this.label74.Text = "deposit of refund";
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(324, 472);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(150, 18);
			this.label26.TabIndex = 40;
			this.label26.Text = "Your refund";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(24, 192);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(267, 18);
			this.label6.TabIndex = 41;
			this.label6.Text = "the Gubernatorial Elections Fund?";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(24, 292);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(150, 18);
			this.label3.TabIndex = 42;
			this.label3.Text = "IRA Withdrawals";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 385);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(150, 18);
			this.label10.TabIndex = 43;
			this.label10.Text = "Other Retirement Income ";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(24, 497);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(150, 18);
			this.label11.TabIndex = 44;
			this.label11.Text = "Use Tax Due on ";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(324, 277);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(150, 18);
			this.label13.TabIndex = 45;
			this.label13.Text = "Estimated Tax Payments/";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(324, 497);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(150, 18);
			this.label14.TabIndex = 46;
			this.label14.Text = "Select for direct ";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(324, 421);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(150, 18);
			this.label15.TabIndex = 47;
			this.label15.Text = "Amount you want to apply ";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(324, 349);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(150, 18);
			this.label16.TabIndex = 48;
			this.label16.Text = "Select if paying by e-check ";
			// 
			// dialog_f1040i_nj
			// 
			
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 600);
			this.Controls.Add(this.sFST_0090);
			this.Controls.Add(this.rbFNJ40_9305F16CY);
			this.Controls.Add(this.rbFNJ40_9305F16CN);
			this.Controls.Add(this.rbFNJ40_9305F16CSY);
			this.Controls.Add(this.rbFNJ40_9305F16CSN);
			this.Controls.Add(this.mFNJ40_0380);
			this.Controls.Add(this.mFNJ40_0410);
			this.Controls.Add(this.mFNJ40_0385);
			this.Controls.Add(this.mFNJ40_0435);
			this.Controls.Add(this.mFNJ40_0460);
			this.Controls.Add(this.mFNJ40_9000);
			this.Controls.Add(this.mFNJ40_0505);
			this.Controls.Add(this.mFNJ40_0525);
			this.Controls.Add(this.mFNJ40_0545);
			this.Controls.Add(this.rbFNJ40_9050);
			this.Controls.Add(this.mFNJ40_0550);
			this.Controls.Add(this.mFNJ40_0555);
			this.Controls.Add(this.mFNJ40_0590);
			this.Controls.Add(this.sFNJ40_0315F27L1);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label39);
			this.Controls.Add(this.label40);
			this.Controls.Add(this.label41);
			this.Controls.Add(this.label42);
			this.Controls.Add(this.label111);
			this.Controls.Add(this.label52);
			this.Controls.Add(this.label68);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label86);
			this.Controls.Add(this.label17);
			this.Controls.Add(this.label35);
			this.Controls.Add(this.label48);
			this.Controls.Add(this.label56);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label74);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label16);
			
            this.Name = "f1040i_nj";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            
			this.ResumeLayout(false);
		}

		#endregion
	}
}
