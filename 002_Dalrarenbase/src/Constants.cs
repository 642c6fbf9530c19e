/*
 * Holds the program's shared settings in static fields and fills them in through initConstants:
 * fonts, input formats and messages, server and folder addresses read from environment settings,
 * and a colour palette. Setup runs only while backround is still null, so a later call keeps those
 * values. The palette then replaces backround only if it still holds one of six stock greys or
 * whites, and setcolor stops that step from running twice. Once setcolor is set, a call only logs
 * the background through DalraRenApplet.SystemOut. Some fields, such as version, errorsurl, the
 * two tax-year dates and numberformat, are never assigned here.
 */
using System;
using Properties = java.util.Properties;
using Color = java.awt.Color;
using Font = java.awt.Font;

namespace Dalraren.@base
{
	/// <summary>
	/// All members are static, so every caller reads and writes one shared copy of each value.
	/// </summary>
	public class Constants
	{
		public static Properties htmlhelpprop;
		public static bool TestMode;
		public static System.String version;
		public static System.String printpayrul;
		public static System.String elfpayrul;
		public static System.String develfurl;
		public static System.String elfurl;
		public static System.String devprintpayrul;
		public static System.String develfpayrul;
		public static System.String errorsurl;
		public static System.String deverrorsurl;
		public static System.String printpayrul2;
		public static System.String elfpayrul2;
		public static System.String develfurl2;
		public static System.String elfurl2;
		public static System.String devprintpayrul2;
		public static System.String develfpayrul2;
		public static System.String defaultdir;
		public static System.String defaultini;
		public static System.String posturl1;
		public static System.String devposturl1;
		public static System.String posturl2;
		public static System.String devposturl2;
		public static System.String defaulthomeurl;
		public static System.String defaultext;
		public static System.String openpdf;
		public static System.String opencsv;
		public static System.String defaultfilename;
		public static java.util.Date endofTaxYear;
		public static java.util.Date startofTaxYear;
		public static Color backround;
		public static Color foreground;
		public static int RowHeight;
		public static Color faqcolor;
		public static Color labelbackround;
		public static Color labelforeground;
		public static Color buttonbackground;
		public static Color buttonforeground;
		public static Color calculatedfieldbackround;
		public static Color calculatedfieldforeground;
		public static Color errorforeground;
		public static Color overrideforeground;
		public static Color errorbackground;
		public static Color messageforeground;
		public static Color messagebackground;
		public static Color goodforeground;
		public static Font buttonfonthigh;
		public static Font buttonfontnormal;
		public static Font fixedfont;
		public static Font labelfont;
		public static Font labeltitlefont;
		public static Font moneyfont;
		public static Font summaryfont;
		public static Font summaryfontbold;
		public static Color textcolor;
		public static Color textbackground;
		public static Color textcolorfocus;
		public static Color textbackgroundfocus;
		public static System.String dateformat;
		public static System.String numberformat;
		public static System.String einformat;
		public static System.String ssnformat;
		public static System.String rtnformat;
		public static System.String zipformat;
		public static System.String yearformat;
		public static System.String danformat;
		public static System.String overridemsg;
		public static System.String canceloverridemsg;
		public static System.String eindistricts;
		public static System.String zipcodes;
		/// <summary>
		/// Becomes true once the palette below is applied. While it is false, each call to
		/// initConstants checks backround against the stock colours again.
		/// </summary>
		public static System.Boolean setcolor = false;

