/*
 * Builds an ordered list of HTML page paths inside this java.util.Vector, chosen from flag fields
 * of the supplied Properties. setTr stores the Properties, appends a fixed opening, then takes
 * exactly one of four branches: 1120A, 1120H, 1120POL, or the standard set when none of those
 * flags is filled. Within a branch, each optional page group is appended only when IsFieldFilled
 * reports its flag as filled; otherwise setTr usually passes a P-prefixed name to setBoolean with
 * false. Static Group flags are copied into each instance by the constructor, and the static
 * formnames array is shared by all instances through iformnames.
 */
using System;

namespace Dalraren
{
	namespace @base
	{
		[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
		public partial class f1120NavMove2003 : java.util.Vector , NavMove
		{
			/// <summary>
			/// Set from setTr's argument as its first step, before any page is appended or flag
			/// tested; it stays null until setTr has been called.
			/// </summary>
			[com.ms.vjsharp.cor.JavaFlags(0)]
			public Properties FieldValues;
			/// <summary>
			/// Class-wide defaults read only by the constructor; changing one affects instances
			/// created afterwards, not ones that already exist.
			/// </summary>
			public static bool Group2 = false;
			public static bool Group3 = false;
			public static bool Group4 = false;
			public static bool Group5 = false;
			public static bool Group6 = false;
			public static bool Group7 = false;
			public static bool Group8 = false;
			public static bool Group9 = false;
			public static bool Group10 = false;
			/// <summary>
			/// Per-instance snapshot of the matching static GroupN value, taken once at
			/// construction.
			/// </summary>
			public bool iGroup2 = false;
			public bool iGroup3 = false;
			public bool iGroup4 = false;
			public bool iGroup5 = false;
			public bool iGroup6 = false;
			public bool iGroup7 = false;
			public bool iGroup8 = false;
			public bool iGroup9 = false;
			public bool iGroup10 = false;
			/// <summary>
			/// Static and so shared by every instance; as a reference field it starts out null, and
			/// iformnames hands back whatever array it holds.
			/// </summary>
			public static string[] formnames;

			/// <summary>
			/// Copies each static GroupN flag into iGroupN so the instance keeps the values current
			/// at its creation. Example: Group5 true at construction gives iGroup5 true even if
			/// Group5 is later set to false.
			/// </summary>
			public f1120NavMove2003() : base()
			{
				this.iGroup2 = f1120NavMove2003.Group2;
				this.iGroup3 = f1120NavMove2003.Group3;
				this.iGroup4 = f1120NavMove2003.Group4;
				this.iGroup5 = f1120NavMove2003.Group5;
				this.iGroup6 = f1120NavMove2003.Group6;
				this.iGroup7 = f1120NavMove2003.Group7;
				this.iGroup8 = f1120NavMove2003.Group8;
				this.iGroup9 = f1120NavMove2003.Group9;
				this.iGroup10 = f1120NavMove2003.Group10;
			}

			/// <summary>
			/// Appends to this vector and never clears it, so calling it twice on one instance
			/// lists every page twice. With no flag filled the result has 12 entries: default.html,
			/// dnameaddress.html, d1120/f1120.html, d1120/d1120_income.html, the deduct, schc,
			/// sche, schj1 and schk pages, d1120/d1120_taxes.html, d1120/f8453c.html and
			/// default.html again.
			/// </summary>
			public virtual void  setTr(Properties p1)
			{
				this.FieldValues = p1;
				// default.html opens the list and is appended again as the last step, so the first
				// and last entries are the same page.
				this.addElement("default.html");
				this.addElement("dnameaddress.html");
				this.addElement("d1120/f1120.html");
				// The prep and 7004 pages are appended before any branch is chosen, so they appear
				// whichever branch follows.
				if (IsFieldFilled("rbFPREP"))
				{
					this.addElement("d1120/d1120_prep.html");
				}
				if (IsFieldFilled("rbFEXT"))
				{
					this.addElement("d7004/f7004.html");
				}
				// Only the first filled flag among rbF1120A, rbF1120H and rbF1120POL picks the
				// branch; with both rbF1120A and rbF1120H filled, only the 1120A pages are added.
				// If none is filled, the standard set in the final else is used.
				if (IsFieldFilled("rbF1120A")) // 1120A
				{
					this.addElement("d1120/d1120a_income.html");
					if (IsFieldFilled("rbF8825"))
					{
						this.addElement("d8825/f8825.html");
						this.addElement("d8825/f8825t.html");
					}
					else
					{
						// A skipped optional form is reported to setBoolean under its P-prefixed
						// name with false; its pages are simply not appended.
						setBoolean("P8825", false);
					}
					if (IsFieldFilled("rbF6252"))
					{
						this.addElement("d6252/f6252.html");
					}
					else
					{
						setBoolean("P6252", false);
					}
					if (IsFieldFilled("rbF8824"))
					{
						this.addElement("d8824/f8824.html");
					}
					else
					{
						setBoolean("P8824", false);
					}
					if (IsFieldFilled("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
					}
					else
					{
						setBoolean("P4797", false);
					}
					if (IsFieldFilled("rbFSCHD"))
					{
						this.addElement("d1120_schedule_d/f1120_schedule_d.html");
						this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						setBoolean("PSCHD", false);
					}
					this.addElement("d1120/d1120a_deduct.html");
					this.addElement("d1120/d1120a_parti.html");
					this.addElement("d1120/d1120a_partii.html");
					// rbF1120_2695 adds the partiii and partiv pages here; in the standard branch
					// the same flag adds the schl, schm1 and schm2 pages instead.
					if (IsFieldFilled("rbF1120_2695"))
					{
						this.addElement("d1120/d1120a_partiii.html");
						this.addElement("d1120/d1120a_partiv.html");
					}
					if (IsFieldFilled("rbF8275"))
					{
						this.addElement("d8275/f8275.html");
						this.addElement("d8275/f8275pg2.html");
					}
					else
					{
						setBoolean("P8275", false);
					}
					if (IsFieldFilled("rbF8275R"))
					{
						this.addElement("d8275_r/f8275_r.html");
						this.addElement("d8275_r/f8275rpg2.html");
					}
					else
					{
						setBoolean("P8275R", false);
					}
					// The taxes page closes this branch; no f8453c page is appended for it.
					this.addElement("d1120/d1120a_taxes.html");
				} // 1120A
				else if (IsFieldFilled("rbF1120H")) // 1120H
				{
					// 1120H branch: it offers no 8825 pages and, like 1120A, ends at its taxes
					// page with no f8453c page after it.
					this.addElement("d1120/d1120h_info.html");
					this.addElement("d1120/d1120h_income.html");
					if (IsFieldFilled("rbF6252"))
					{
						this.addElement("d6252/f6252.html");
					}
					else
					{
						setBoolean("P6252", false);
					}
					if (IsFieldFilled("rbF8824"))
					{
						this.addElement("d8824/f8824.html");
					}
					else
					{
						setBoolean("P8824", false);
					}
					if (IsFieldFilled("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
					}
					else
					{
						setBoolean("P4797", false);
					}
					if (IsFieldFilled("rbFSCHD"))
					{
						this.addElement("d1120_schedule_d/f1120_schedule_d.html");
						this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						setBoolean("PSCHD", false);
					}
					this.addElement("d1120/d1120h_deduct.html");
					if (IsFieldFilled("rbF8275"))
					{
						this.addElement("d8275/f8275.html");
						this.addElement("d8275/f8275pg2.html");
					}
					else
					{
						setBoolean("P8275", false);
					}
					if (IsFieldFilled("rbF8275R"))
					{
						this.addElement("d8275_r/f8275_r.html");
						this.addElement("d8275_r/f8275rpg2.html");
					}
					else
					{
						setBoolean("P8275R", false);
					}
					this.addElement("d1120/d1120h_taxes.html");
				} // 1120H
				else if (IsFieldFilled("rbF1120POL")) // 1120POL
				{
					this.addElement("d1120/d1120pol_info.html");
					// rbF1120_5130 places the pcc page between the info and income pages.
					if (IsFieldFilled("rbF1120_5130"))
					{
						this.addElement("d1120/d1120pol_pcc.html");
					}
					this.addElement("d1120/d1120pol_income.html");
					if (IsFieldFilled("rbF6252"))
					{
						this.addElement("d6252/f6252.html");
					}
					else
					{
						setBoolean("P6252", false);
					}
					if (IsFieldFilled("rbF8824"))
					{
						this.addElement("d8824/f8824.html");
					}
					else
					{
						setBoolean("P8824", false);
					}
					if (IsFieldFilled("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
					}
					else
					{
						setBoolean("P4797", false);
					}
					if (IsFieldFilled("rbFSCHD"))
					{
						this.addElement("d1120_schedule_d/f1120_schedule_d.html");
						this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						setBoolean("PSCHD", false);
					}
					this.addElement("d1120/d1120pol_deduct.html");
					if (IsFieldFilled("rbF8275"))
					{
						this.addElement("d8275/f8275.html");
						this.addElement("d8275/f8275pg2.html");
					}
					else
					{
						setBoolean("P8275", false);
					}
					if (IsFieldFilled("rbF8275R"))
					{
						this.addElement("d8275_r/f8275_r.html");
						this.addElement("d8275_r/f8275rpg2.html");
					}
					else
					{
						setBoolean("P8275R", false);
					}
					this.addElement("d1120/d1120pol_taxes.html");
					// f8453c.html is always appended in this branch; f8050 and f8453c_pay follow
					// only when rbF8453_0200 or rbF8453_0220 is filled, in that order.
					this.addElement("d1120/f8453c.html");

					if (IsFieldFilled("rbF8453_0200"))
					{
						this.addElement("d1120/f8050.html");
					}
					if (IsFieldFilled("rbF8453_0220"))
					{
						this.addElement("d1120/f8453c_pay.html");
					}
				}
				else
				{
					// Standard branch, taken when none of the three type flags is filled; it alone
					// carries the credit form pages and the 4136 pages.
					this.addElement("d1120/d1120_income.html");
					if (IsFieldFilled("rbF6252"))
					{
						this.addElement("d6252/f6252.html");
					}
					else
					{
						setBoolean("P6252", false);
					}
					if (IsFieldFilled("rbF8824"))
					{
						this.addElement("d8824/f8824.html");
					}
					else
					{
						setBoolean("P8824", false);
					}
					if (IsFieldFilled("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
					}
					else
					{
						setBoolean("P4797", false);
					}
					if (IsFieldFilled("rbFSCHD"))
					{
						this.addElement("d1120_schedule_d/f1120_schedule_d.html");
						this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						setBoolean("PSCHD", false);
					}
					if (IsFieldFilled("rbF8825"))
					{
						this.addElement("d8825/f8825.html");
						this.addElement("d8825/f8825t.html");
					}
					else
					{
						setBoolean("P8825", false);
					}
					if (IsFieldFilled("rbF1120_SCHA"))
					{
						this.addElement("d1120/d1120_scha.html");
					}
					this.addElement("d1120/d1120_deduct.html");
					this.addElement("d1120/d1120_schc.html");
					this.addElement("d1120/d1120_sche.html");
					this.addElement("d1120/d1120_schj1.html");
					this.addElement("d1120/d1120_schk.html");
					if (IsFieldFilled("rbF1120_2695"))
					{
						this.addElement("d1120/d1120_schl.html");
						this.addElement("d1120/d1120_schm1.html");
						this.addElement("d1120/d1120_schm2.html");
					}
					// Each credit form flag is tested on its own, so any mix may be filled, and
					// their pages always come out in the fixed order below.
					if (IsFieldFilled("rbF3468"))
					{
						this.addElement("d3468/f3468.html");
					}
					if (IsFieldFilled("rbF5884"))
					{
						this.addElement("d5884/f5884.html");
					}
					if (IsFieldFilled("rbF6478"))
					{
						this.addElement("d6478/f6478.html");
					}
					if (IsFieldFilled("rbF6765"))
					{
						this.addElement("d6765/f6765.html");
					}
					if (IsFieldFilled("rbF8586"))
					{
						this.addElement("d8586/f8586.html");
					}
					if (IsFieldFilled("rbF8820"))
					{
						this.addElement("d8820/f8820.html");
					}
					if (IsFieldFilled("rbF8826"))
					{
						this.addElement("d8826/f8826.html");
					}
					if (IsFieldFilled("rbF8830"))
					{
						this.addElement("d8830/f8830.html");
					}
					if (IsFieldFilled("rbF8834"))
					{
						this.addElement("d8834/f8834.html");
					}
					if (IsFieldFilled("rbF8835"))
					{
						this.addElement("d8835/f8835.html");
					}
					if (IsFieldFilled("rbF8844"))
					{
						this.addElement("d8844/f8844.html");
					}
					if (IsFieldFilled("rbF8845"))
					{
						this.addElement("d8845/f8845.html");
					}
					if (IsFieldFilled("rbF8846"))
					{
						this.addElement("d8846/f8846.html");
					}
					if (IsFieldFilled("rbF8847"))
					{
						this.addElement("d8847/f8847.html");
					}
					if (IsFieldFilled("rbF8861"))
					{
						this.addElement("d8861/f8861.html");
					}
					if (IsFieldFilled("rbF8275"))
					{
						this.addElement("d8275/f8275.html");
						this.addElement("d8275/f8275pg2.html");
					}
					else
					{
						setBoolean("P8275", false);
					}
					if (IsFieldFilled("rbF8275R"))
					{
						this.addElement("d8275_r/f8275_r.html");
						this.addElement("d8275_r/f8275rpg2.html");
					}
					else
					{
						setBoolean("P8275R", false);
					}
					this.addElement("d1120/d1120_taxes.html");
					// The rbF4136_I to rbF4136_IX flags are tested only once rbF4136 is filled;
					// filling rbF4136_II alone adds nothing.
					if (IsFieldFilled("rbF4136"))
					{
						this.addElement("d4136/f4136.html");
						if (IsFieldFilled("rbF4136_I"))
						{
							this.addElement("d4136/f4136p1.html");
						}
						if (IsFieldFilled("rbF4136_II"))
						{
							this.addElement("d4136/f4136p2.html");
						}
						if (IsFieldFilled("rbF4136_III"))
						{
							this.addElement("d4136/f4136p3.html");
						}
						if (IsFieldFilled("rbF4136_IV"))
						{
							this.addElement("d4136/f4136p4.html");
						}
						if (IsFieldFilled("rbF4136_V"))
						{
							this.addElement("d4136/f4136p5.html");
						}
						if (IsFieldFilled("rbF4136_VI"))
						{
							this.addElement("d4136/f4136p6.html");
						}
						if (IsFieldFilled("rbF4136_VII"))
						{
							this.addElement("d4136/f4136p7.html");
						}
						if (IsFieldFilled("rbF4136_VIII"))
						{
							this.addElement("d4136/f4136p8.html");
						}
						if (IsFieldFilled("rbF4136_IX"))
						{
							this.addElement("d4136/f4136p9.html");
						}
					}
					this.addElement("d1120/f8453c.html");
					if (IsFieldFilled("rbF8453_0200"))
					{
						this.addElement("d1120/f8050.html");
					}
					if (IsFieldFilled("rbF8453_0220"))
					{
						this.addElement("d1120/f8453c_pay.html");
					}
				} // 1120
				// Closing entry, appended after whichever branch ran.
				this.addElement("default.html");
				return ;
			}

			/// <summary>
			/// Returns true when getField gives any string that differs ordinally from the empty
			/// string, so any text, such as "X" or "0", counts as filled.
			/// </summary>
			public virtual bool IsFieldFilled(string booleanfieldname)
			{
				bool belong = false;
				if (System.String.CompareOrdinal(getField(booleanfieldname), "") != 0)
				{
					belong = true;
				}
				bool i = belong;
				return i;
			}

			/// <summary>
			/// Virtual with an empty body here, so setTr's calls take effect only through an
			/// override; setTr only ever passes false.
			/// </summary>
			public virtual void  setBoolean(string booleanfieldname, bool booleanvalue)
			{
			}

			/// <summary>
			/// Returns the static array reference itself, not a copy, so every instance and caller
			/// shares the same array object.
			/// </summary>
			public virtual string[] iformnames()
			{
				string[] formnames2 = f1120NavMove2003.formnames;
				return formnames2;
			}
		}
	}
}
