/*
 * Turns one set of form values into the ordered page list held by this vector. After three fixed
 * opening pages, two independent sections are appended, each only when its own flag (rbF2290 or
 * rbF720) is non-empty. Inside the rbF720 section, further flags add optional pages, and a nested
 * group of flags is read only when rbF720C is set. A billing page that depends on two flags comes
 * next, and the closing default.html ends the list. IsFieldChecked reads every flag, and the
 * constructor copies the static Group flags into each instance.
 */
using System;


namespace Dalraren.@base
{	
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class fexciseNavMove2007:java.util.Vector, NavMove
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
		/// Copies the static Group values into this object's own fields at construction time.
		/// </summary>
		public fexciseNavMove2007()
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
		/// Appends without clearing. If both sections are checked, f2290_prep.html and
		/// f2290_8453ex.html each appear twice, and f2290_pay.html does too when rbFPAY is set.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			FormValues = p1;
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d2290/f2290_info.html");
			
			// Example: with rbF2290 set and rbFPREP and rbFPAY empty, this block adds five pages
			// in order: f2290p1, f2290_sch1, f2290_sch1w, f2290_tax and f2290_8453ex.
			if (IsFieldChecked("rbF2290"))
			{
				if (IsFieldChecked("rbFPREP"))
				{
					addElement("d2290/f2290_prep.html");
				}
				addElement("d2290/f2290p1.html");
				addElement("d2290/f2290_sch1.html");
				addElement("d2290/f2290_sch1w.html");
				addElement("d2290/f2290_tax.html");
				addElement("d2290/f2290_8453ex.html");
				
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
				// f720_p3.html always comes after the schedule A and T pages and before schedule
				// C, whichever flags are set.
				addElement("d720/f720_p3.html");
				// The fifteen sub-flags below are read only inside this block, so rbF720C_V set
				// without rbF720C adds nothing. The first of them uses the key rbF720Ci, not
				// rbF720C_I.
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
				// Appended whenever rbF720 is set. It follows the optional rbF8833 page and comes
				// before the optional payment page.
				addElement("d2290/f2290_8453ex.html");
				if (IsFieldChecked("rbFPAY"))
				{
					addElement("d2290/f2290_pay.html");
				}
			}
			// This check sits outside both sections, so the billing page is added even when
			// neither rbF2290 nor rbF720 is set, as long as both flags are non-empty.
			if (IsFieldChecked("rbFPREP") && IsFieldChecked("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}
			
			addElement("default.html");
		}
		
		public virtual bool IsFieldChecked(System.String booleanfieldname)
		{
			bool result = false;
			// Returns true for any value except the empty string.
			if ((String.CompareOrdinal((getField(booleanfieldname)), "") != 0))
			{
				result = true;
			}
			
			return result;
		}
		
		public virtual string[] iformnames()
		{
			return formnames;
		}
	}
}