		/// <summary>
		/// Can be called more than once. The setup block runs only while backround is null, and the
		/// palette block only while setcolor is false.
		/// </summary>
		public static void  initConstants()
		{
			// backround also marks whether setup has run. If anything assigns it before the first
			// call, this whole block is skipped, and the fonts, formats and addresses stay null.
			if (backround == null)
			{
				// Starting values: the system grey (replaced by the palette below), plain fonts
				// and hints.
				backround = new Color(212, 208, 200);
				calculatedfieldforeground = new Color(0, 0, 0);
				buttonfontnormal = new Font("Dialog", Font.PLAIN, 12);
				buttonfonthigh = new Font("Dialog", Font.BOLD, 12);
				labelfont = new Font("Dialog", Font.PLAIN, 12);
				moneyfont = new Font("Monospaced", Font.PLAIN, 12);
				fixedfont = new Font("Monospaced", Font.PLAIN, 12);
				RowHeight = 24;
				dateformat = "MM/DD/YYYY";
				einformat = "NN-NNNNNNN";
				ssnformat = "NNN-NN-NNNN";
				rtnformat = "NNNNNNNNN";
				zipformat = "NNNNN or NNNNN-NNNN";
				yearformat = "YYYY";
				overridemsg = "Click to override";
				canceloverridemsg = "Double click to cancel the override";
				zipcodes = "AL3500036999AK9950099999AZ8500086599AR7160072999CA9000096199CO8000081699CT0600006999DE1970019999DC2000020599FL3200034999GA3000031999GA3980039999HI9670096899ID8320083899IL6000062999IN4600047999IA5000052899KS6600067999KY4000042799LA7000071499ME0390004999MD2060021999MA0100002799MI4800049999MN5500056799MS3860039799MO6300065899MT5900059999NE6800069399NV8890089899NH0300003899NJ0700008999NM8700088499NY1000014999NY0050000599NC2700028999ND5800058899OH4300045999OK7300074999OR9700097999PA1500019699PR0060000999RI0280002999SC2900029999SD5700057799TN3700038599TX7500079999TX8850088599UT8400084799VT0500005999VA2200024699VA2010020199WA9800099499WV2470026899WI5300054999WY8200083199AS9679996799GU9691096932MP9695096952FM9694196944MH9696096970PW9694096940VI0080000899AA3400034099AE0900009999AP9620096699";
				defaultini = "dalraren.ini";
				defaultext = ".dal";
				// The server addresses come from the setting DALRAREN_SERVER, which points at this
				// machine unless set otherwise; the working folder is DALRAREN_DIR or "Dalraren" in
				// the user's home; the viewer of help files and web pages is DALRAREN_VIEWER, else
				// the system's.
				string server = Environment.GetEnvironmentVariable("DALRAREN_SERVER");
				if (server == null || server.Length == 0)
				{
					server = "http://localhost:8080/";
				}
				if (!server.EndsWith("/"))
				{
					server += "/";
				}
				// The live and dev addresses all get the same server, so choosing one set over the
				// other makes no difference with these values.
				posturl1 = posturl2 = devposturl1 = devposturl2 = server;
				printpayrul = devprintpayrul = server + "payprint";
				printpayrul2 = devprintpayrul2 = server + "payprint2";
				elfpayrul = develfpayrul = server + "payelf";
				elfpayrul2 = develfpayrul2 = server + "payelf2";
				elfurl = develfurl = server + "elf";
				elfurl2 = develfurl2 = server + "elf2";
				defaulthomeurl = server;
				// openpdf stays null when DALRAREN_VIEWER is unset. An empty value is kept as
				// empty, unlike the server and folder settings, which fall back to defaults.
				openpdf = Environment.GetEnvironmentVariable("DALRAREN_VIEWER");
				defaultdir = Environment.GetEnvironmentVariable("DALRAREN_DIR");
				if (defaultdir == null || defaultdir.Length == 0)
				{
					// The Dalraren folder is only named here; this code does not create it.
					defaultdir = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Dalraren");
				}
				// A closing separator lets a file name be appended directly. For example,
				// /home/u/Dalraren/ followed by dalraren.ini gives /home/u/Dalraren/dalraren.ini.
				if (!defaultdir.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
				{
					defaultdir += System.IO.Path.DirectorySeparatorChar;
				}
			}
			if (!setcolor)
			{
				// True when backround is 212,208,200 (the start value above), 192,192,192,
				// 236,233,216, 255,255,255, 240,240,240, or the palette's own 243,237,218. Any
				// other colour assigned before this call is kept and setcolor stays false, so the
				// test runs again on the next call.
				if (backround.getRed() == 212 && backround.getGreen() == 208 && backround.getBlue() == 200 || (backround.getRed() == 192 && backround.getGreen() == 192 && backround.getBlue() == 192 || (backround.getRed() == 236 && backround.getGreen() == 233 && backround.getBlue() == 216 || (backround.getRed() == 255 && backround.getGreen() == 255 && backround.getBlue() == 255 || (backround.getRed() == 240 && backround.getGreen() == 240 && backround.getBlue() == 240 || backround.getRed() == 243 && backround.getGreen() == 237 && backround.getBlue() == 218))))) 
				{
					setcolor = true;
					// backround and labelbackround share this shade. calculatedfieldbackround is
					// one step darker in each channel, at 242,236,215.
					backround = new Color(243, 237, 218);
					foreground = new Color(0, 0, 0);
					faqcolor = new Color(0, 0, 0);
					labelbackround = new Color(243, 237, 218);
					labelforeground = new Color(0, 0, 0);
					buttonbackground = new Color(175, 216, 216);
					buttonforeground = new Color(0, 0, 0);
					calculatedfieldbackround = new Color(242, 236, 215);
					errorforeground = new Color(255, 0, 0);
					overrideforeground = new Color(0, 255, 255);
					errorbackground = new Color(255, 255, 168);
					messageforeground = new Color(0, 0, 0);
					messagebackground = new Color(255, 255, 255);
					goodforeground = new Color(0, 128, 0);
					textcolor = new Color(0, 0, 0);
					textbackground = new Color(255, 255, 255);
					textcolorfocus = new Color(0, 0, 0);
					// Focused text fields keep black text but get the olive background, while
					// unfocused ones use white.
					textbackgroundfocus = new Color(182, 182, 107);
				}
			}
			else
			{
				// Reached on every call after the palette has been applied; it only reports the
				// current background channels.
				DalraRenApplet.SystemOut("backround=" + backround.getRed() + "," + backround.getGreen() + "," + backround.getBlue());
			}
		}
	}
}
