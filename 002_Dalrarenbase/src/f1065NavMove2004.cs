/*
 * Builds, as this java.util.Vector, the ordered list of HTML page paths for a form set. setTr
 * stores the Properties it receives, then appends fixed pages and optional ones. Each optional
 * page is gated by HasFieldValue, which is true when getField returns a non-empty string. Several
 * forms also have numbered sub-pages gated by further fields, which are checked only inside their
 * parent form's branch. Empty fields often lead to setBoolean with a P-prefixed name and false.
 * Static Group flags and formnames are shared; the constructor copies the flags into instance
 * fields.
 */
using System;
using com.ms.vjsharp.lang;
using java.util;

namespace Dalraren.@base
{

	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1065NavMove2004 : java.util.Vector, NavMove
	{
		/// <summary>
		/// setTr assigns this before it adds the first page.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormProperties;

		/// <summary>
		/// Class-level flags, read once per object by the constructor.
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
		/// Snapshot of the static Group flags taken at construction.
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
		/// A single static array, returned by reference from iformnames.
		/// </summary>
		public static String[] formnames;

		public f1065NavMove2004()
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
		/// List order is page order, and nothing is removed first, so a repeat call duplicates
		/// every entry. With all rb fields empty the result has 12 paths: default, dnameaddress,
		/// f1065_info, f8453p, f1065_income, f1065_deduct, f1065_schb, fcredits, schk, schk_pg2,
		/// the K-1 page, and default.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			this.FormProperties = p1;

			addElement("default.html");
			addElement("dnameaddress.html");
			// Paths in the d1065 folder use the f1065_ prefix throughout this sequence.
			addElement("d1065/f1065_info.html");
			if (this.HasFieldValue("rbFPREP"))
			{
				addElement("d1065/f1065_prep.html");
			}
			addElement("d1065/f8453p.html");
			if (this.HasFieldValue("rbFEXT"))
			{
				addElement("d8736/f8736.html");
			}
			addElement("d1065/f1065_income.html");

			// Three 4684 pages are added together. There is no else branch, so an empty rbF4684
			// calls no setBoolean.
			if (this.HasFieldValue("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			// An else-if chain, so at most one 6252 page is added. With both rbF6252 and rbF6252M
			// set, only f6252.html is added. With neither set, setBoolean("P6252", false) runs.
			if (this.HasFieldValue("rbF6252"))
			{
				addElement("d6252/f6252.html");
			}
			else
				if (this.HasFieldValue("rbF6252M"))
			{
				addElement("d6252/f6252m.html");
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
			// The part pages are checked only inside this branch. Example: rbF6781_II set but
			// rbF6781 empty adds nothing. With both set, f6781.html is followed by f6781p2.html.
			if (this.HasFieldValue("rbF6781"))
			{
				addElement("d6781/f6781.html");
				if (this.HasFieldValue("rbF6781_I"))
				{
					addElement("d6781/f6781p1.html");
				}
				if (this.HasFieldValue("rbF6781_II"))
				{
					addElement("d6781/f6781p2.html");
				}
				if (this.HasFieldValue("rbF6781_III"))
				{
					addElement("d6781/f6781p3.html");
				}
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
				addElement("d1065/f1065_scha.html");
			}
			addElement("d1065/f1065_deduct.html");

			// The two 8884 pages sit between the deduction page and Schedule B.
			if (this.HasFieldValue("rbF8884"))
			{
				addElement("d8884/f8884.html");
				addElement("d8884/f8884p2.html");
			}
			addElement("d1065/f1065_schb.html");
			if (this.HasFieldValue("rbF1065_0925"))
			{
				addElement("d1065/f1065_schl.html");
				addElement("d1065/f1065_schm1.html");
				addElement("d1065/f1065_schm2.html");
			}
			addElement("d1065/fcredits.html");
			
			if (this.HasFieldValue("rbF8611"))
			{
				addElement("d8611/f8611.html");
			}
			// Up to nine part pages follow f4136.html, in part order, each needing its own field.
			// Example: rbF4136 and rbF4136_III set gives f4136.html then f4136p3.html. Parts are
			// ignored when rbF4136 is empty.
			if (this.HasFieldValue("rbF4136"))
			{
				addElement("d4136/f4136.html");
				if (this.HasFieldValue("rbF4136_I"))
				{
					addElement("d4136/f4136p1.html");
				}
				if (this.HasFieldValue("rbF4136_II"))
				{
					addElement("d4136/f4136p2.html");
				}
				if (this.HasFieldValue("rbF4136_III"))
				{
					addElement("d4136/f4136p3.html");
				}
				if (this.HasFieldValue("rbF4136_IV"))
				{
					addElement("d4136/f4136p4.html");
				}
				if (this.HasFieldValue("rbF4136_V"))
				{
					addElement("d4136/f4136p5.html");
				}
				if (this.HasFieldValue("rbF4136_VI"))
				{
					addElement("d4136/f4136p6.html");
				}
				if (this.HasFieldValue("rbF4136_VII"))
				{
					addElement("d4136/f4136p7.html");
				}
				if (this.HasFieldValue("rbF4136_VIII"))
				{
					addElement("d4136/f4136p8.html");
				}
				if (this.HasFieldValue("rbF4136_IX"))
				{
					addElement("d4136/f4136p9.html");
				}
			}
			
			if (this.HasFieldValue("rbF3468"))
			{
				addElement("d3468/f3468.html");
			}
			// The two part pages are reachable only when rbF8697 itself has a value.
			if (this.HasFieldValue("rbF8697"))
			{
				addElement("d8697/f8697.html");
				if (this.HasFieldValue("rbF8697_I"))
				{
					addElement("d8697/f8697p1.html");
				}
				if (this.HasFieldValue("rbF8697_II"))
				{
					addElement("d8697/f8697p2.html");
				}
			}
			
			if (this.HasFieldValue("rbF4255"))
			{
				addElement("d4255/f4255.html");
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
			if (this.HasFieldValue("rbF8308"))
			{
				addElement("d8308/f8308.html");
			}
			// Three 8609 pages, all or none; an empty field also calls setBoolean("P8609", false).
			if (this.HasFieldValue("rbF8609"))
			{
				addElement("d8609/f8609.html");
				addElement("d8609/f8609p2.html");
				addElement("d8609/f8609sa.html");
			}
			else
			{
				this.setBoolean("P8609", false);
			}
			// Six 8621 pages added together. There is no else branch, so an empty field only omits
			// them.
			if (this.HasFieldValue("rbF8621"))
			{
				addElement("d8621/f8621.html");
				addElement("d8621/f8621p1.html");
				addElement("d8621/f8621p2.html");
				addElement("d8621/f8621p3.html");
				addElement("d8621/f8621p4.html");
				addElement("d8621/f8621p5.html");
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
			if (this.HasFieldValue("rbF8866"))
			{
				addElement("d8866/f8866.html");
			}
			if (this.HasFieldValue("rbF8874"))
			{
				addElement("d8874/f8874.html");
			}
			
			if (this.HasFieldValue("rbF8861"))
			{
				addElement("d8861/f8861.html");
			}
			else
			{
				this.setBoolean("P8861", false);
			}
			addElement("d1065/f1065_schk.html");
			addElement("d1065/f1065_schk_pg2.html");
			// The K-1 path uses f1065_schedule_k_1.html inside the d1065_schedule_k-1 folder.
			addElement("d1065_schedule_k-1/f1065_schedule_k_1.html");
			
			// The three 8082 pages come right after the always-present Schedule K and K-1 pages.
			if (this.HasFieldValue("rbF8082"))
			{
				addElement("d8082/f8082.html");
				addElement("d8082/f8082p2.html");
				addElement("d8082/f8082p3.html");
			}
			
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
			// No else here, so an empty rbF8275R neither adds pages nor calls setBoolean.
			if (this.HasFieldValue("rbF8275R"))
			{
				addElement("d8275-r/f8275_r.html");
				addElement("d8275-r/f8275rpg2.html");
			}
			if (this.HasFieldValue("rbF970"))	
			{
				addElement("d970/f970.html");
			}
			if (this.HasFieldValue("rbF8594"))	
			{
				addElement("d8594/f8594.html");
				addElement("d8594/f8594p2.html");
				addElement("d8594/f8594p3.html");
			}
			if (this.HasFieldValue("rbF8832"))	
			{
				addElement("d8832/f8832.html");
			}
			// The 982 page is placed among the late additions, after 8832.
			if (this.HasFieldValue("rbF982"))	
			{
				addElement("d982/f982.html");
			}
			// Both fields must be non-empty. The && stops early, so rbFESERVICES is not queried
			// when rbFPREP is empty.
			if (this.HasFieldValue("rbFPREP") && this.HasFieldValue("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}

			// The trailing default.html closes every sequence.
			addElement("default.html");
			
		}
			

		
		/// <summary>
		/// Compares getField's result with the empty string through StringImpl.compareTo; any
		/// nonzero result, meaning any text at all, counts as true.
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
		/// Returns the class-wide array itself, the same reference for every instance.
		/// </summary>
		public virtual String[] iformnames()
		{
			return formnames;
		}
	}
}
