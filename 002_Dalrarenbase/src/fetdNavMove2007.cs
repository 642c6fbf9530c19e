/*
 * Builds the ordered list of page paths for one session by appending to itself as a
 * java.util.Vector. setTr stores the Properties, adds four fixed pages, then adds optional pages
 * through IsFieldSet checks, among them five independent payment-voucher flags. It adds one page
 * chosen by the integer getInt returns for mFAUTH_TYPE, then closes with the default page.
 */
using System;

namespace Dalraren.@base
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class fetdNavMove2007 : java.util.Vector, NavMove {
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormProperties;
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
		public static System.String[] formnames;
		/// <summary>
		/// Copies each static Group flag into its instance field once, at construction.
		/// </summary>
		public fetdNavMove2007()
		{
			this.iGroup2 = Dalraren.@base.fetdNavMove2007.Group2;
			this.iGroup3 = Dalraren.@base.fetdNavMove2007.Group3;
			this.iGroup4 = Dalraren.@base.fetdNavMove2007.Group4;
			this.iGroup5 = Dalraren.@base.fetdNavMove2007.Group5;
			this.iGroup6 = Dalraren.@base.fetdNavMove2007.Group6;
			this.iGroup7 = Dalraren.@base.fetdNavMove2007.Group7;
			this.iGroup8 = Dalraren.@base.fetdNavMove2007.Group8;
			this.iGroup9 = Dalraren.@base.fetdNavMove2007.Group9;
			this.iGroup10 = Dalraren.@base.fetdNavMove2007.Group10;
		}
		/// <summary>
		/// Nothing is cleared before appending, so repeated calls stack full sequences. Each
		/// sequence starts and ends with default.html.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.FormProperties = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("detd/fetd.html");
			this.addElement("detd/fetdsel.html");
			// Requires both rbFPREP and rbFESERVICES; one alone adds no preparer page.
			if (IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES"))
			{
				this.addElement("d1040prep/f1040_prep.html");
			}
			// These five voucher checks do not depend on each other. Each set flag adds its one
			// page, in this order.
			if (IsFieldSet("rbF1040ES"))
			{
				this.addElement("detd/f1040es.html");
			}
			if (IsFieldSet("rbF1040ES1"))
			{
				this.addElement("detd/f1040esv1.html");
			}
			if (IsFieldSet("rbF1040ES2"))
			{
				this.addElement("detd/f1040esv2.html");
			}
			if (IsFieldSet("rbF1040ES3"))
			{
				this.addElement("detd/f1040esv3.html");
			}
			if (IsFieldSet("rbF1040ES4"))
			{
				this.addElement("detd/f1040esv4.html");
			}
			if (IsFieldSet(""))
			{
				this.addElement("detd/f56.html");
			}
			if (IsFieldSet("rbF2350"))
			{
				this.addElement("detd/f2350.html");
			}
			if (IsFieldSet("rbF4868"))
			{
				this.addElement("detd/f4868.html");
			}
			if (IsFieldSet("rbF2688"))
			{
				this.addElement("detd/f2688.html");
			}
			// Only one of the pair is added: f9465 when rbF9465 is set, otherwise f1040_pay if
			// rbFPAY is set.
			if (IsFieldSet("rbF9465"))
			{
				this.addElement("detd/f9465.html");
			}
			else if (IsFieldSet("rbFPAY"))
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			// Picks one page by exact value among 0, 1, 2, 3, 4, 7 and 9, for example fautht7.html
			// for 7. Values such as 5 or 10 add no page.
			int a = getInt("mFAUTH_TYPE");
			if (a == 0)
			{
				this.addElement("detd/fautht0.html");
			}
			else if (a == 1)
			{
				this.addElement("detd/fautht1.html");
			}
			else if (a == 2)
			{
				this.addElement("detd/fautht2.html");
			}
			else if (a == 3)
			{
				this.addElement("detd/fautht3.html");
			}
			else if (a == 4)
			{
				this.addElement("detd/fautht4.html");
			}
			else if (a == 7)
			{
				this.addElement("detd/fautht7.html");
			}
			else if (a == 9)
			{
				this.addElement("detd/fautht9.html");
			}
			this.addElement("default.html");
		}
		/// <summary>
		/// Returns false only when getField gives exactly the empty string; null compares unequal
		/// under CompareOrdinal and counts as set.
		/// </summary>
		public virtual bool IsFieldSet(System.String booleanfieldname)
		{
			bool a = false;
			if (System.String.CompareOrdinal(getField(booleanfieldname), "") != 0)
			{
				a = true;
			}
			bool b = a;
			return b;		
		}
		/// <summary>
		/// Returns the shared static array reference, not a copy.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] a = Dalraren.@base.fetdNavMove2007.formnames;
			return a;		
		}
	} // class fetdNavMove2007
} // namespace Dalraren.@base
