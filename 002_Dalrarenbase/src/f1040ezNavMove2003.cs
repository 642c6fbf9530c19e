/*
 * Builds the ordered page list for a 1040EZ-style walk by appending HTML paths to this Vector in
 * setTr, starting and ending with default.html. Most pages are always added; IsFieldSet adds the
 * optional ones, treating any text that differs from the empty string as set. The Group flags and
 * formnames are static and shared, and the constructor copies the flags into instance fields.
 */
namespace Dalraren.@base
{
	using System;
	
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040ezNavMove2003 : java.util.Vector, NavMove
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
		
		public f1040ezNavMove2003() : base()
		{
			this.iGroup2 = Group2;
			this.iGroup3 = Group3;
			this.iGroup4 = Group4;
			this.iGroup5 = Group5;
			this.iGroup6 = Group6;
			this.iGroup7 = Group7;
			this.iGroup8 = Group8;
			this.iGroup9 = Group9;
			this.iGroup10 = Group10;
		}
		
		public virtual void  setTr(Properties p1)
		{
			this.FormValues = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040ez/f1040ez.html"); //--> 1040ez
			this.addElement("d1040ez/f1040ez_p2.html"); //--> 1040ez
			this.addElement("d1040ez/f1040ez_p3.html"); //--> 1040ez
			// Here rbFPREP alone adds the preparer page; there is no e-services check.
			if (this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040prep/f1040_prep.html"); //--> Prep
			}
			if (this.IsFieldSet("rbF1040_0784"))
			{
				this.addElement("d1040ez/f1040ez_wl5.html"); //--> W-L 5
			}
			// W-L 8 is always included, while W-L 5 before it depends on rbF1040_0784.
			this.addElement("d1040ez/f1040ez_wl8.html"); //--> W-L 8
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			} //--> W-2
			if (this.IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			} //--> W-2GU
			if (this.IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html"); //--> 1310
			}
			if (this.IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html"); //--> 8862
			}
			this.addElement("d8453ol/f8453ol.html"); //--> 8453-OL
			// rbFAUTH adds a single authorization page after 8453-OL; this class has no
			// alternative auth pages.
			if (this.IsFieldSet("rbFAUTH"))
			{
				this.addElement("d8453ol/f8583ol_auth.html");
			}
			// The refund page needs mF1040_1270 above 0 and rbF8453_0010 set; a value of 0 skips
			// it even with the flag set.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				//--> Refund
				this.addElement("d1040refund/f1040_refund.html");
			}
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html"); //--> Payments
			}
			// Form 9465 comes after the refund and payment pages, just before the closing
			// default.html.
			if (this.IsFieldSet("rbF9465"))
			{
				this.addElement("d9465/f9465.html");
			} //--> 9465
			this.addElement("default.html");
		}
		
		public virtual bool IsFieldSet(System.String booleanfieldname)
		{
			bool @checked = false;
			if (com.ms.vjsharp.lang.StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
			{
				@checked = true;
			}
			bool result = @checked;
			return result;
		}
		
		public virtual System.String[] iformnames()
		{
			System.String[] names = f1040ezNavMove2003.formnames;
			return names;
		}
	}
}
