/*
 * Assembles, in this vector, an ordered list of page paths decided by the form values passed to
 * setTr. Three fixed opening pages come first. Then come up to three independent sections, gated
 * by rbF2290, rbF720 and rbF8849, in that order. Each section adds its own pages from nested
 * flags. In the rbF2290 section, rbF2290S chooses a short single-page route instead of the longer
 * one. An optional billing page and default.html close the list. IsFieldChecked reads every flag.
 */
using System;


namespace Dalraren.@base
{	
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class fexciseNavMove2009:java.util.Vector, NavMove
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormValues;
		
		public static bool Group2;
		public static bool Group3;
		public static bool Group4;
		public static bool Group5;
		public static bool Group6;
		public static bool Group7;
		public static bool Group8;
		public static bool Group9;
		public static bool Group10;
		public bool iGroup2;
		public bool iGroup3;
		public bool iGroup4;
		public bool iGroup5;
		public bool iGroup6;
		public bool iGroup7;
		public bool iGroup8;
		public bool iGroup9;
		public bool iGroup10;
		
		public static string[] formnames;
		/// <summary>
		/// Copies the current static Group flags into this instance's fields.
		/// </summary>
		public fexciseNavMove2009()
		{
			iGroup2 = Group2;
			iGroup3 = Group3;
			iGroup4 = Group4;
			iGroup5 = Group5;
			iGroup6 = Group6;
			iGroup7 = Group7;
			iGroup8 = Group8;
			iGroup9 = Group9;
			iGroup10 = Group10;
		}
		
		/// <summary>
		/// Appends to whatever the vector already holds. Pages shared between sections, such as
		/// f2290_prep.html, appear once for each section that is enabled.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			FormValues = p1;
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d2290/f2290_info.html");
			
