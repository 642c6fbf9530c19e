namespace SolmeNex
{
    partial class dialog_f1040i_ia
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.chFIA40_0110 = new System.Windows.Forms.ComboBox();
            this.chFIA40_9305F9L36 = new System.Windows.Forms.ComboBox();
            this.mFIA40_0670 = new System.Windows.Forms.TextBox();
            this.mFIA40_0675 = new System.Windows.Forms.TextBox();
            this.mFIA40_0715 = new System.Windows.Forms.TextBox();
            this.rbFIA40_0310F69CD = new System.Windows.Forms.CheckBox();
            this.rbFIA40_0310F68CD = new System.Windows.Forms.CheckBox();
            this.rbFIA40_0310F69CR = new System.Windows.Forms.CheckBox();
            this.rbFIA40_0310F68CR = new System.Windows.Forms.CheckBox();
            this.rbFIA40_0310F69CC = new System.Windows.Forms.CheckBox();
            this.rbFIA40_0310F68CC = new System.Windows.Forms.CheckBox();
            this.mFIA40_0710 = new System.Windows.Forms.TextBox();
            this.rbFSTATE_DDEP = new System.Windows.Forms.CheckBox();
            this.mFIA40_0745 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // chFIA40_0110
            // 
            this.chFIA40_0110.FormattingEnabled = true;
            this.chFIA40_0110.Items.AddRange(new object[] {
            "chFIA40_0110",
            "",
            "00 ",
            "01 ADAIR",
            "02 ADAMS",
            "03 ALLAMAKEE",
            "04 APPANOOSE",
            "05 AUDUBON",
            "06 BENTON",
            "07 BLACK HAWK",
            "08 BOONE",
            "09 BREMER",
            "10 BUCHANAN",
            "11 BUENA VISTA",
            "12 BUTLER",
            "13 CALHOUN",
            "14 CARROL",
            "15 CASS",
            "16 CEDAR",
            "17 CERRO GORDO",
            "18 CHEROKEE",
            "19 CHICKASAW",
            "20 CLARKE",
            "21 CLAY",
            "22 CLAYTON",
            "23 CLINTON",
            "24 CRAWFORD",
            "25 DALLAS",
            "26 DAVIS",
            "27 DECATUR",
            "28 DELAWARE",
            "29 DES MOINES",
            "30 DICKINSON",
            "31 DUBUQUE",
            "32 EMMET",
            "33 FAYETTE",
            "34 FLOYD",
            "35 FRANKLIN",
            "36 FREMONT",
            "37 GREENE",
            "38 GRUNDY",
            "39 GUTHRIE",
            "40 HAMILTON",
            "41 HANCOCK",
            "42 HARDIN",
            "43 HARRISON",
            "44 HENRY",
            "45 HOWARD",
            "46 HUMBOLDT",
            "47 IDA",
            "48 IOWA",
            "49 JACKSON",
            "50 JASPER",
            "51 JEFFERSON",
            "52 JOHNSON",
            "53 JONES",
            "54 KEOKUK",
            "55 KOSSUTH",
            "56 LEE",
            "57 LINN",
            "58 LOUISA",
            "59 LUCAS",
            "60 LYON",
            "61 MADISON",
            "62 MAHASKA",
            "63 MARION",
            "64 MARSHALL",
            "65 MILLS",
            "66 MITCHELL",
            "67 MONONA",
            "68 MONROE",
            "69 MONTGOMERY",
            "70 MUSCATINE",
            "71 O?BRIEN",
            "72 OSCEOLA",
            "73 PAGE",
            "74 PALO ALTO",
            "75 PLYMOUTH",
            "76 POCAHONTAS",
            "77 POLK",
            "78 POTTAWATTAMIE",
            "79 POWESHIEK",
            "80 RINGGOLD",
            "81 SAC",
            "82 SCOTT",
            "83 SHELBY",
            "84 SIOUX",
            "85 STORY",
            "86 TAMA",
            "87 TAYLOR",
            "88 UNION",
            "89 VAN BUREN",
            "90 WAPELLO",
            "91 WARREN",
            "92 WASHINGTON",
            "93 WAYNE",
            "94 WEBSTER",
            "95 WINNEBAGO",
            "96 WINNESHEIK",
            "97 WOODBURY",
            "98 WORTH",
            "99 WRIGHT"});
            this.chFIA40_0110.Location = new System.Drawing.Point(108, 120);
            this.chFIA40_0110.Name = "chFIA40_0110";
            this.chFIA40_0110.Size = new System.Drawing.Size(100, 21);
            this.chFIA40_0110.TabIndex = 0;
            // 
            // chFIA40_9305F9L36
            // 
            this.chFIA40_9305F9L36.FormattingEnabled = true;
            this.chFIA40_9305F9L36.Items.AddRange(new object[] {
            "chFIA40_9305F9L36",
            "",
            "0000 Outside Iowa Non-military 0 percent ",
            "0009 AGWSR 16 percent",
            "0018 Adair-Casey 9 percent",
            "0027 Adel-DeSoto-Minburn 0 percent ",
            "0063 Akron-Westfield 13 percent",
            "0072 Albert City-Truesdale 0 percent",
            "0081 Albia 10 percent ",
            "0099 Alburnett 0 percent",
            "0108 Alden10 percent",
            "0126 Algona 8 percent",
            "0135 Allamakee 9 percent",
            "0153 Allison-Bristow 7 percent ",
            "0171 Alta 9 percent",
            "0225 Ames 5 percent",
            "0234 Anamosa 6 percent",
            "0243 Andrew 15 percent",
            "0252 Anita 10 percent",
            "0261 Ankeny 0 percent",
            "0270 Anthon-Oto 14 percent ",
            "0279 Aplington-Parkersburg 10 percent ",
            "0333 Armstrong-Ringsted 12 percent",
            "0355 Ar-We-Va 8 percent ",
            "0387 Atlantic 14 percent",
            "0414 Audubon 8 percent",
            "0423 Aurelia 8 percent",
            "0441 A-H-S-T 10 percent",
            "0472 Ballard 0 percent",
            "0504 Battle Creek-Ida Grove 7 percent",
            "0513 Baxter 12 percent",
            "0540 BCLUW 12 percent",
            "0549 Bedford 10 percent",
            "0576 Belle Plaine 10 percent",
            "0585 Bellevue 2 percent",
            "0594 Belmond-Klemme 3 percent",
            "0603 Bennett 10 percent",
            "0609 Benton 6 percent",
            "0621 Bettendorf 0 percent",
            "0657 Eddyville-Blakesburg 14 percent",
            "0720 Bondurant-Farrar 3 percent",
            "0729 Boone 8 percent",
            "0747 Boyden-Hull 5 percent",
            "0819 West Hancock 13 percent",
            "0846 Brooklyn-Guernsey-Malcom 12 percent",
            "0873 North Iowa 16 percent",
            "0882 Burlington 0 percent",
            "0914 C and M 10 percent",
            "0916 Cal 12 percent",
            "0918 Calamus Wheatland 7 percent",
            "0936 Camanche 0 percent",
            "0977 Cardinal 8 percent",
            "0981 Carlisle 0 percent",
            "0999 Carroll 0 percent ",
            "1044 Cedar Falls 0 percent",
            "1053 Cedar Rapids 5 percent",
            "1062 Center Point-Urbana 7 percent",
            "1071 Centerville 4 percent",
            "1079 Central Lee 12 percent",
            "1080 Central Clayton 8 percent ",
            "1082 Central Clinton 6 percent",
            "1089 Central City 0 percent",
            "1093 Central Decatur 0 percent",
            "1095 Central Lyon 11 percent",
            "1107 Chariton 5 percent",
            "1116 Charles City 9 percent ",
            "1134 Charter Oak-Ute 15 percent",
            "1152 Cherokee 4 percent",
            "1197 Clarinda 4 percent",
            "1206 Clarion-Goldfield 8 percent",
            "1211 Clarke 5 percent",
            "1215 Clarksville 15 percent ",
            "1218 Clay Central-Everly 5 percent ",
            "1221 Clear Creek-Amana 10 percent",
            "1224 Clearfield 10 percent",
            "1233 Clear Lake 5 percent ",
            "1278 Clinton 8 percent",
            "1332 Colfax-Mingo 9 percent",
            "1337 College 0 percent",
            "1350 Collins-Maxwell 3 percent",
            "1359 Colo-Nesco 10 percent",
            "1368 Columbus 17 percent",
            "1413 Coon Rapids-Bayard 7 percent",
            "1431 Corning 11 percent",
            "1449 Corwith-Wesley 20 percent",
            "1476 Council Bluffs 0 percent",
            "1503 Creston 0 percent",
            "1576 Dallas Center-Grimes 0 percent",
            "1602 Danville 10 percent",
            "1611 Davenport 0 percent",
            "1619 Davis County 0 percent",
            "1638 Decorah 3 percent",
            "1647 Deep River-Millersburg 12 percent",
            "1675 Delwood 10 percent",
            "1701 Denison 4 percent",
            "1719 Denver 4 percent",
            "1737 Des Moines 0 percent",
            "1782 Diagonal 20 percent",
            "1791 Dike-New Hartford 10 percent ",
            "1854 Dows 0 percent",
            "1863 Dubuque 0 percent",
            "1908 Dunkerton 8 percent",
            "1917 Boyer Valley 15 percent",
            "1926 Durant 10 percent",
            "1935 Union 7 percent",
            "1944 Eagle Grove 0 percent",
            "1953 Earlham 0 percent ",
            "1963 East Buchanan 15 percent",
            "1965 East Central 0 percent",
            "1967 East Greene 10 percent",
            "1970 East Union 15 percent",
            "1972 Eastern Allamakee 10 percent",
            "1975 River Valley 14 percent",
            "1989 Edgewood-Colesburg 7 percent ",
            "2009 Eldora-New Providence 7 percent",
            "2016 Elk Horn-Kimballton 15 percent",
            "2088 Emmetsburg 12 percent ",
            "2097 English Valleys 19 percent",
            "2113 Essex 13 percent",
            "2124 Estherville-Lincoln Central 10 percent",
            "2151 Exira 9 percent",
            "2169 Fairfield 5 percent",
            "2205 Farragut 13 percent",
            "2295 Forest City 4 percent",
            "2313 Fort Dodge 3 percent",
            "2322 Fort Madison 0 percent",
            "2349 Fredericksburg 10 percent",
            "2367 Fremont 8 percent",
            "2369 Fremont-Mills 15 percent",
            "2376 Galva-Holstein 4 percent",
            "2403 Garner-Hayfield 9 percent",
            "2457 George-Little Rock 17 percent",
            "2466 Gilbert 0 percent",
            "2493 Gilmore City-Bradgate 15 percent",
            "2502 Gladbrook-Reinbeck 9 percent",
            "2511 Glenwood 0 percent",
            "2520 Glidden-Ralston 10 percent ",
            "2556 Graettinger 15 percent",
            "2664 Greene 0 percent ",
            "2673 Nodaway Valley 6 percent ",
            "2682 GMG 9 percent",
            "2709 Grinnell-Newburg 8 percent",
            "2718 Griswold 11 percent",
            "2727 Grundy Center 6 percent",
            "2754 Guthrie Center 7 percent",
            "2763 Clayton Ridge 3 percent ",
            "2766 HLV 11 percent",
            "2772 Hamburg 4 percent",
            "2781 Hampton-Dumont 2 percent",
            "2826 Harlan 8 percent",
            "2834 Harmony 14 percent",
            "2846 Harris-Lake Park 0 percent ",
            "2862 Hartley-Melvin-Sanborn 3 percent",
            "2977 Highland 11 percent",
            "2988 Hinton 9 percent",
            "3029 Howard-Winneshiek 13 percent ",
            "3033 Hubbard-Radcliffe 0 percent ",
            "3042 Hudson 9 percent",
            "3060 Humboldt 0 percent",
            "3105 Independence 9 percent",
            "3114 Indianola 0 percent",
            "3119 Interstate 35 0 percent",
            "3141 Iowa City 5 percent",
            "3150 Iowa Falls 9 percent",
            "3154 Iowa Valley 14 percent",
            "3186 Janesville 8 percent",
            "3195 Jefferson-Scranton 7 percent ",
            "3204 Jesup 0 percent",
            "3231 Johnston 0 percent",
            "3312 Keokuk 0 percent",
            "3330 Keota 10 percent",
            "3348 Kingsley-Pierson 3 percent",
            "3375 Knoxville 5 percent",
            "3411 Southern Cal 0 percent",
            "3420 Lake Mills 10 percent",
            "3465 Lamoni 12 percent",
            "3537 Laurens-Marathon 8 percent",
            "3555 Lawton-Bronson 0 percent",
            "3582 East Marshall 14 percent",
            "3600 Le Mars 0 percent",
            "3609 Lenox 16 percent",
            "3645 Lewis Central 3 percent",
            "3645 Lewis Central 3 percent",
            "3691 North Cedar 10 percent",
            "3705 Lineville-Clio 10 percent",
            "3715 Linn-Mar 0 percent",
            "3744 Lisbon 9 percent",
            "3798 Logan-Magnolia 7 percent",
            "3816 Lone Tree 10 percent",
            "3841 Louisa-Muscatine 10 percent",
            "3897 Lu Verne 14 percent",
            "3906 Lynnville-Sully 8 percent",
            "3942 Madrid 7 percent",
            "3978 Malvern 15 percent",
            "3996 IKM 20 percent",
            "4014 Manning 8 percent",
            "4023 Manson-NW Webster 12 percent ",
            "4033 Maple Valley 11 percent",
            "4041 Maquoketa 10 percent",
            "4043 Maquoketa Valley 0 percent ",
            "4068 Marcus-Meriden-Cleghorn 10 percent",
            "4086 Marion 4 percent",
            "4104 Marshalltown 0 percent",
            "4122 Martensdale-St Mary?s 10 percent ",
            "4131 Mason City 0 percent ",
            "4149 MOC-Floyd Valley 8 percent",
            "4203 Mediapolis 14 percent",
            "4212 Melcher-Dallas 7 percent",
            "4266 Meservey-Thornton 10 percent",
            "4269 Midland 12 percent",
            "4271 Mid-Prairie 6 percent",
            "4356 Missouri Valley 7 percent",
            "4419 MFL-Mar-Mac 8 percent",
            "4437 Montezuma 9 percent",
            "4446 Monticello 4 percent",
            "4491 Moravia12 percent",
            "4505 Mormon Trail 15 percent",
            "4509 Morning Sun 7 percent",
            "4518 Moulton-Udell 12 percent",
            "4527 Mount Ayr 6 percent",
            "4536 Mount Pleasant 5 percent",
            "4554 Mount Vernon 6 percent",
            "4572 Murray 15 percent",
            "4581 Muscatine 0 percent",
            "4599 Nashua-Plainfield 11 percent",
            "4617 Nevada 5 percent",
            "4644 Newell-Fonda 0 percent ",
            "4662 New Hampton 7 percent ",
            "4689 New London 9 percent",
            "4698 New Market 10 percent",
            "4725 Newton 3 percent",
            "4751 Nishna Valley 12 percent",
            "4761 Nora Springs-Rock Falls 0 percent ",
            "4772 North Central 7 percent",
            "4773 Northeast 11 percent",
            "4774 North Fayette 8 percent",
            "4775 Northeast Hamilton 19 percent",
            "4776 North Mahaska 0 percent",
            "4777 North Linn 6 percent",
            "4778 North Kossuth 18 percent",
            "4779 North Polk 5 percent",
            "4784 North Scott 1 percent",
            "4785 North Tama 8 percent",
            "4787 North Winneshiek 10 percent ",
            "4788 Northwood-Kensett 5 percent",
            "4797 Norwalk 0 percent ",
            "4824 Riverside 13 percent",
            "4860 Odebolt-Arthur 8 percent",
            "4869 Oelwein 11 percent",
            "4878 Ogden 7 percent",
            "4890 Okoboji 2 percent",
            "4905 Olin 10 percent",
            "4978 Orient-Macksburg 20 percent",
            "4995 Osage 5 percent ",
            "5013 Oskaloosa 0 percent",
            "5049 Ottumwa 0 percent",
            "5121 Panorama 6 percent ",
            "5139 Paton-Churdan 9 percent ",
            "5157 South O\'Brien 10 percent",
            "5163 Pekin 8 percent",
            "5166 Pella 4 percent",
            "5184 Perry 3 percent",
            "5250 Pleasant Valley 0 percent",
            "5256 Pleasantville 11 percent",
            "5283 Pocahontas Area 0 percent ",
            "5301 Pomeroy-Palmer 10 percent ",
            "5310 Postville 10 percent",
            "5319 PCM 5 percent",
            "5323 Prairie Valley 10 percent ",
            "5328 Prescott 0 percent",
            "5337 Preston 0 percent",
            "5463 Red Oak 8 percent",
            "5486 Remsen-Union 0 percent",
            "5508 Riceville 8 percent ",
            "5607 Rock Valley 0 percent",
            "5616 Rockwell-Swaledale 8 percent ",
            "5625 Rockwell City-Lytton 0 percent ",
            "5625 Rockwell City-Lytton 0 percent ",
            "5643 Roland-Story 4 percent",
            "5697 Rudd-Rockford-Marble Rock 0 percent",
            "5715 Russell 9 percent",
            "5724 Ruthven-Ayrshire 12 percent",
            "5742 Sac 0 percent ",
            "5751 St Ansgar 12 percent",
            "5805 Saydel 0 percent",
            "5823 Schaller-Crestland 13 percent",
            "5832 Schleswig 5 percent",
            "5868 Sentral 16 percent",
            "5877 Sergeant Bluff-Luton 0 percent",
            "5895 Seymour 10 percent",
            "5895 Seymour 11 percent",
            "5922 Sheffield-Chapin 15 percent",
            "5949 Sheldon 5 percent",
            "5976 Shenandoah 9 percent",
            "5994 Sibley-Ocheyedan 7 percent",
            "6003 Sidney10 percent",
            "6012 Sigourney 6 percent",
            "6030 Sioux Center 6 percent",
            "6039 Sioux City 6 percent",
            "6048 Sioux Central 0 percent",
            "6092 South Clay 10 percent",
            "6093 Solon 7 percent",
            "6094 Southeast Warren 10 percent",
            "6095 South Hamilton 4 percent",
            "6096 SE Webster-Grand 6 percent",
            "6097 South Page 5 percent",
            "6098 South Tama 7 percent",
            "6100 South Winneshiek 6 percent ",
            "6101 Southeast Polk 5 percent",
            "6102 Spencer 0 percent",
            "6120 Spirit Lake 4 percent",
            "6138 Springville 4 percent",
            "6165 Stanton 10 percent",
            "6175 Starmont 0 percent",
            "6219 Storm Lake 3 percent",
            "6246 Stratford 10 percent",
            "6264 West Central Valley 1 percent",
            "6273 Sumner 8 percent",
            "6345 Terril 10 percent",
            "6408 Tipton 10 percent",
            "6417 Titonka 10 percent",
            "6453 Treynor 0 percent",
            "6460 Tri-Center 0 percent",
            "6462 Tri-County 15 percent",
            "6471 Tripoli 11 percent",
            "6509 Turkey Valley 0 percent",
            "6512 Twin Cedars 6 percent",
            "6516 Twin Rivers 20 percent",
            "6534 Underwood 0 percent",
            "6561 United 7 percent",
            "6579 Urbandale 0 percent",
            "6591 Valley 1 percent",
            "6592 Van Buren 11 percent",
            "6615 Van Meter 5 percent ",
            "6633 Ventura 8 percent",
            "6651 Villisca 5 percent",
            "6660 Vinton-Shellsburg 5 percent",
            "6700 Waco 0 percent",
            "6741 Wall Lake View Auburn 4 percent",
            "6750 Walnut 7 percent",
            "6759 Wapello 3 percent",
            "6762 Wapsie Valley 8 percent",
            "6768 Washington 9 percent",
            "6795 Waterloo 0 percent",
            "6822 Waukee 0 percent ",
            "6840 Waverly-Shell Rock 6 percent",
            "6854 Wayne 8 percent",
            "6867 Webster City 2 percent",
            "6921 West Bend-Mallard 11 percent",
            "6930 West Branch 10 percent",
            "6937 West Burlington 0 percent",
            "6943 West Central 10 percent",
            "6950 West Delaware Co 5 percent",
            "6957 West Des Moines 0 percent",
            "6961 Western Dubuque Co 4 percent",
            "6969 West Harrison 11 percent",
            "6975 West Liberty 12 percent",
            "6975 West Liberty 12 percent",
            "6983 West Lyon 10 percent",
            "6985 West Marshall 9 percent",
            "6987 West Monona 5 percent",
            "6990 West Sioux 6 percent",
            "6992 Westwood 7 percent",
            "7002 Whiting 10 percent",
            "7029 Williamsburg 9 percent",
            "7038 Wilton 10 percent",
            "7047 Winfield-Mt Union 0 percent",
            "7056 Winterset 5 percent",
            "7083 Woden-Crystal Lake 18 percent",
            "7092 Woodbine 16 percent",
            "7098 Woodbury Central 5 percent",
            "7110 Woodward-Granger 8 percent",
            "9999 Outside Iowa Military 8 percent"});
            this.chFIA40_9305F9L36.Location = new System.Drawing.Point(384, 120);
            this.chFIA40_9305F9L36.Name = "chFIA40_9305F9L36";
            this.chFIA40_9305F9L36.Size = new System.Drawing.Size(225, 21);
            this.chFIA40_9305F9L36.TabIndex = 1;
            // 
            // mFIA40_0670
            // 
            this.mFIA40_0670.Location = new System.Drawing.Point(408, 291);
            this.mFIA40_0670.Name = "mFIA40_0670";
            this.mFIA40_0670.Size = new System.Drawing.Size(100, 18);
            this.mFIA40_0670.TabIndex = 2;
            this.mFIA40_0670.Text = "mFIA40_0670";
            // 
            // mFIA40_0675
            // 
            this.mFIA40_0675.Location = new System.Drawing.Point(408, 333);
            this.mFIA40_0675.Name = "mFIA40_0675";
            this.mFIA40_0675.ReadOnly = true;
            this.mFIA40_0675.Size = new System.Drawing.Size(100, 18);
            this.mFIA40_0675.TabIndex = 3;
            this.mFIA40_0675.Text = "mFIA40_0675";
            // 
            // mFIA40_0715
            // 
            this.mFIA40_0715.Location = new System.Drawing.Point(408, 375);
            this.mFIA40_0715.Name = "mFIA40_0715";
            this.mFIA40_0715.Size = new System.Drawing.Size(100, 18);
            this.mFIA40_0715.TabIndex = 4;
            this.mFIA40_0715.Text = "mFIA40_0715";
            // 
            // rbFIA40_0310F69CD
            // 
            this.rbFIA40_0310F69CD.AutoSize = true;
            this.rbFIA40_0310F69CD.Location = new System.Drawing.Point(372, 199);
            this.rbFIA40_0310F69CD.Name = "rbFIA40_0310F69CD";
            this.rbFIA40_0310F69CD.Size = new System.Drawing.Size(18, 18);
            this.rbFIA40_0310F69CD.TabIndex = 5;
            this.rbFIA40_0310F69CD.Text = "rbFIA40_0310F69CD";
            // 
            // rbFIA40_0310F68CD
            // 
            this.rbFIA40_0310F68CD.AutoSize = true;
            this.rbFIA40_0310F68CD.Location = new System.Drawing.Point(492, 199);
            this.rbFIA40_0310F68CD.Name = "rbFIA40_0310F68CD";
            this.rbFIA40_0310F68CD.Size = new System.Drawing.Size(18, 18);
            this.rbFIA40_0310F68CD.TabIndex = 6;
            this.rbFIA40_0310F68CD.Text = "rbFIA40_0310F68CD";
            // 
            // rbFIA40_0310F69CR
            // 
            this.rbFIA40_0310F69CR.AutoSize = true;
            this.rbFIA40_0310F69CR.Location = new System.Drawing.Point(372, 225);
            this.rbFIA40_0310F69CR.Name = "rbFIA40_0310F69CR";
            this.rbFIA40_0310F69CR.Size = new System.Drawing.Size(18, 18);
            this.rbFIA40_0310F69CR.TabIndex = 7;
            this.rbFIA40_0310F69CR.Text = "rbFIA40_0310F69CR";
            // 
            // rbFIA40_0310F68CR
            // 
            this.rbFIA40_0310F68CR.AutoSize = true;
            this.rbFIA40_0310F68CR.Location = new System.Drawing.Point(492, 225);
            this.rbFIA40_0310F68CR.Name = "rbFIA40_0310F68CR";
            this.rbFIA40_0310F68CR.Size = new System.Drawing.Size(18, 18);
            this.rbFIA40_0310F68CR.TabIndex = 8;
            this.rbFIA40_0310F68CR.Text = "rbFIA40_0310F68CR";
            // 
            // rbFIA40_0310F69CC
            // 
            this.rbFIA40_0310F69CC.AutoSize = true;
            this.rbFIA40_0310F69CC.Location = new System.Drawing.Point(372, 251);
            this.rbFIA40_0310F69CC.Name = "rbFIA40_0310F69CC";
            this.rbFIA40_0310F69CC.Size = new System.Drawing.Size(18, 18);
            this.rbFIA40_0310F69CC.TabIndex = 9;
            this.rbFIA40_0310F69CC.Text = "rbFIA40_0310F69CC";
            // 
            // rbFIA40_0310F68CC
            // 
            this.rbFIA40_0310F68CC.AutoSize = true;
            this.rbFIA40_0310F68CC.Location = new System.Drawing.Point(492, 251);
            this.rbFIA40_0310F68CC.Name = "rbFIA40_0310F68CC";
            this.rbFIA40_0310F68CC.Size = new System.Drawing.Size(18, 18);
            this.rbFIA40_0310F68CC.TabIndex = 10;
            this.rbFIA40_0310F68CC.Text = "rbFIA40_0310F68CC";
            // 
            // mFIA40_0710
            // 
            this.mFIA40_0710.Location = new System.Drawing.Point(408, 417);
            this.mFIA40_0710.Name = "mFIA40_0710";
            this.mFIA40_0710.ReadOnly = true;
            this.mFIA40_0710.Size = new System.Drawing.Size(100, 18);
            this.mFIA40_0710.TabIndex = 11;
            this.mFIA40_0710.Text = "mFIA40_0710";
            // 
            // rbFSTATE_DDEP
            // 
            this.rbFSTATE_DDEP.AutoSize = true;
            this.rbFSTATE_DDEP.Location = new System.Drawing.Point(408, 459);
            this.rbFSTATE_DDEP.Name = "rbFSTATE_DDEP";
            this.rbFSTATE_DDEP.Size = new System.Drawing.Size(18, 18);
            this.rbFSTATE_DDEP.TabIndex = 12;
            this.rbFSTATE_DDEP.Text = "rbFSTATE_DDEP";
            // 
            // mFIA40_0745
            // 
            this.mFIA40_0745.Location = new System.Drawing.Point(408, 501);
            this.mFIA40_0745.Name = "mFIA40_0745";
            this.mFIA40_0745.ReadOnly = true;
            this.mFIA40_0745.Size = new System.Drawing.Size(100, 18);
            this.mFIA40_0745.TabIndex = 13;
            this.mFIA40_0745.Text = "mFIA40_0745";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 552);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(250, 18);
            this.label9.TabIndex = 14;
            this.label9.Text = "";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(24, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(400, 18);
            this.label4.TabIndex = 15;
            this.label4.Text = "Iowa Resident State Return";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(24, 123);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 18);
            this.label11.TabIndex = 16;
            this.label11.Text = "County No.";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(240, 123);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(128, 18);
            this.label13.TabIndex = 17;
            this.label13.Text = "School District Name";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(24, 291);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(328, 18);
            this.label61.TabIndex = 18;
            this.label61.Text = "Estimate and voucher tax payments made";
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(24, 333);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(328, 18);
            this.label63.TabIndex = 19;
            this.label63.Text = "Out-of-state tax credit. ";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(24, 417);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(328, 18);
            this.label76.TabIndex = 20;
            this.label76.Text = "Amount to be refunded.";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 459);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(328, 18);
            this.label5.TabIndex = 21;
            this.label5.Text = "Check here for direct deposit of your refund";
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(24, 375);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(328, 18);
            this.label79.TabIndex = 22;
            this.label79.Text = "Amount to be applied to your estimated tax";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(24, 501);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(328, 18);
            this.label1.TabIndex = 23;
            this.label1.Text = "Amount you owe.";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(24, 201);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(120, 18);
            this.label100.TabIndex = 24;
            this.label100.Text = "Political checkoff.";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(372, 168);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(57, 18);
            this.label103.TabIndex = 25;
            this.label103.Text = "Spouse";
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(168, 225);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(142, 18);
            this.label104.TabIndex = 26;
            this.label104.Text = "$1.50 to Republican Party";
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(168, 199);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(142, 18);
            this.label105.TabIndex = 27;
            this.label105.Text = "$1.50 to Democratic Party";
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(168, 251);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(142, 18);
            this.label106.TabIndex = 28;
            this.label106.Text = "$1.50 to Campaign Fund";
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(492, 168);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(74, 18);
            this.label107.TabIndex = 29;
            this.label107.Text = "Yourself";
            // 
            // f1040i_ia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(615, 600);
            this.Controls.Add(this.chFIA40_0110);
            this.Controls.Add(this.chFIA40_9305F9L36);
            this.Controls.Add(this.mFIA40_0670);
            this.Controls.Add(this.mFIA40_0675);
            this.Controls.Add(this.mFIA40_0715);
            this.Controls.Add(this.rbFIA40_0310F69CD);
            this.Controls.Add(this.rbFIA40_0310F68CD);
            this.Controls.Add(this.rbFIA40_0310F69CR);
            this.Controls.Add(this.rbFIA40_0310F68CR);
            this.Controls.Add(this.rbFIA40_0310F69CC);
            this.Controls.Add(this.rbFIA40_0310F68CC);
            this.Controls.Add(this.mFIA40_0710);
            this.Controls.Add(this.rbFSTATE_DDEP);
            this.Controls.Add(this.mFIA40_0745);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label61);
            this.Controls.Add(this.label63);
            this.Controls.Add(this.label76);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label79);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.label103);
            this.Controls.Add(this.label104);
            this.Controls.Add(this.label105);
            this.Controls.Add(this.label106);
            this.Controls.Add(this.label107);
            this.Name = "f1040i_ia";
            this.Text = "Dormezo.com Individual Income Tax Client Organizer";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox chFIA40_0110;
        private System.Windows.Forms.ComboBox chFIA40_9305F9L36;
        private System.Windows.Forms.TextBox mFIA40_0670;
        private System.Windows.Forms.TextBox mFIA40_0675;
        private System.Windows.Forms.TextBox mFIA40_0715;
        private System.Windows.Forms.CheckBox rbFIA40_0310F69CD;
        private System.Windows.Forms.CheckBox rbFIA40_0310F68CD;
        private System.Windows.Forms.CheckBox rbFIA40_0310F69CR;
        private System.Windows.Forms.CheckBox rbFIA40_0310F68CR;
        private System.Windows.Forms.CheckBox rbFIA40_0310F69CC;
        private System.Windows.Forms.CheckBox rbFIA40_0310F68CC;
        private System.Windows.Forms.TextBox mFIA40_0710;
        private System.Windows.Forms.CheckBox rbFSTATE_DDEP;
        private System.Windows.Forms.TextBox mFIA40_0745;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
    }
}
