/*
 * Builds an ordered list of HTML page paths by appending to the vector this class extends,
 * choosing pages from which named fields hold a value and from one numeric field. Unlike the
 * larger variant, setTr here follows a single sequence without exclusive branches or a state
 * section. It opens and closes with the same page. Static GroupN flags are copied per object at
 * construction, and iformnames exposes a shared static array.
 */
using System;

namespace Dalraren.@base
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1120SNavMove2009 : java.util.Vector, NavMove
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Dalraren.@base.Properties FormProperties;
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
		/// Copies each static GroupN into its instance field once; later changes to the statics do
		/// not reach existing objects.
		/// </summary>
		public f1120SNavMove2009()
		{
			this.iGroup2 = Dalraren.@base.f1120SNavMove2009.Group2;
			this.iGroup3 = Dalraren.@base.f1120SNavMove2009.Group3;
			this.iGroup4 = Dalraren.@base.f1120SNavMove2009.Group4;
			this.iGroup5 = Dalraren.@base.f1120SNavMove2009.Group5;
			this.iGroup6 = Dalraren.@base.f1120SNavMove2009.Group6;
			this.iGroup7 = Dalraren.@base.f1120SNavMove2009.Group7;
			this.iGroup8 = Dalraren.@base.f1120SNavMove2009.Group8;
			this.iGroup9 = Dalraren.@base.f1120SNavMove2009.Group9;
			this.iGroup10 = Dalraren.@base.f1120SNavMove2009.Group10;
		}
		
		/// <summary>
		/// Stores p1, then appends pages in the order of the calls below. The vector is not cleared
		/// first, so repeated calls append repeated sequences. Here each selected field adds its
		/// pages with no else branch.
		/// </summary>
		public virtual void setTr(Dalraren.@base.Properties p1)
		{
			this.FormProperties = p1;
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			this.addElement("d1120s/f1120s.html");
			if (this.HasFieldValue("rbFPREP"))
			{
				this.addElement("d1120s/d1120s_prep.html");
			}
			// Places its page between the prep page and the income page.
			if (this.HasFieldValue("rbFEXT"))
			{
				this.addElement("d7004/f7004.html");
			}
			this.addElement("d1120s/d1120s_income.html");
			if (this.HasFieldValue("rbF4684"))
			{
				this.addElement("d4684/f4684.html");
			}
			if (this.HasFieldValue("rbF6252"))
			{
				this.addElement("d6252/f6252.html");
			}
			if (this.HasFieldValue("rbF8824"))
			{
				this.addElement("d8824/f8824.html");
			}
			if (this.HasFieldValue("rbF4797"))
			{
				this.addElement("d4797/f4797.html");
			}
			if (this.HasFieldValue("rbFSCHD"))
			{
				this.addElement("d1120s_schedule_d/f1120s_schedule_d.html");
				this.addElement("d1120s_schedule_d/f1120s_schedule_d1.html");
			}
			if (this.HasFieldValue("rbF8825"))
			{
				this.addElement("d8825/f8825.html");
				this.addElement("d8825/f8825t.html");
			}
			if (this.HasFieldValue("rbF1120S_SCHA"))
			{
				this.addElement("d1120s/d1120s_scha.html");
			}
			this.addElement("d1120s/d1120s_deduct.html");
			this.addElement("d1120s/d1120s_schb.html");
			this.addElement("d1120s/d1120s_schl.html");
			// Numeric threshold rather than a field check: a value of 24999 omits this page, while
			// 25000 or more includes it, between the schl and schm2 pages.
			if (this.getInt("mF1120S_3850") >= 25000)
			{
				this.addElement("d1120s/d1120s_schm1.html");
			}
			this.addElement("d1120s/d1120s_schm2.html");
			this.addElement("d1120s/credits.html");
			if (this.HasFieldValue("rbF3468"))
			{
				this.addElement("d3468/f3468.html");
			}
			if (this.HasFieldValue("rbF5884"))
			{
				this.addElement("d5884/f5884.html");
			}
			if (this.HasFieldValue("rbF6478"))
			{
				this.addElement("d6478/f6478.html");
			}
			if (this.HasFieldValue("rbF6765"))
			{
				this.addElement("d6765/f6765.html");
			}
			if (this.HasFieldValue("rbF8586"))
			{
				this.addElement("d8586/f8586.html");
			}
			if (this.HasFieldValue("rbF8820"))
			{
				this.addElement("d8820/f8820.html");
			}
			if (this.HasFieldValue("rbF8826"))
			{
				this.addElement("d8826/f8826.html");
			}
			if (this.HasFieldValue("rbF8830"))
			{
				this.addElement("d8830/f8830.html");
			}
			if (this.HasFieldValue("rbF8834"))
			{
				this.addElement("d8834/f8834.html");
			}
			if (this.HasFieldValue("rbF8835"))
			{
				this.addElement("d8835/f8835.html");
			}
			if (this.HasFieldValue("rbF8844"))
			{
				this.addElement("d8844/f8844.html");
			}
			if (this.HasFieldValue("rbF8845"))
			{
				this.addElement("d8845/f8845.html");
			}
			if (this.HasFieldValue("rbF8846"))
			{
				this.addElement("d8846/f8846.html");
			}
			if (this.HasFieldValue("rbF8847"))
			{
				this.addElement("d8847/f8847.html");
			}
			if (this.HasFieldValue("rbF8861"))
			{
				this.addElement("d8861/f8861.html");
			}
			// These three pages are always added, after the optional credit pages and before the
			// final optional group.
			this.addElement("d1120s/d1120s_schk.html");
			this.addElement("d1120s/d1120s_schk_pg2.html");
			this.addElement("d1120s_schedule_k-1/f1120s_schedule_k-1.html");
			if (this.HasFieldValue("rbF8271"))
			{
				this.addElement("d8271/f8271.html");
			}
			if (this.HasFieldValue("rbF8275"))
			{
				this.addElement("d8275/f8275.html");
				this.addElement("d8275/f8275pg2.html");
			}
			if (this.HasFieldValue("rbF8275R"))
			{
				this.addElement("d8275-r/f8275-r.html");
				this.addElement("d8275-r/f8275rpg2.html");
			}
			this.addElement("d1120s/d1120s_taxes.html");
			// Closing entry matching the opening one.
			this.addElement("default.html");
		}
		
		/// <summary>
		/// True for any text that differs ordinally from the empty string, so "0" or "false" still
		/// counts as set.
		/// </summary>
		public virtual bool HasFieldValue(string booleanfieldname)
		{
			bool a = false;
			if (System.String.CompareOrdinal(this.getField(booleanfieldname), "") != 0)
			{
				a = true;
			}
			bool b = a;
			return b;
		}
		
		/// <summary>
		/// Hands out the shared static array reference, which is null until something assigns
		/// formnames.
		/// </summary>
		public virtual string[] iformnames()
		{
			string[] a = Dalraren.@base.f1120SNavMove2009.formnames;
			return a;
		}
	}
}
