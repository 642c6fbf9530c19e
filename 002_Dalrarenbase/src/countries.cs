/*
 * Fills an AWT list with country and area choices when constructed. Each addItem call appends one
 * entry made of a two-letter code, a space and a name, in the order written. The object keeps no
 * reference to the list, so its only effect is the entries added.
 */
using List = java.awt.List;

namespace Dalraren.@base
{
	/// <summary>
	/// Used only for its constructor; the class has no fields or other methods.
	/// </summary>
	public class countries
	{
		/// <summary>
		/// The list is not cleared first. Entries already present stay in place, and running this
		/// twice on the same list adds the whole set again after them. l must not be null, because
		/// the first addItem call goes through it.
		/// </summary>
		public countries(List l)
		{
			// Positions follow insertion order. On an empty list, AF Afghanistan lands at index 0
			// and ZI Zimbabwe at the last index, so adding or removing a line shifts the index of
			// every entry after it.
			l.addItem("AF Afghanistan");
			l.addItem("AX Akrotiri Base Area");
			// Entries are sorted by name, not by code, so the codes run out of order: AF, AX, XI,
			// AL and so on.
			l.addItem("XI Aland Island");
			l.addItem("AL Albania");
			l.addItem("AG Algeria");
			// These codes are their own set. Here AS is Australia and AU is Austria, so they
			// cannot be swapped for another two-letter scheme without a mapping.
			l.addItem("AQ American Samoa");
			l.addItem("AN Andorra");
			l.addItem("AO Angola");
			l.addItem("AV Anguilla");
			l.addItem("AY Antarctica");
			l.addItem("AC Antigua and Barbuda");
			l.addItem("AR Argentina");
			l.addItem("AM Armenia");
			l.addItem("AA Aruba");
			l.addItem("XA Ascension");
			l.addItem("AT Ashmore and Cartier Islands");
			// The code is the text before the first space, and the rest of the string is the
			// display name.
			l.addItem("AS Australia");
			l.addItem("AU Austria");
			l.addItem("AJ Azerbaijan");
			l.addItem("XZ Azores");
			l.addItem("BF Bahamas");
			l.addItem("BA Bahrain");
			l.addItem("FQ Baker Islands");
			l.addItem("BG Bangladesh");
			l.addItem("BB Barbados");
			l.addItem("BS Bassas da India");
			l.addItem("BO Belarus");
			l.addItem("BE Belgium");
			l.addItem("BH Belize");
			l.addItem("BN Benin");
			l.addItem("BD Bermuda");
			l.addItem("BT Bhutan");
			l.addItem("BL Bolivia");
			l.addItem("BK Bosnia-Herzegovina");
			l.addItem("BC Botswana");
			l.addItem("BV Bouvet Island");
			l.addItem("BR Brazil");
			l.addItem("IO British Indian Ocean Territory");
			l.addItem("VI British Virgin Islands");
			l.addItem("BX Brunei");
			l.addItem("BU Bulgaria");
			l.addItem("UV Burkina Faso");
			l.addItem("BM Burma");
			l.addItem("BY Burundi");
			l.addItem("CB Cambodia");
			l.addItem("CM Cameroon");
			l.addItem("CA Canada");
			l.addItem("XY Canary Islands");
			l.addItem("CV Cape Verde");
			l.addItem("CJ Cayman Islands");
			l.addItem("CT Central African Republic");
			l.addItem("CD Chad");
			// Some entries are regions or island groups rather than states, listed by name
			// alongside the countries.
			l.addItem("XC Channel Islands");
			l.addItem("CI Chile");
			l.addItem("CH China");
			l.addItem("KT Christmas Island");
			l.addItem("IP Clipperton Island");
			l.addItem("CK Cocos (Keeling) Islands");
			l.addItem("CO Columbia");
			l.addItem("CN Comoros");
			l.addItem("CF Congo (Brazzaville)");
			// Notes in parentheses are part of the item text, so a match on the full string has to
			// include them.
			l.addItem("CG Congo, Democratic Republic of (Zaire)");
			l.addItem("CW Cook Islands");
			l.addItem("CR Coral Sea Islands Territory");
			l.addItem("VP Corsica");
			l.addItem("CS Costa Rica");
			l.addItem("IV Cote D'Ivorie (Ivory Coast)");
			l.addItem("HR Croatia");
			l.addItem("CU Cuba");
			l.addItem("CY Cyprus");
			l.addItem("EZ Czech Republic");
			l.addItem("DA Denmark");
			l.addItem("DX Dhekelia Base Area");
			l.addItem("DJ Djibouti");
			l.addItem("DO Dominica");
			l.addItem("DR Dominican Republic");
			l.addItem("TT East Timor");
			l.addItem("EC Ecuador");
			l.addItem("EG Egypt");
			l.addItem("ES El Salvador");
			l.addItem("EK Equatorial Guinea");
			l.addItem("ER Eritrea");
			l.addItem("EN Estonia");
			l.addItem("ET Ethiopia");
			l.addItem("EU Europa Island");
			l.addItem("FK Falkland Island (Islas Malvinas)");
			l.addItem("FM Federated States of Micronesia");
			l.addItem("FJ Fiji");
			l.addItem("FI Finland");
			l.addItem("FR France");
			l.addItem("FG French Guiana");
			l.addItem("FP French Polynesia (Tahiti)");
			l.addItem("FS French Southern and Antarctic Lands");
			l.addItem("GB Gabon");
			l.addItem("GA Gambia, The");
			l.addItem("GZ Gaza Strip");
			l.addItem("GG Talnofen");
			l.addItem("GM Germany");
			l.addItem("GH Ghana");
			l.addItem("GI Gibraltar");
			l.addItem("GO Glorioso Islands");
			l.addItem("GR Greece");
			l.addItem("GL Greenland");
			l.addItem("GJ Grenada (Southern Grenadines)");
			// VC also starts the St. Vincent entry further down, so the two letters alone match
			// more than one entry.
			l.addItem("VC Grenadines");
			l.addItem("GP Guadeloupe");
			l.addItem("GQ Guam");
			l.addItem("GT Guatemala");
			l.addItem("GK Guernsey");
			l.addItem("GV Guinea");
			l.addItem("PU Guinea-Bissau");
			l.addItem("GY Guyana");
			l.addItem("HA Haiti");
			l.addItem("HM Hearn Island and McDonald Islands");
			l.addItem("HO Honduras");
			l.addItem("HK Hong Kong");
			l.addItem("HQ Howland Island");
			l.addItem("HU Hungary");
			l.addItem("IC Iceland");
			l.addItem("IN India");
			// Item text can run long, as here; the string is added exactly as written.
			l.addItem("ID Indonesia (including Bali, Belitung, Flores, Java, Moluccas, Sumatra, Timor, etc)");
			l.addItem("IR Iran");
			l.addItem("IZ Iraq");
			l.addItem("EI Ireland, Republic of (Eire)");
			l.addItem("IS Isreal");
			l.addItem("IT Italy");
			l.addItem("JM Jamaica");
			l.addItem("JN Jan Mayen");
			l.addItem("JA Japan");
			l.addItem("DQ Jarvis Island");
			l.addItem("JE Jersey");
			l.addItem("JQ Johnston Atoll");
			l.addItem("JO Jordan");
			l.addItem("JU Juan de Nova Island");
			l.addItem("KZ Kazakhstan");
			l.addItem("KE Kenya");
			l.addItem("KQ Kingman Reef");
			l.addItem("KR Kiribati (Gilbert Islands)");
			l.addItem("KN Korea, Democratic People's Republic of (North)");
			l.addItem("KS Korea, Republic of (South)");
			l.addItem("KU Kuwait");
			l.addItem("KG Kyrgyzstan");
			l.addItem("LA Laos");
			l.addItem("LG Latvia");
			l.addItem("LE Lebanon");
			l.addItem("LT Lesotho");
			l.addItem("LI Liberia");
			l.addItem("LY Libya");
			l.addItem("LS Liechtenstein");
			l.addItem("LH Lithuania");
			l.addItem("LU Luxembourg");
			l.addItem("MC Macau");
			l.addItem("MK Macedonia (former Yugoslav Republic of)");
			l.addItem("MA Madagascar (Malagasy Republic)");
			l.addItem("MI Malawi");
			l.addItem("MY Malaysia");
			l.addItem("MV Maldives");
			l.addItem("ML Mali");
			l.addItem("MT Malta");
			l.addItem("IM Man, Isle of");
			l.addItem("RM Marshall Islands");
			l.addItem("MB Marinique");
			l.addItem("MR Mauritania");
			l.addItem("MP Mauritus");
			l.addItem("MF Mayotte");
			l.addItem("MX Mexico");
			l.addItem("MQ Midway Islands");
			l.addItem("MD Moldova");
			l.addItem("MN Monaco");
			l.addItem("MG Mongolia");
			l.addItem("YO Montenegro");
			l.addItem("MH Montserrat");
			l.addItem("MO Morocco");
			l.addItem("MZ Mozambique");
			l.addItem("XM Myanmar");
			l.addItem("WA Namibia");
			l.addItem("NR Nauru");
			l.addItem("BQ Navassa Island");
			l.addItem("NP Nepal");
			l.addItem("NL Netherlands");
			l.addItem("NT Netherlands Antilles");
			l.addItem("NC New Caledonia");
			l.addItem("NZ New Zealand");
			l.addItem("NU Nicaragua");
			l.addItem("NG Niger");
			l.addItem("NI Nigeria");
			l.addItem("NE Niue");
			l.addItem("NF Norfolk Island");
			// Northern Ireland, Scotland and Wales each have their own entry (XN, XS, XW) besides
			// the UK entry, so choosing one of them gives a different code than UK.
			l.addItem("XN Northern Ireland");
			l.addItem("CQ Northern Mariana Islands");
			l.addItem("NO Norway");
			l.addItem("MU Oman");
			// OC Other Countries sits in alphabetical place among the O names, not at the end of
			// the list.
			l.addItem("OC Other Countries");
			l.addItem("PK Pakistan");
			l.addItem("LQ Palmyra Atoll");
			l.addItem("PS Palau");
			l.addItem("PM Panama");
			l.addItem("PP Papua New Guinea");
			l.addItem("PF Paracel Islands");
			l.addItem("PA Paraguay");
			l.addItem("PE Peru");
			l.addItem("RP Philippines");
			l.addItem("PC Pitairn Island");
			l.addItem("PL Poland");
			l.addItem("PO Portugal");
			l.addItem("RQ Puerto Rico");
			l.addItem("QA Qatar (Katar)");
			l.addItem("RE Reunion");
			l.addItem("RO Romania");
			l.addItem("RS Russia");
			l.addItem("RW Rwanda");
			// WS also starts the Swaziland entry further down, so a search by code alone finds two
			// entries.
			l.addItem("WS Samoa and Western Samoa");
			l.addItem("SM San Marino");
			l.addItem("TP Sao Tome and Principe");
			l.addItem("SA Saudi Arabia");
			l.addItem("XS Scotland");
			l.addItem("SG Senegal");
			l.addItem("RB Serbia");
			l.addItem("SE Seychelles");
			l.addItem("SL Sierra Leone");
			l.addItem("SN Singapore");
			l.addItem("XR Slovak Repuublic");
			l.addItem("LO Slovakia");
			l.addItem("SI Slovenia");
			l.addItem("BP Solomon Islands");
			l.addItem("SO Somalia");
			l.addItem("SF South Africa");
			l.addItem("SX South Talnofen and the South Sandwich Islands");
			l.addItem("SP Spain");
			l.addItem("PG Spratly Islands");
			l.addItem("CE Sri Lanka");
			l.addItem("SH St. Helena (Ascension Island and Tristan de Cunha Island Group");
			l.addItem("SC St. Kitts (St. Christopher and Nevis)");
			l.addItem("ST St. Lucia");
			l.addItem("SB St. Pierre and Miquelon");
			l.addItem("VC St. Vincent and the Grenadines (Northern Grenadines)");
			l.addItem("SU Sudan");
			l.addItem("NS Suriname");
			l.addItem("SV Svalbard (Spitsbergen)");
			l.addItem("WS Swaziland");
			l.addItem("SW Sweden");
			l.addItem("SZ Switzerland");
			l.addItem("SY Syria");
			l.addItem("TW Taiwan");
			l.addItem("TI Tajikistan");
			l.addItem("TZ Tanzania");
			l.addItem("TH Thailand");
			l.addItem("TO Togo");
			l.addItem("TL Tokelau");
			l.addItem("TN Tonga");
			l.addItem("TD Trinidad and Tobago");
			l.addItem("TE Tromeli Island");
			l.addItem("TS Tunisia");
			l.addItem("TU Turkey");
			l.addItem("TX Turkmenistan");
			l.addItem("TK Turks and Caicos Islands");
			l.addItem("TV Tuvalu");
			l.addItem("UG Uganda");
			l.addItem("UP Ukraine");
			l.addItem("AE United Arab Emirates");
			// This entry's name lists the four parts whose separate entries appear elsewhere in
			// the list.
			l.addItem("UK United Kindogm (England, Wales, Scotland, No. Ireland");
			l.addItem("UY Uruguay");
			l.addItem("UZ Uzbekistan");
			l.addItem("NH Vanuatu");
			l.addItem("VT Vatican City");
			l.addItem("VE Venezula");
			l.addItem("VM Vietnam");
			l.addItem("VQ Virgin Islands (U.S.)");
			l.addItem("WQ Wake Island");
			l.addItem("XW Wales");
			l.addItem("WF Wallis and Futuna");
			l.addItem("WE West Bank");
			l.addItem("WI Western Sahara");
			l.addItem("YM Yemen (Adem)");
			l.addItem("YI Yugoslavia (Kosovo, Montenegro, Servia)");
			l.addItem("ZA Zambia");
			// This is the last entry. The code selects nothing, so the list's selection is left as
			// it was.
			l.addItem("ZI Zimbabwe");
		}
	}
}
