/*
 * Builds an ordered list of HTML page paths inside this java.util.Vector from flag fields of the
 * supplied Properties. setTr stores the Properties, appends a fixed opening, then takes one of
 * four branches: 1120A, 1120H, 1120POL, or the standard set when none of those flags is filled.
 * Each optional page group is appended only when IsFieldFilled reports its flag filled, with
 * setBoolean called with false for many skipped groups. In the standard branch, the 3800 flag
 * decides between two summary pages and one part-2 page per filled credit form. Static Group flags
 * are copied into each instance at construction, and iformnames exposes the shared static
 * formnames array.
 */
using System;

namespace Dalraren
{
	namespace @base
	{
		[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
		public partial class f1120NavMove2004 : java.util.Vector , NavMove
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
			/// at its creation. Example: Group9 true at construction gives iGroup9 true even if
			/// Group9 is later set to false.
			/// </summary>
			public f1120NavMove2004() : base()
			{
				this.iGroup2 = f1120NavMove2004.Group2;
				this.iGroup3 = f1120NavMove2004.Group3;
				this.iGroup4 = f1120NavMove2004.Group4;
				this.iGroup5 = f1120NavMove2004.Group5;
				this.iGroup6 = f1120NavMove2004.Group6;
				this.iGroup7 = f1120NavMove2004.Group7;
				this.iGroup8 = f1120NavMove2004.Group8;
				this.iGroup9 = f1120NavMove2004.Group9;
				this.iGroup10 = f1120NavMove2004.Group10;
			}

			/// <summary>
			/// Appends to this vector and never clears it, so a second call on the same instance
			/// repeats every page. With no flag filled the result has 12 entries: default.html,
			/// dnameaddress.html, d1120/f1120.html, d1120/f1120_income.html, the deduct, schc,
			/// sche, schj1 and schk pages, d1120/f1120_taxes.html, d1120/f8453c.html and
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
				// rbFPREP is read twice: here for the prep page before any branch, and at the end
				// together with rbFESERVICES for the bill page.
				if (IsFieldFilled("rbFPREP"))
				{
					this.addElement("d1120/f1120_prep.html");
				}
				// Only the first filled flag among rbF1120A, rbF1120H and rbF1120POL picks the
				// branch; with both rbF1120A and rbF1120POL filled, only the 1120A pages are
				// added. If none is filled, the standard set in the final else is used.
				if (IsFieldFilled("rbF1120A")) // 1120A
				{
					this.addElement("d1120/f1120a_income.html");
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
					// In this branch an unfilled rbF4684 or rbF4797 leads to no setBoolean call;
					// their pages are just left out.
					if (IsFieldFilled("rbF4684"))
					{
						this.addElement("d4684/f4684.html");
						this.addElement("d4684/f4684pb1.html");
						this.addElement("d4684/f4684pb2.html");
					}
					if (IsFieldFilled("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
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
					this.addElement("d1120/f1120a_deduct.html");
					this.addElement("d1120/f1120a_parti.html");
					this.addElement("d1120/f1120a_partii.html");
					// rbF1120_2695 adds the partiii and partiv pages here; in the standard branch
					// the same flag adds the schl, schm1 and schm2 pages.
					if (IsFieldFilled("rbF1120_2695"))
					{
						this.addElement("d1120/f1120a_partiii.html");
						this.addElement("d1120/f1120a_partiv.html");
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
					// The taxes page closes the 1120A branch; no f8453c page is appended for it.
					this.addElement("d1120/f1120a_taxes.html");
				} // 1120A
				else if (IsFieldFilled("rbF1120H")) // 1120H
				{
					// 1120H branch: it offers no 8825 pages and ends at its taxes page with no
					// f8453c page after it.
					this.addElement("d1120/f1120h_info.html");
					this.addElement("d1120/f1120h_income.html");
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
					if (IsFieldFilled("rbF4684"))
					{
						this.addElement("d4684/f4684.html");
						this.addElement("d4684/f4684pb1.html");
						this.addElement("d4684/f4684pb2.html");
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
					this.addElement("d1120/f1120h_deduct.html");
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
					this.addElement("d1120/f1120h_taxes.html");
				} // 1120H
				else if (IsFieldFilled("rbF1120POL")) // 1120POL
				{
					this.addElement("d1120/f1120pol_info.html");
					// rbF1120_5130 places the pcc page between the info and income pages.
					if (IsFieldFilled("rbF1120_5130"))
					{
						this.addElement("d1120/f1120pol_pcc.html");
					}
					this.addElement("d1120/f1120pol_income.html");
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
					if (IsFieldFilled("rbF4684"))
					{
						this.addElement("d4684/f4684.html");
						this.addElement("d4684/f4684pb1.html");
						this.addElement("d4684/f4684pb2.html");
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
					this.addElement("d1120/f1120pol_deduct.html");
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
					this.addElement("d1120/f1120pol_taxes.html");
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
					// carries the credit forms, 3800 handling, 4136, 5472 and the other extra
					// forms.
					this.addElement("d1120/f1120_income.html");
					// Here the 4684 pages come straight after the income page, ahead of 6252; the
					// other branches place them after 8824.
					if (IsFieldFilled("rbF4684"))
					{
						this.addElement("d4684/f4684.html");
						this.addElement("d4684/f4684pb1.html");
						this.addElement("d4684/f4684pb2.html");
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
						this.addElement("d1120/f1120_scha.html");
					}
					if (IsFieldFilled("rbF970"))
					{
						this.addElement("d970/f970.html");
					}
					this.addElement("d1120/f1120_deduct.html");
					this.addElement("d1120/f1120_schc.html");
					this.addElement("d1120/f1120_sche.html");
					this.addElement("d1120/f1120_schj1.html");
					if (IsFieldFilled("rbF8611"))
					{
						this.addElement("d8611/f8611.html");
					}
					if (IsFieldFilled("rbF4255"))
					{
						this.addElement("d4255/f4255.html");
					}
					// The rbF8697_I and rbF8697_II part pages are tested only once rbF8697 is
					// filled.
					if (IsFieldFilled("rbF8697"))
					{
						this.addElement("d8697/f8697.html");
						if (IsFieldFilled("rbF8697_I"))
						{
							this.addElement("d8697/f8697p1.html");
						}
						if (IsFieldFilled("rbF8697_II"))
						{
							this.addElement("d8697/f8697p2.html");
						}
					}
					if (IsFieldFilled("rbF8866"))
					{
						this.addElement("d8866/f8866.html");
					}
					this.addElement("d1120/f1120_schk.html");
					if (IsFieldFilled("rbF1120_2695"))
					{
						this.addElement("d1120/f1120_schl.html");
						this.addElement("d1120/f1120_schm1.html");
						this.addElement("d1120/f1120_schm2.html");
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
						this.addElement("d8834/f8834p2.html");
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
					// 8846 is the only credit form in this run whose unfilled flag triggers a
					// setBoolean call.
					if (IsFieldFilled("rbF8846"))
					{
						this.addElement("d8846/f8846.html");
					}
					else
					{
						setBoolean("P8846", false);
					}
					if (IsFieldFilled("rbF8847"))
					{
						this.addElement("d8847/f8847.html");
					}
					if (IsFieldFilled("rbF8861"))
					{
						this.addElement("d8861/f8861.html");
					}
					if (IsFieldFilled("rbF8881"))
					{
						this.addElement("d8881/f8881.html");
					}
					if (IsFieldFilled("rbF8882"))
					{
						this.addElement("d8882/f8882.html");
					}
					if (IsFieldFilled("rbF8884"))
					{
						this.addElement("d8884/f8884.html");
						this.addElement("d8884/f8884p2.html");
					}
					// The rbF4136_I to rbF4136_IX flags are tested only once rbF4136 is filled;
					// filling rbF4136_V alone adds nothing.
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
					// When rbF3800 is filled, its two pages replace every per-form part-2 page;
					// otherwise each filled credit flag adds its own d3800 page. Example: rbF3468
					// and rbF8846 filled, rbF3800 empty gives f3468.html and f8846.html above,
					// then d3800/f3468p2.html and d3800/f8846p2.html here, in this block's order.
					if (IsFieldFilled("rbF3800"))
					{
						this.addElement("d3800/f3800.html");
						this.addElement("d3800/f3800p2.html");
					}
					else
					{
						if (IsFieldFilled("rbF3468"))
						{
							this.addElement("d3800/f3468p2.html");
						}
						if (IsFieldFilled("rbF5884"))
						{
							this.addElement("d3800/f5884p2.html");
						}
						if (IsFieldFilled("rbF8861"))
						{
							this.addElement("d3800/f8861p2.html");
						}
						if (IsFieldFilled("rbF6478"))
						{
							this.addElement("d3800/f6478p2.html");
						}
						if (IsFieldFilled("rbF6765"))
						{
							this.addElement("d3800/f6765p2.html");
						}
						if (IsFieldFilled("rbF8586"))
						{
							this.addElement("d3800/f8586p2.html");
						}
						if (IsFieldFilled("rbF8830"))
						{
							this.addElement("d3800/f8830p2.html");
						}
						if (IsFieldFilled("rbF8826"))
						{
							this.addElement("d3800/f8826p2.html");
						}
						if (IsFieldFilled("rbF8835"))
						{
							this.addElement("d3800/f8835p2.html");
						}
						if (IsFieldFilled("rbF8845"))
						{
							this.addElement("d3800/f8845p2.html");
						}
						if (IsFieldFilled("rbF8846"))
						{
							this.addElement("d3800/f8846p2.html");
						}
						if (IsFieldFilled("rbF8820"))
						{
							this.addElement("d3800/f8820p2.html");
						}
						if (IsFieldFilled("rbF8847"))
						{
							this.addElement("d3800/f8847p2.html");
						}
						// rbF8874 is tested only here, so its page appears only when rbF3800 is
						// empty.
						if (IsFieldFilled("rbF8874"))
						{
							this.addElement("d3800/f8874p2.html");
						}
						if (IsFieldFilled("rbF8881"))
						{
							this.addElement("d3800/f8881p2.html");
						}
						if (IsFieldFilled("rbF8882"))
						{
							this.addElement("d3800/f8882p2.html");
						}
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
					// The 8832 and 982 pages sit after the 8275 pages and before the taxes page.
					if (IsFieldFilled("rbF8832"))
					{
						this.addElement("d8832/f8832.html");
					}
					if (IsFieldFilled("rbF982"))
					{
						this.addElement("d982/f982.html");
					}
					this.addElement("d1120/f1120_taxes.html");
					// The 5472 pages come after the taxes page and before f8453c, always as a
					// group of four.
					if (IsFieldFilled("rbF5472"))
					{
						this.addElement("d5472/f5472.html");
						this.addElement("d5472/f5472_partii.html");
						this.addElement("d5472/f5472_partiii.html");
						this.addElement("d5472/f5472_p2.html");
					}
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
				} // 1120
				// Checked after every branch, so any return type gets the bill page when both
				// rbFPREP and rbFESERVICES are filled; rbFESERVICES alone adds nothing. The page
				// lands just before the closing default.html.
				if (IsFieldFilled("rbFPREP") && IsFieldFilled("rbFESERVICES"))
				{
					this.addElement("deserv/fbill.html");
				}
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
				string[] formnames2 = f1120NavMove2004.formnames;
				return formnames2;
			}
		}
	}
}