			if (IsFieldChecked("rbF2290"))
			{
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_prep.html");
				}
				// rbF2290S replaces the whole five-page run with the single page f2290s.html. When
				// rbF2290S is set, rbF2290_0115 is not read at all.
				if (IsFieldChecked("rbF2290S"))
				{
					addElement("d2290/f2290s.html");
				}
				else
				{
					addElement("d2290/f2290p1.html");
					if (IsFieldChecked("rbF2290_0115"))
					{
						addElement("d2290/f2290_amended.html");
					}
					addElement("d2290/f2290_sch1.html");
					addElement("d2290/f2290_sch1w.html");
					addElement("d2290/f2290_tax.html");
				}
				// The closing page of this section depends on rbFPREP: set gives
				// f2290_8453ex.html, empty gives f8453exs.html. Example: rbF2290 and rbF2290S set
				// with rbFPREP empty yields f2290s.html followed by f8453exs.html.
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_8453ex.html");
				}
				else
				{
					addElement("d2290/f8453exs.html");
				}
				
				if (IsFieldChecked("rbFPAY"))
				{
					addElement("d2290/f2290_pay.html");
				}
			}
			if (IsFieldChecked("rbF720"))
			{
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_prep.html");
				}
				addElement("d720/f720_p1.html");
				addElement("d720/f720_p2.html");
				if (IsFieldChecked("rbF6197"))
				{
					addElement("d6197/f6197.html");
					addElement("d6197/f6197_pii.html");
				}
				if (IsFieldChecked("rbF6627_I"))
				{
					addElement("d6627/f6627_p1.html");
				}
				if (IsFieldChecked("rbF6627_II"))
				{
					addElement("d6627/f6627_p2.html");
				}
				if (IsFieldChecked("rbF6627_III"))
				{
					addElement("d6627/f6627_p3.html");
				}
				if (IsFieldChecked("rbF6627_IV"))
				{
					addElement("d6627/f6627_p4.html");
				}
				if (IsFieldChecked("rbF720Sa"))
				{
					addElement("d720/f720_scha.html");
				}
				if (IsFieldChecked("rbF720St"))
				{
					addElement("d720/f720_scht.html");
				}
				addElement("d720/f720_p3.html");
				// The fifteen sub-flags are read only when rbF720C is non-empty. The first uses
				// the key rbF720Ci.
				if (IsFieldChecked("rbF720C"))
				{
					addElement("d720/f720_schc.html");
					if (IsFieldChecked("rbF720Ci"))
					{
						addElement("d720/f720_schci.html");
					}
					if (IsFieldChecked("rbF720C_II"))
					{
						addElement("d720/f720_schcii.html");
					}
					if (IsFieldChecked("rbF720C_III"))
					{
						addElement("d720/f720_schciii.html");
					}
					if (IsFieldChecked("rbF720C_IV"))
					{
						addElement("d720/f720_schciv.html");
					}
					if (IsFieldChecked("rbF720C_V"))
					{
						addElement("d720/f720_schcv.html");
					}
					if (IsFieldChecked("rbF720C_VI"))
					{
						addElement("d720/f720_schcvi.html");
					}
					if (IsFieldChecked("rbF720C_VII"))
					{
						addElement("d720/f720_schcvii.html");
					}
					if (IsFieldChecked("rbF720C_VIII"))
					{
						addElement("d720/f720_schcviii.html");
					}
					if (IsFieldChecked("rbF720C_IX"))
					{
						addElement("d720/f720_schcix.html");
					}
					if (IsFieldChecked("rbF720C_X"))
					{
						addElement("d720/f720_schcx.html");
					}
					if (IsFieldChecked("rbF720C_XI"))
					{
						addElement("d720/f720_schcxi.html");
					}
					if (IsFieldChecked("rbF720C_XII"))
					{
						addElement("d720/f720_schcxii.html");
					}
					if (IsFieldChecked("rbF720C_XIII"))
					{
						addElement("d720/f720_schcxiii.html");
					}
					if (IsFieldChecked("rbF720C_XIV"))
					{
						addElement("d720/f720_schcxiv.html");
					}
					if (IsFieldChecked("rbF720C_XV"))
					{
						addElement("d720/f720_schcxv.html");
					}
				}
				if (IsFieldChecked("rbF8833"))
				{
					addElement("d8833/f8833.html");
				}
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_8453ex.html");
				}
				else
				{
					addElement("d2290/f2290_8453ex.html");
				}
				if (IsFieldChecked("rbFPAY"))
				{
					addElement("d2290/f2290_pay.html");
				}
			}
			// In this section the main page f8849.html comes before the prep page, whereas the
			// other two sections add the prep page first.
			if (IsFieldChecked("rbF8849"))
			{
				addElement("d8849/f8849.html");
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_prep.html");
				}
				// Each schedule flag gates its own part flags, so a part flag such as rbF8849S2P4
				// adds nothing unless rbF8849_S2 is set. Schedules are appended in the order S1,
				// S2, S3, S5, S6, S8. The first four have 8, 7, 3 and 2 possible part pages; S6
				// and S8 have none.
				if (IsFieldChecked("rbF8849_S1"))
				{
					addElement("d8849/f8849_s1.html");
					if (IsFieldChecked("rbF8849S1P1"))
					{
						addElement("d8849/f8849_s1_p1.html");
					}
					if (IsFieldChecked("rbF8849S1P2"))
					{
						addElement("d8849/f8849_s1_p2.html");
					}
					if (IsFieldChecked("rbF8849S1P3"))
					{
						addElement("d8849/f8849_s1_p3.html");
					}
					if (IsFieldChecked("rbF8849S1P4"))
					{
						addElement("d8849/f8849_s1_p4.html");
					}
					if (IsFieldChecked("rbF8849S1P5"))
					{
						addElement("d8849/f8849_s1_p5.html");
					}
					if (IsFieldChecked("rbF8849S1P6"))
					{
						addElement("d8849/f8849_s1_p6.html");
					}
					if (IsFieldChecked("rbF8849S1P7"))
					{
						addElement("d8849/f8849_s1_p7.html");
					}
					if (IsFieldChecked("rbF8849S1P8"))
					{
						addElement("d8849/f8849_s1_p8.html");
					}
				}
				if (IsFieldChecked("rbF8849_S2"))
				{
					addElement("d8849/f8849_s2.html");
					if (IsFieldChecked("rbF8849S2P1"))
					{
						addElement("d8849/f8849_s2_p1.html");
					}
					if (IsFieldChecked("rbF8849S2P2"))
					{
						addElement("d8849/f8849_s2_p2.html");
					}
					if (IsFieldChecked("rbF8849S2P3"))
					{
						addElement("d8849/f8849_s2_p3.html");
					}
					if (IsFieldChecked("rbF8849S2P4"))
					{
						addElement("d8849/f8849_s2_p4.html");
					}
					if (IsFieldChecked("rbF8849S2P5"))
					{
						addElement("d8849/f8849_s2_p5.html");
					}
					if (IsFieldChecked("rbF8849S2P6"))
					{
						addElement("d8849/f8849_s2_p6.html");
					}
					if (IsFieldChecked("rbF8849S2P7"))
					{
						addElement("d8849/f8849_s2_p7.html");
					}
				}
				if (IsFieldChecked("rbF8849_S3"))
				{
					addElement("d8849/f8849_s3.html");
					if (IsFieldChecked("rbF8849S3P1"))
					{
						addElement("d8849/f8849_s3_p1.html");
					}
					if (IsFieldChecked("rbF8849S3P2"))
					{
						addElement("d8849/f8849_s3_p2.html");
					}
					if (IsFieldChecked("rbF8849S3P3"))
					{
						addElement("d8849/f8849_s3_p3.html");
					}
				}
				if (IsFieldChecked("rbF8849_S5"))
				{
					addElement("d8849/f8849_s5.html");
					if (IsFieldChecked("rbF8849S5P1"))
					{
						addElement("d8849/f8849_s5_p1.html");
					}
					if (IsFieldChecked("rbF8849S5P2"))
					{
						addElement("d8849/f8849_s5_p2.html");
					}
				}
				// S6 and S8 each add a single page with no part flags.
				if (IsFieldChecked("rbF8849_S6"))
				{
					addElement("d8849/f8849_s6.html");
				}
				if (IsFieldChecked("rbF8849_S8"))
				{
					addElement("d8849/f8849_s8.html");
				}
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_8453ex.html");
				}
				else
				{
					addElement("d2290/f2290_8453ex.html");
				}
			}
			// Checked after all three sections, so it can be added even when no section is
			// enabled.
			if (IsFieldChecked("rbFPREP") && IsFieldChecked("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}
			
			addElement("default.html");
		}
		
		public virtual bool IsFieldChecked(System.String booleanfieldname)
		{
			bool result = false;
			// A field counts as checked when its value is anything other than the empty string.
			if ((String.CompareOrdinal((getField(booleanfieldname)), "") != 0))
			{
				result = true;
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns the shared static array rather than a per-instance one.
		/// </summary>
		public virtual string[] iformnames()
		{
			return formnames;
		}
	}
}
