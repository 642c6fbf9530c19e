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
		/// Filled by setTr from the argument it is given, before any page entries are appended.
		/// </summary>
		[JavaFlags(0)]
		public Properties Translations;

		/// <summary>
		/// Static defaults for the whole class. Each new instance copies them once in its
		/// constructor, so changing them later does not affect instances that already exist.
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
		/// Per-instance copy of Group2, fixed when the instance is constructed. The same applies to
		/// iGroup3 through iGroup10.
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

		public static string[] formnames;

		public f1040aNavMove2003()
		{
			// These copies are taken at construction only. Set the static Group flags before
			// creating an instance if it should see the new values.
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
		/// Appends the page sequence to this vector, in display order, based on the answers already
		/// entered. Existing entries are not cleared, so calling this twice appends a second
		/// sequence. Each IsFieldSet call reads the current answer, so answers must be filled in
		/// before this runs.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.Translations = p1;
			// The sequence starts and ends on default.html, which makes that page both the first
			// and last entry.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1040a/f1040a.html");
			this.addElement("d1040a/f1040a_info.html");
			// Optional pages are inserted directly after the page whose answers decide them.
			// Moving a block changes where that page appears in the sequence.
			bool flag = this.IsFieldSet("rbFPREP");
			if (flag)
			{
				this.addElement("d1040prep/f1040_prep.html");
			}
			this.addElement("d1040a/f1040a_dep.html");
			this.addElement("d1040a/f1040a_exemp.html");
			bool flag2 = this.IsFieldSet("rbF2120");
			if (flag2)
			{
				this.addElement("d2120/f2120.html");
			}
			bool flag3 = this.IsFieldSet("rbFEIC");
			if (flag3)
			{
				this.addElement("d1040a_schedule_eic/f1040a_schedule_eic.html");
			}
			this.addElement("d1040a/f1040a_income.html");
			bool flag4 = this.IsFieldSet("rbFWL16");
			if (flag4)
			{
				this.addElement("d1040a/f1040a_wl12.html");
			}
			bool flag5 = this.IsFieldSet("rbFWL20");
			if (flag5)
			{
				this.addElement("d1040a/f1040a_wl14.html");
			}
			bool flag6 = this.IsFieldSet("rbFW2");
			if (flag6)
			{
				this.addElement("dw-2/fw_2.html");
			}
			bool flag7 = this.IsFieldSet("rbFW2GU");
			if (flag7)
			{
				this.addElement("dw-2gu/fw_2gu.html");
			}
			bool flag8 = this.IsFieldSet("rbFSCH1");
			if (flag8)
			{
				// All three schedule 1 pages are added together or not at all.
				this.addElement("d1040a_schedule_1/f1040a_schedule_1.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1d.html");
				this.addElement("d1040a_schedule_1/f1040a_schedule_1t.html");
			}
			bool flag9 = this.IsFieldSet("rbF8815");
			if (flag9)
			{
				this.addElement("d8815/f8815.html");
			}
			bool flag10 = this.IsFieldSet("rbF1099RI");
			if (flag10)
			{
				this.addElement("d1040a/f1099ri.html");
			}
			this.addElement("d1040a/f1040a_adjust.html");
			bool flag11 = this.IsFieldSet("rbFWL24");
			if (flag11)
			{
				this.addElement("d1040a/f1040a_wl17.html");
			}
			bool flag12 = this.IsFieldSet("rbF8606");
			if (flag12)
			{
				this.addElement("d8606/f8606.html");
			}
			bool flag13 = this.IsFieldSet("rbF8606S");
			if (flag13)
			{
				this.addElement("d8606/f8606s.html");
			}
			bool flag14 = this.IsFieldSet("rbFWL25");
			if (flag14)
			{
				this.addElement("d1040a/f1040a_wl18.html");
			}
			bool flag15 = this.IsFieldSet("rbFWL26");
			if (flag15)
			{
				this.addElement("d1040a/f1040a_wl19.html");
			}
			this.addElement("d1040a/f1040a_tax.html");
			bool flag16 = this.IsFieldSet("rbFWL37");
			if (flag16)
			{
				this.addElement("d1040a/f1040a_wl24.html");
			}
			bool flag17 = this.IsFieldSet("rbFWL42");
			if (flag17)
			{
				this.addElement("d1040a/f1040a_wl28a.html");
			}
			bool flag18 = this.IsFieldSet("rbFWL63A");
			if (flag18)
			{
				this.addElement("d1040a/f1040a_wl41.html");
			}
			bool flag19 = this.IsFieldSet("rbFWAL28D");
			if (flag19)
			{
				this.addElement("d1040a/f1040a_wl28d.html");
			}
			bool flag20 = this.IsFieldSet("rbFWAL28A");
			if (flag20)
			{
				this.addElement("d1040a/f1040a_wl28a.html");
			}
			this.addElement("d1040a/f1040a_credits.html");
			bool flag21 = this.IsFieldSet("rbFSCH2");
			if (flag21)
			{
				this.addElement("d1040a_schedule_2/f1040a_schedule_2.html");
				// Schedule 2ii is always added when schedule 2 is. The rbFSCH2_0101 answer only
				// decides whether 2iii is inserted before it.
				bool flag22 = this.IsFieldSet("rbFSCH2_0101");
				if (flag22)
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2iii.html");
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
				else
				{
					this.addElement("d1040a_schedule_2/f1040a_schedule_2ii.html");
				}
			}
			bool flag23 = this.IsFieldSet("rbFSCH3");
			if (flag23)
			{
				this.addElement("d1040a_schedule_3/f1040a_schedule_3.html");
				// Page 3ii is optional, but 3iii always follows schedule 3. With rbFSCH3_0092 set
				// the order is 3, 3ii, 3iii; without it, 3 then 3iii.
				bool flag24 = this.IsFieldSet("rbFSCH3_0092");
				if (flag24)
				{
					this.addElement("d1040a_schedule_3/f1040a_schedule_3ii.html");
				}
				this.addElement("d1040a_schedule_3/f1040a_schedule_3iii.html");
			}
			bool flag25 = this.IsFieldSet("rbF8863");
			if (flag25)
			{
				this.addElement("d8863/f8863.html");
				// Each part page is checked on its own, so any combination of the three may follow
				// the main 8863 page, including none.
				bool flag26 = this.IsFieldSet("rbF8863_I");
				if (flag26)
				{
					this.addElement("d8863/f8863p1.html");
				}
				bool flag27 = this.IsFieldSet("rbF8863_II");
				if (flag27)
				{
					this.addElement("d8863/f8863p2.html");
				}
				bool flag28 = this.IsFieldSet("rbF8863_III");
				if (flag28)
				{
					this.addElement("d8863/f8863p3.html");
				}
			}
			bool flag29 = this.IsFieldSet("rbF8880");
			if (flag29)
			{
				this.addElement("d8880/f8880.html");
			}
			bool flag30 = this.IsFieldSet("rbFWL49");
			if (flag30)
			{
				this.addElement("d1040a/f1040a_wl33.html");
			}
			bool flag31 = this.IsFieldSet("rbF8839");
			if (flag31)
			{
				this.addElement("d8839/f8839.html");
				this.addElement("d8839/f8839p2.html");
				this.addElement("d8839/f8839p3.html");
			}
			bool flag32 = this.IsFieldSet("rbF8812");
			if (flag32)
			{
				this.addElement("d8812/f8812.html");
			}
			this.addElement("d1040a/f1040a_payments.html");
			this.addElement("d1040a/f1040a_info2.html");
			bool flag33 = this.IsFieldSet("rbF1310");
			if (flag33)
			{
				this.addElement("d1310/f1310.html");
			}
			bool flag34 = this.IsFieldSet("rbF8862");
			if (flag34)
			{
				this.addElement("d8862/f8862.html");
			}
			this.addElement("d8453ol/f8453ol.html");
			bool flag35 = this.IsFieldSet("rbFAUTH");
			if (flag35)
			{
				this.addElement("d8453ol/f8583ol_auth.html");
			}
			// Both conditions must hold. A positive mF1040_1270 with rbF8453_0010 empty adds no
			// refund page, and so does the reverse.
			bool flag36 = this.getLong("mF1040_1270") > 0L && this.IsFieldSet("rbF8453_0010");
			if (flag36)
			{
				this.addElement("d1040refund/f1040_refund.html");
			}
			// The same two-part test as the refund page, using mF1040_1290 and rbF8453_0030. The
			// two tests are independent, so both pages can appear.
			bool flag37 = this.getLong("mF1040_1290") > 0L && this.IsFieldSet("rbF8453_0030");
			if (flag37)
			{
				this.addElement("d1040pay/f1040_pay.html");
			}
			bool flag38 = this.IsFieldSet("rbF8379");
			if (flag38)
			{
				this.addElement("d8379/f8379.html");
			}
			bool flag39 = this.IsFieldSet("rbF9465");
			if (flag39)
			{
				this.addElement("d9465/f9465.html");
			}
			this.addElement("default.html");
		}

		/// <summary>
		/// Returns true for any non-empty value, whatever its text, so a value such as "false"
		/// still counts as set. It is true only when the field's value differs from the empty
		/// string.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
		{
			bool result = false;
			bool flag = StringImpl.compareTo(this.getField(booleanfieldname), "") != 0;
			bool flag2 = flag;
			if (flag2)
			{
				result = true;
			}
			return result;
		}

		/// <summary>
		/// Returns the shared static array itself, so every instance sees the same array.
		/// </summary>
		public virtual string[] iformnames()
		{
			return f1040aNavMove2003.formnames;
		}
	}
}
