/*
 * Builds the ordered list of page paths for the 2003 1040A return, with the instance itself, a
 * Vector, holding the list. The constructor snapshots the class-wide Group flags into per-instance
 * copies. setTr then appends a fixed skeleton of pages, plus optional pages whose guarding fields
 * IsFieldSet finds non-empty, so the order of its calls is the order of the entries. iformnames
 * hands out the shared static formnames array.
 */
namespace Dalraren.@base
{

	using JavaInterfaces = com.ms.vjsharp.cor.JavaInterfaces;
	using JavaFlags = com.ms.vjsharp.cor.JavaFlags;

	using StringImpl = com.ms.vjsharp.lang.StringImpl;

	using Vector = java.util.Vector;

	[JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040aNavMove2003 : Vector, NavMove
	{
		/// <summary>
		/// setTr stores its argument here before it appends any page.
		/// </summary>
		[JavaFlags(0)]
		public Properties Translations;

		/// <summary>
		/// The static Group flags are shared by every instance; each constructor takes its own
		/// copy, so changing them later does not affect instances that already exist.
		/// </summary>
		public static bool Group2;

		public static bool Group3;

		public static bool Group4;

		public static bool Group5;

		public static bool Group6;

		public static bool Group7;

		public static bool Group8;

		public static bool Group9;

		public static bool Group10;

		/// <summary>
		/// Per-instance copies of Group2 through Group10, fixed at construction.
		/// </summary>
		public bool iGroup2;

		public bool iGroup3;

		public bool iGroup4;

		public bool iGroup5;

		public bool iGroup6;

		public bool iGroup7;

		public bool iGroup8;

		public bool iGroup9;

		public bool iGroup10;

		/// <summary>
		/// Shared by all instances; iformnames returns this same array reference, not a copy.
		/// </summary>
		public static string[] formnames;

		/// <summary>
		/// The copies are taken from whatever the static flags hold when the constructor runs.
		/// </summary>
		public f1040aNavMove2003()
		{
			this.iGroup2 = f1040aNavMove2003.Group2;
			this.iGroup3 = f1040aNavMove2003.Group3;
			this.iGroup4 = f1040aNavMove2003.Group4;
			this.iGroup5 = f1040aNavMove2003.Group5;
			this.iGroup6 = f1040aNavMove2003.Group6;
			this.iGroup7 = f1040aNavMove2003.Group7;
			this.iGroup8 = f1040aNavMove2003.Group8;
			this.iGroup9 = f1040aNavMove2003.Group9;
			this.iGroup10 = f1040aNavMove2003.Group10;
		}

		/// <summary>
		/// Appends pages with addElement and never clears the Vector, so a second call adds a
		/// second full list after the first. A page whose guarding field is empty is simply left
		/// out, and the relative order of all other pages stays the same.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.Translations = p1;
			// default.html is appended both first and last, so it brackets the list. With no
			// optional field set, the list is default, dnameaddress, f1040a, f1040a_info, dep,
			// exemp, income, adjust, tax, credits, payments, info2, f8453ol, default.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040a/f1040a.html");
			this.addElement("d1040a/f1040a_info.html");
			if (this.IsFieldSet("rbFPREP"))
			{
				this.addElement("d1040prep/f1040_prep.html");
			}
			this.addElement("d1040a/f1040a_dep.html");
			this.addElement("d1040a/f1040a_exemp.html");
			if (this.IsFieldSet("rbF2120"))
			{
				this.addElement("d2120/f2120.html");
			}
			if (this.IsFieldSet("rbFEIC"))
			{
				this.addElement("d1040a_schedule_eic/f1040a_schedule_eic.html");
			}
			this.addElement("d1040a/f1040a_income.html");
			if (this.IsFieldSet("rbFWL16"))
			{
				this.addElement("d1040a/f1040a_wl12.html");
			}
			if (this.IsFieldSet("rbFWL20"))
			{
				this.addElement("d1040a/f1040a_wl14.html");
			}
			if (this.IsFieldSet("rbFW2"))
			{
				this.addElement("dw-2/fw_2.html");
			}
			if (this.IsFieldSet("rbFW2GU"))
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			if (this.IsFieldSet("rbFSCH1"))
			{
				this.addElement("d1040a_schedule_1/f1040a_schedule_1.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1d.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1t.html");
			}
			if (this.IsFieldSet("rbF8815"))
			{
				this.addElement("d8815/f8815.html");
			}
			if (this.IsFieldSet("rbF1099RI"))
			{
				this.addElement("d1040a/f1099ri.html");
			}
			this.addElement("d1040a/f1040a_adjust.html");
			if (this.IsFieldSet("rbFWL24"))
			{
				this.addElement("d1040a/f1040a_wl17.html");
			}
			if (this.IsFieldSet("rbF8606"))
			{
				this.addElement("d8606/f8606.html");
			}
			if (this.IsFieldSet("rbF8606S"))
			{
				this.addElement("d8606/f8606s.html");
			}
			if (this.IsFieldSet("rbFWL25"))
			{
				this.addElement("d1040a/f1040a_wl18.html");
			}
			if (this.IsFieldSet("rbFWL26"))
			{
				this.addElement("d1040a/f1040a_wl19.html");
			}
			this.addElement("d1040a/f1040a_tax.html");
			if (this.IsFieldSet("rbFWL37"))
			{
				this.addElement("d1040a/f1040a_wl24.html");
			}
			// Both this field and rbFWAL28A append f1040a_wl28a.html, so when both are set that
			// path appears twice.
			if (this.IsFieldSet("rbFWL42"))
			{
				this.addElement("d1040a/f1040a_wl28a.html");
			}
			if (this.IsFieldSet("rbFWL63A"))
			{
				this.addElement("d1040a/f1040a_wl41.html");
			}
			if (this.IsFieldSet("rbFWAL28D"))
			{
				this.addElement("d1040a/f1040a_wl28d.html");
			}
			if (this.IsFieldSet("rbFWAL28A"))
			{
				this.addElement("d1040a/f1040a_wl28a.html");
			}
			this.addElement("d1040a/f1040a_credits.html");
			if (this.IsFieldSet("rbFSCH2"))
			{
				this.addElement("d1040a_schedule_2/f1040a_schedule_2.html");
				// f1040a_schedule_2ii.html is always added when rbFSCH2 is set. rbFSCH2_0101 only
				// inserts 2iii in front of it.
				if (this.IsFieldSet("rbFSCH2_0101"))
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2iii.html");
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
				else
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
			}
			if (this.IsFieldSet("rbFSCH3"))
			{
				this.addElement("d1040a_schedule_3/f1040a_schedule_3.html");
				// f1040a_schedule_3iii.html always follows the main schedule 3 page. 3ii goes
				// between them only when rbFSCH3_0092 is set.
				if (this.IsFieldSet("rbFSCH3_0092"))
				{
					this.addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				}
				this.addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			if (this.IsFieldSet("rbF8863"))
			{
				this.addElement("d8863/f8863.html");
				// The three part pages are checked independently, so any subset of them can follow
				// f8863.html, always in I, II, III order.
				if (this.IsFieldSet("rbF8863_I"))
				{
					this.addElement("d8863/f8863p1.html");
				}
				if (this.IsFieldSet("rbF8863_II"))
				{
					this.addElement("d8863/f8863p2.html");
				}
				if (this.IsFieldSet("rbF8863_III"))
				{
					this.addElement("d8863/f8863p3.html");
				}
			}
			if (this.IsFieldSet("rbF8880"))
			{
				this.addElement("d8880/f8880.html");
			}
			if (this.IsFieldSet("rbFWL49"))
			{
				this.addElement("d1040a/f1040a_wl33.html");
			}
			if (this.IsFieldSet("rbF8839"))
			{
				this.addElement("d8839/f8839.html");
				this.addElement("d8839/f8839p2.html");
				this.addElement("d8839/f8839p3.html");
			}
			if (this.IsFieldSet("rbF8812"))
			{
				this.addElement("d8812/f8812.html");
			}
			this.addElement("d1040a/f1040a_payments.html");
			this.addElement("d1040a/f1040a_info2.html");
			if (this.IsFieldSet("rbF1310"))
			{
				this.addElement("d1310/f1310.html");
			}
			if (this.IsFieldSet("rbF8862"))
			{
				this.addElement("d8862/f8862.html");
			}
			this.addElement("d8453ol/f8453ol.html");
			if (this.IsFieldSet("rbFAUTH"))
			{
				this.addElement("d8453ol/f8583ol_auth.html");
			}
			// The amount from getLong must be strictly positive: a value of 0 or below skips the
			// refund page even when rbF8453_0010 is set.
			if (this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010"))
			{
				this.addElement("d1040refund/f1040_refund.html");
			}
			if (this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030"))
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			if (this.IsFieldSet("rbF8379"))
			{
				this.addElement("d8379/f8379.html");
			}
			if (this.IsFieldSet("rbF9465"))
			{
				this.addElement("d9465/f9465.html");
			}
			this.addElement("default.html");
		}

		/// <summary>
		/// Any text from getField that compares unequal to the empty string counts as set, so a
		/// field holding any non-empty value yields true.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool result = false;
			if (StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Callers get the shared static array, so a change made through the result is seen by
		/// every instance.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040aNavMove2003.formnames;
		}
	}
}
