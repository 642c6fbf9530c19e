/*
 * Produces the ordered sequence of HTML page paths for a form set by appending to this
 * java.util.Vector. setTr records the given Properties and then mixes always-present pages with
 * optional ones. An optional page is included only when HasFieldValue reports a non-empty value
 * via getField. Empty fields usually trigger setBoolean with a P-prefixed name and false. Group
 * flags and formnames are static, and each object captures the flags when constructed.
 */
using System;
using com.ms.vjsharp.lang;
using java.util;

namespace Dalraren.@base
{

	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1065NavMove2003 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Set by setTr from its parameter as its first step.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormProperties;

		/// <summary>
		/// Shared across all instances and read only in the constructor.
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
		/// Values copied from the static flags when this object was built.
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
		/// Static array returned as-is by iformnames.
		/// </summary>
		public static String[] formnames;

		public f1065NavMove2003()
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
		/// Appends in page order without clearing first, so call it once per object. Example: all
		/// rb fields empty gives 12 entries, with default.html at index 0 and index 11. Setting
		/// rbF4797 alone adds five, for 17 in total.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			this.FormProperties = p1;

			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1065/d1065_info.html");
			if (this.HasFieldValue("rbFPREP"))
			{
				addElement("d1065/d1065_prep.html");
			}
			addElement("d1065/f8453p.html");
			if (this.HasFieldValue("rbFEXT"))
			{
				addElement("d8736/f8736.html");
			}
			addElement("d1065/d1065_income.html");

			// Only an empty rbF4684 has an effect, the setBoolean call; a filled one adds no page.
			if (this.HasFieldValue("rbF4684")) { }
			else
			{
				this.setBoolean("P4684", false);
			}
			if (this.HasFieldValue("rbF6252"))
			{
				addElement("d6252/f6252.html");
			}
			else
			{
				this.setBoolean("P6252", false);
			}
			if (this.HasFieldValue("rbF8824"))
			{
				addElement("d8824/f8824.html");
			}
			else
			{
				this.setBoolean("P8824", false);
			}
			// Five 4797 paths in fixed order, all or none.
			if (this.HasFieldValue("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
				
			}
			else
			{
				this.setBoolean("P4797", false);
			}

			if (this.HasFieldValue("rbFSCHD"))
			{
				addElement("d1065_schedule_d/f1065_schedule_d.html");
				addElement("d1065_schedule_d/f1065_schedule_d1.html");
			}
			else
			{
				this.setBoolean("PSCHD", false);
			}

			if (this.HasFieldValue("rbF8825"))
			{
				addElement("d8825/f8825.html");
				addElement("d8825/f8825t.html");
			}
			else
			{
				this.setBoolean("P8825", false);
			}
			// The schedule F page is taken from the d1040_schedule_f folder.
			if (this.HasFieldValue("rbFSCHF"))
			{
				addElement("d1040_schedule_f/f1040_schedule_f.html");
			}
			else
			{
				this.setBoolean("PSCHF", false);
			}
			if (this.HasFieldValue("rbF1065_SCHA"))
			{
				addElement("d1065/d1065_scha.html");
			}
			addElement("d1065/d1065_deduct.html");
			addElement("d1065/d1065_schb.html");
			// One field adds these three pages together.
			if (this.HasFieldValue("rbF1065_0925"))
			{
				addElement("d1065/d1065_schl.html");
				addElement("d1065/d1065_schm1.html");
				addElement("d1065/d1065_schm2.html");
			}
			addElement("d1065/credits.html");
			
			if (this.HasFieldValue("rbF982"))
			{
				addElement("d982/f982.html");
			}
														
			if (this.HasFieldValue("rbF3468"))
			{
				addElement("d3468/f3468.html");
			}

			if (this.HasFieldValue("rbF5884"))
			{
				addElement("d5884/f5884.html");
			}
			else
			{
				this.setBoolean("P5884", false);
			}
			if (this.HasFieldValue("rbF6478"))
			{
				addElement("d6478/f6478.html");
			}
			else
			{
				this.setBoolean("P6478", false);
			}
			if (this.HasFieldValue("rbF6765"))
			{
				addElement("d6765/f6765.html");
			}
			else
			{
				this.setBoolean("P6765", false);
			}
			// With no else branch, an empty rbF8308 just omits the page.
			if (this.HasFieldValue("rbF8308"))
			{
				addElement("d8308/f8308.html");
			}
			if (this.HasFieldValue("rbF8586"))
			{
				addElement("d8586/f8586.html");
			}
			else
			{
				this.setBoolean("P8586", false);
			}
			if (this.HasFieldValue("rbF8820"))
			{
				addElement("d8820/f8820.html");
			}
			else
			{
				this.setBoolean("P8820", false);
			}
			if (this.HasFieldValue("rbF8826"))
			{
				addElement("d8826/f8826.html");
			}
			else
			{
				this.setBoolean("P8826", false);
			}
			if (this.HasFieldValue("rbF8830"))
			{
				addElement("d8830/f8830.html");
			}
			else
			{
				this.setBoolean("P8830", false);
			}
			if (this.HasFieldValue("rbF8834"))
			{
				addElement("d8834/f8834.html");
			}
			else
			{
				this.setBoolean("P8834", false);
			}
			if (this.HasFieldValue("rbF8835"))
			{
				addElement("d8835/f8835.html");
			}
			else
			{
				this.setBoolean("P8835", false);
			}
			if (this.HasFieldValue("rbF8844"))
			{
				addElement("d8844/f8844.html");
			}
			else
			{
				this.setBoolean("P8844", false);
			}
			if (this.HasFieldValue("rbF8845"))
			{
				addElement("d8845/f8845.html");
			}
			else
			{
				this.setBoolean("P8845", false);
			}
			if (this.HasFieldValue("rbF8846"))
			{
				addElement("d8846/f8846.html");
			}
			else
			{
				this.setBoolean("P8846", false);
			}
			if (this.HasFieldValue("rbF8847"))
			{
				addElement("d8847/f8847.html");
			}
			else
			{
				this.setBoolean("P8847", false);
			}
			if (this.HasFieldValue("rbF8861"))
			{
				addElement("d8861/f8861.html");
			}
			else
			{
				this.setBoolean("P8861", false);
			}
			addElement("d1065/d1065_schk.html");
			addElement("d1065/d1065_schk_pg2.html");
			// The K-1 file name here is f1065_schedule_k_1.html, with an underscore before 1,
			// inside the d1065_schedule_k-1 folder.
			addElement("d1065_schedule_k-1/f1065_schedule_k_1.html");

			if (this.HasFieldValue("rbF8271"))
			{
				addElement("d8271/f8271.html");
			}
			else
			{
				this.setBoolean("P8271", false);
			}
			if (this.HasFieldValue("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}
			else
			{
				this.setBoolean("P8275", false);
			}
			
			// Called without any field test, and no 8275-R page is added in this sequence.
			this.setBoolean("P8275R", false);

			// Closing default.html, present in every result.
			addElement("default.html");
			
		}
			

		
		/// <summary>
		/// Any non-empty string from getField, including "false", makes this return true.
		/// </summary>
		public virtual bool HasFieldValue(String booleanfieldname)
		{
			bool bl = false;
			if (StringImpl.compareTo(getField(booleanfieldname), "") != 0)
			{
				bl = true;
			}
			return bl;
		}
		
		public virtual void  setBoolean(String booleanfieldname, bool booleanvalue)
		{
		}
		
		/// <summary>
		/// Returns the shared static array, not a copy.
		/// </summary>
		public virtual String[] iformnames()
		{
			return formnames;
		}
	}
}
