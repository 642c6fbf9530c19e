/*
 * Fills the vector with an ordered sequence of page paths taken from the form values given to
 * setTr. The sequence always starts with default.html and three fixed pages and always ends with
 * default.html. In between, flag fields add optional pages, and the integer field mFAUTH_TYPE
 * selects at most one page. IsFieldChecked decides each flag from its field value.
 */
using System;


namespace Dalraren.@base
{	
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class fetdNavMove2009:java.util.Vector, NavMove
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
		/// Takes a snapshot of the static Group flags for this instance. Instances built earlier
		/// keep their own values.
		/// </summary>
		public fetdNavMove2009()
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
		/// Appends only, so calling it twice on the same instance doubles the list.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			FormValues = p1;
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("detd/fetd.html");
			addElement("detd/fetdsel.html");
			
			// Both rbFPREP and rbFESERVICES must be non-empty for this page to be added.
			if (IsFieldChecked("rbFPREP") && IsFieldChecked("rbFESERVICES"))
			{
				addElement("d1040prep/f1040_prep.html");
			}
			if (IsFieldChecked("rbF1040ES"))
			{
				addElement("detd/f1040es.html");
			}
			if (IsFieldChecked("rbF1040ES1"))
			{
				addElement("detd/f1040esv1.html");
			}
			if (IsFieldChecked("rbF1040ES2"))
			{
				addElement("detd/f1040esv2.html");
			}
			if (IsFieldChecked("rbF1040ES3"))
			{
				addElement("detd/f1040esv3.html");
			}
			if (IsFieldChecked("rbF1040ES4"))
			{
				addElement("detd/f1040esv4.html");
			}
			if (IsFieldChecked("rbF56"))
			{
				addElement("detd/f56.html");
			}
			if (IsFieldChecked("rbF2350"))
			{
				addElement("detd/f2350.html");
			}
			if (IsFieldChecked("rbF4868"))
			{
				addElement("detd/f4868.html");
			}
			if (IsFieldChecked("rbF2688"))
			{
				addElement("detd/f2688.html");
			}
			// rbFPAY is only consulted when rbF9465 is empty. If both are set, the list gets
			// f9465.html and no payment page.
			if (IsFieldChecked("rbF9465"))
			{
				addElement("detd/f9465.html");
			}
			else if (IsFieldChecked("rbFPAY"))
			{
				addElement("d1040pay/f1040_pay.html");
			}
			int authType = getInt("mFAUTH_TYPE");
			// Exactly one page is added for 0, 1, 2, 3, 4, 7 or 9, and none for any other number.
			// For example, 2 gives fautht2.html.
			if (authType == 0)
			{
				addElement("detd/fautht0.html");
			}
			else if (authType == 1)
			{
				addElement("detd/fautht1.html");
			}
			else if (authType == 2)
			{
				addElement("detd/fautht2.html");
			}
			else if (authType == 3)
			{
				addElement("detd/fautht3.html");
			}
			else if (authType == 4)
			{
				addElement("detd/fautht4.html");
			}
			else if (authType == 7)
			{
				addElement("detd/fautht7.html");
			}
			else if (authType == 9)
			{
				addElement("detd/fautht9.html");
			}
			addElement("default.html");
		}
		
		public virtual bool IsFieldChecked(string booleanfieldname)
		{
			bool result = false;
			// An empty field value means unchecked. Any other text counts as checked, whatever it
			// says.
			if ((String.CompareOrdinal((getField(booleanfieldname)), "") != 0))
			{
				result = true;
			}
			return result;
		}
		
		/// <summary>
		/// Returns the static array itself, so every instance hands out the same reference.
		/// </summary>
		public virtual string[] iformnames()
		{
			return formnames;
		}
	}
}
