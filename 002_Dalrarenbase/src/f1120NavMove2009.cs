/*
 * Builds an ordered list of HTML page paths by appending entries to the vector this class extends,
 * choosing each page from which named fields currently hold a value. setTr is the entry point: it
 * stores the given Properties, then walks a fixed sequence of HasFieldValue checks and appends
 * matching paths in order. The sequence picks exactly one of three main blocks, then adds shared
 * trailing sections, and ends with the same page it started with. The static GroupN flags are
 * copied into per-object fields when an object is built, and iformnames exposes a shared static
 * array.
 */
using System;

namespace Dalraren.@base
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1120NavMove2009 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Assigned from setTr's argument as that method's first step, before any page is appended.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Dalraren.@base.Properties FormProperties;
		/// <summary>
		/// Shared by every instance; the constructor copies each GroupN into the matching iGroupN,
		/// so changing a static after construction does not alter objects already built.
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
		/// Per-object copies of the static GroupN values, taken once at construction.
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
		/// Static array returned by iformnames; like any static reference field it is null until
		/// something assigns it.
		/// </summary>
		public static string[] formnames;
		/// <summary>
		/// Snapshots each static GroupN into its instance field; because bool is a value type,
		/// later writes to the statics are not reflected here.
		/// </summary>
		public f1120NavMove2009()
		{
			this.iGroup2 = Dalraren.@base.f1120NavMove2009.Group2;
			this.iGroup3 = Dalraren.@base.f1120NavMove2009.Group3;
			this.iGroup4 = Dalraren.@base.f1120NavMove2009.Group4;
			this.iGroup5 = Dalraren.@base.f1120NavMove2009.Group5;
			this.iGroup6 = Dalraren.@base.f1120NavMove2009.Group6;
			this.iGroup7 = Dalraren.@base.f1120NavMove2009.Group7;
			this.iGroup8 = Dalraren.@base.f1120NavMove2009.Group8;
			this.iGroup9 = Dalraren.@base.f1120NavMove2009.Group9;
			this.iGroup10 = Dalraren.@base.f1120NavMove2009.Group10;
		}
		
		/// <summary>
		/// Appends page paths in the order the checks run, so the position of each addElement call
		/// fixes that page's position in the list. The vector is never cleared here, so a second
		/// call appends a second full sequence after the first. Every decision goes through
		/// HasFieldValue, so a field counts as chosen whenever it holds any text.
		/// </summary>
		public virtual void setTr(Dalraren.@base.Properties p1)
		{
			this.FormProperties = p1;
			// The first entry this call adds; the same path is appended again as the last entry,
			// so it brackets the sequence.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			// Added unconditionally, ahead of every conditional page.
			this.addElement("d1120/f1120.html");
			// Checked before the three-way branch, so this page is included on every branch when
			// the field is set.
			if (this.HasFieldValue("rbFPREP"))
			{
				this.addElement("d1120/f1120_prep.html");
			}
			// Exactly one of three blocks runs: this one when rbF1120H is set, otherwise the
			// rbF1120POL block, otherwise the general block. If both fields are set, only this
			// block runs and the POL pages are skipped.
			if (this.HasFieldValue("rbF1120H"))
			{
				this.addElement("d1120/f1120h_info.html");
				this.addElement("d1120/f1120h_income.html");
				// f6252 takes precedence: f6252m is considered only when rbF6252 is empty, and
				// setBoolean("P6252", false) is reached only when both are empty.
				if (this.HasFieldValue("rbF6252"))
				{
					this.addElement("d6252/f6252.html");
				}
				else
				{
					if (this.HasFieldValue("rbF6252M"))
					{
						this.addElement("d6252/f6252m.html");
					}
					else
					{
						this.setBoolean("P6252", false);
					}
				}
				// Each optional group below either adds its pages as a unit or, for some groups,
				// passes its P-prefixed name to setBoolean with false instead.
				if (this.HasFieldValue("rbF8824"))
				{
					this.addElement("d8824/f8824.html");
					this.addElement("d8824/f8824p2.html");
				}
				else
				{
					this.setBoolean("P8824", false);
				}
				if (this.HasFieldValue("rbF4684"))
				{
					this.addElement("d4684/f4684.html");
					this.addElement("d4684/f4684pb1.html");
					this.addElement("d4684/f4684pb2.html");
				}
				if (this.HasFieldValue("rbF4797"))
				{
					this.addElement("d4797/f4797.html");
					this.addElement("d4797/f4797ii.html");
					this.addElement("d4797/f4797t.html");
					this.addElement("d4797/f4797p2.html");
					this.addElement("d4797/f4797p2t.html");
				}
				else
				{
					this.setBoolean("P4797", false);
				}
				if (this.HasFieldValue("rbFSCHD"))
				{
					this.addElement("d1120_schedule_d/f1120_schedule_d.html");
					this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
				}
				else
				{
					this.setBoolean("PSCHD", false);
				}
				// Fixed position: after the optional schedule pages and before the two optional
				// pages that follow.
				this.addElement("d1120/f1120h_deduct.html");
				if (this.HasFieldValue("rbF8275"))
				{
					this.addElement("d8275/f8275.html");
					this.addElement("d8275/f8275pg2.html");
				}
				else
				{
					this.setBoolean("P8275", false);
				}
				if (this.HasFieldValue("rbF8275R"))
				{
					this.addElement("d8275_r/f8275_r.html");
					this.addElement("d8275_r/f8275rpg2.html");
				}
				else
				{
					this.setBoolean("P8275R", false);
				}
				// Last page of this block; the shared rbF2220 section and the later sections
				// follow it.
				this.addElement("d1120/f1120h_taxes.html");
			}
			else
			{
				// Reached only when rbF1120H is empty; when rbF1120POL is empty too, control falls
				// to the general block below.
				if (this.HasFieldValue("rbF1120POL"))
				{
					this.addElement("d1120/f1120pol_info.html");
					// Inserts its page between the info and income pages, so it is only placed
					// correctly because it sits between those two calls.
					if (this.HasFieldValue("rbF1120_5130"))
					{
						this.addElement("d1120/f1120pol_pcc.html");
					}
					this.addElement("d1120/f1120pol_income.html");
					// Unlike the other two blocks, this one has no f6252m alternative: an empty
					// rbF6252 leads straight to setBoolean.
					if (this.HasFieldValue("rbF6252"))
					{
						this.addElement("d6252/f6252.html");
					}
					else
					{
						this.setBoolean("P6252", false);
					}
					if (this.HasFieldValue("rbF8824"))
					{
						this.addElement("d8824/f8824.html");
						this.addElement("d8824/f8824p2.html");
					}
					else
					{
						this.setBoolean("P8824", false);
					}
					if (this.HasFieldValue("rbF4684"))
					{
						this.addElement("d4684/f4684.html");
						this.addElement("d4684/f4684pb1.html");
						this.addElement("d4684/f4684pb2.html");
					}
					if (this.HasFieldValue("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
					}
					else
					{
						this.setBoolean("P4797", false);
					}
					if (this.HasFieldValue("rbFSCHD"))
					{
						this.addElement("d1120_schedule_d/f1120_schedule_d.html");
						this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						this.setBoolean("PSCHD", false);
					}
					// Fixed position between the optional schedule pages and the optional pages
					// that follow.
					this.addElement("d1120/f1120pol_deduct.html");
					if (this.HasFieldValue("rbF8275"))
					{
						this.addElement("d8275/f8275.html");
						this.addElement("d8275/f8275pg2.html");
					}
					else
					{
						this.setBoolean("P8275", false);
					}
					if (this.HasFieldValue("rbF8275R"))
					{
						this.addElement("d8275_r/f8275_r.html");
						this.addElement("d8275_r/f8275rpg2.html");
					}
					else
					{
						this.setBoolean("P8275R", false);
					}
					this.addElement("d1120/f1120pol_taxes.html");
					// Picks one of three pages. Both rbFPREP and rbFESERVICES set gives f8453c_e;
					// rbFPREP alone gives f8453c_p; rbFESERVICES alone or neither gives f8453c_o.
					// The same choice is repeated at the end of the general block.
					if (this.HasFieldValue("rbFPREP") && this.HasFieldValue("rbFESERVICES"))
					{
						this.addElement("d1120/f8453c_e.html");
					}
					else
					{
						if (this.HasFieldValue("rbFPREP"))
						{
							this.addElement("d1120/f8453c_p.html");
						}
						else
						{
							this.addElement("d1120/f8453c_o.html");
						}
					}
					// Independent of the page chosen above and of each other, so both of these
					// pages can be added after it.
					if (this.HasFieldValue("rbF8453_0200"))
					{
						this.addElement("d1120/f8050.html");
					}
					if (this.HasFieldValue("rbF8453_0220"))
					{
						this.addElement("d1120/f8453c_pay.html");
					}
				}
				else
				{
					// General block, used when neither rbF1120H nor rbF1120POL holds a value.
					this.addElement("d1120/f1120_forms.html");
					this.addElement("d1120/f1120_income.html");
					// In this block the f4684 group comes before the f6252 check, whereas the
					// other two blocks check f6252 first.
					if (this.HasFieldValue("rbF4684"))
					{
						this.addElement("d4684/f4684.html");
						this.addElement("d4684/f4684pb1.html");
						this.addElement("d4684/f4684pb2.html");
					}
					if (this.HasFieldValue("rbF6252"))
					{
						this.addElement("d6252/f6252.html");
					}
					else
					{
						if (this.HasFieldValue("rbF6252M"))
						{
							this.addElement("d6252/f6252m.html");
						}
						else
						{
							this.setBoolean("P6252", false);
						}
					}
					if (this.HasFieldValue("rbF8824"))
					{
						this.addElement("d8824/f8824.html");
						this.addElement("d8824/f8824p2.html");
					}
					else
					{
						this.setBoolean("P8824", false);
					}
					if (this.HasFieldValue("rbF4797"))
					{
						this.addElement("d4797/f4797.html");
						this.addElement("d4797/f4797ii.html");
						this.addElement("d4797/f4797t.html");
						this.addElement("d4797/f4797p2.html");
						this.addElement("d4797/f4797p2t.html");
					}
					else
					{
						this.setBoolean("P4797", false);
					}
					if (this.HasFieldValue("rbFSCHD"))
					{
						this.addElement("d1120_schedule_d/f1120_schedule_d.html");
						this.addElement("d1120_schedule_d/f1120_schedule_d1.html");
					}
					else
					{
						this.setBoolean("PSCHD", false);
					}
					if (this.HasFieldValue("rbF8825"))
					{
						this.addElement("d8825/f8825.html");
						this.addElement("d8825/f8825t.html");
					}
					else
					{
						this.setBoolean("P8825", false);
					}
					// Adds a single page from a different directory prefix; no setBoolean call
					// when the field is empty.
					if (this.HasFieldValue("rbFSCHF"))
					{
						this.addElement("d1040_schedule_f/f1040_schedule_f.html");
					}
					if (this.HasFieldValue("rbF1120_SCHA"))
					{
						this.addElement("d1120/f1120_scha.html");
					}
					// These four pages are appended on every pass through the general block, in
					// this order.
					this.addElement("d1120/f1120_deduct.html");
					this.addElement("d1120/f1120_schc.html");
					this.addElement("d1120/f1120_sche.html");
					this.addElement("d1120/f1120_schj1.html");
					if (this.HasFieldValue("rbF8611"))
					{
						this.addElement("d8611/f8611.html");
					}
					if (this.HasFieldValue("rbF8621"))
					{
						this.addElement("d8621/f8621.html");
						this.addElement("d8621/f8621p1.html");
						this.addElement("d8621/f8621p2.html");
						this.addElement("d8621/f8621p3.html");
						this.addElement("d8621/f8621p4.html");
						this.addElement("d8621/f8621p5.html");
					}
					if (this.HasFieldValue("rbF4255"))
					{
						this.addElement("d4255/f4255.html");
					}
					// The two sub-pages are considered only inside this check, so setting
					// rbF8697_I without rbF8697 adds nothing.
					if (this.HasFieldValue("rbF8697"))
					{
						this.addElement("d8697/f8697.html");
						if (this.HasFieldValue("rbF8697_I"))
						{
							this.addElement("d8697/f8697p1.html");
						}
						if (this.HasFieldValue("rbF8697_II"))
						{
							this.addElement("d8697/f8697p2.html");
						}
					}
					if (this.HasFieldValue("rbF8866"))
					{
						this.addElement("d8866/f8866.html");
					}
					if (this.HasFieldValue("rbF8827"))
					{
						this.addElement("d8827/f8827.html");
					}
					// Always added in this block, between the optional credit pages above and the
					// rbF1120_2695 group.
					this.addElement("d1120/f1120_schk.html");
					// One field gates three pages together; none of them can be added on its own.
					if (this.HasFieldValue("rbF1120_2695"))
					{
						this.addElement("d1120/f1120_schl.html");
						this.addElement("d1120/f1120_schm1.html");
						this.addElement("d1120/f1120_schm2.html");
					}
					if (this.HasFieldValue("rbF3468"))
					{
						this.addElement("d3468/f3468.html");
					}
					// Parts II to IV are checked independently, each only after the main page has
					// been added.
					if (this.HasFieldValue("rbF5735SP"))
					{
						this.addElement("d5735/f5735_schedule_p.html");
						if (this.HasFieldValue("rbF573P_II"))
						{
							this.addElement("d5735/f5735sp_p2.html");
						}
						if (this.HasFieldValue("rbF573P_III"))
						{
							this.addElement("d5735/f5735sp_p3.html");
						}
						if (this.HasFieldValue("rbF573P_IV"))
						{
							this.addElement("d5735/f5735sp_p4.html");
						}
					}
					if (this.HasFieldValue("rbF5884"))
					{
						this.addElement("d5884/f5884.html");
					}
					if (this.HasFieldValue("rbF6478"))
					{
						this.addElement("d6478/f6478.html");
						this.addElement("d6478/f6478p2.html");
					}
					if (this.HasFieldValue("rbF6765"))
					{
						this.addElement("d6765/f6765.html");
					}
					if (this.HasFieldValue("rbF8283C"))
					{
						this.addElement("d8283/f8283i.html");
					}
					if (this.HasFieldValue("rbF8586"))
					{
						this.addElement("d8586/f8586.html");
					}
					if (this.HasFieldValue("rbF8609A"))
					{
						this.addElement("d8609/f8609.html");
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
						this.addElement("d8835/f8835bi.html");
						this.addElement("d8835/f8835iip2.html");
					}
					if (this.HasFieldValue("rbF8844"))
					{
						this.addElement("d8844/f8844.html");
					}
					if (this.HasFieldValue("rbF8845"))
					{
						this.addElement("d8845/f8845.html");
					}
					// Of the credit pages in this run, only this one has an else branch that
					// passes its name to setBoolean.
					if (this.HasFieldValue("rbF8846"))
					{
						this.addElement("d8846/f8846.html");
					}
					else
					{
						this.setBoolean("P8846", false);
					}
					if (this.HasFieldValue("rbF8847"))
					{
						this.addElement("d8847/f8847.html");
					}
					if (this.HasFieldValue("rbF8860"))
					{
						this.addElement("d8860/f8860.html");
					}
					if (this.HasFieldValue("rbF8861"))
					{
						this.addElement("d8861/f8861.html");
					}
					if (this.HasFieldValue("rbF8864"))
					{
						this.addElement("d8864/f8864.html");
					}
					if (this.HasFieldValue("rbF8873"))
					{
						this.addElement("d8873/f8873.html");
						this.addElement("d8873/f8873p2.html");
						if (this.HasFieldValue("rbF8873_III"))
						{
							this.addElement("d8873/f8873p3.html");
						}
						this.addElement("d8873/f8873p4.html");
					}
					if (this.HasFieldValue("rbF8874"))
					{
						this.addElement("d8874/f8874.html");
					}
					if (this.HasFieldValue("rbF8881"))
					{
						this.addElement("d8881/f8881.html");
					}
					if (this.HasFieldValue("rbF8882"))
					{
						this.addElement("d8882/f8882.html");
					}
					if (this.HasFieldValue("rbF8884"))
					{
						this.addElement("d8884/f8884.html");
						this.addElement("d8884/f8884p2.html");
					}
					if (this.HasFieldValue("rbF8896"))
					{
						this.addElement("d8896/f8896.html");
					}
					if (this.HasFieldValue("rbF8903"))
					{
						this.addElement("d8903/f8903.html");
					}
					if (this.HasFieldValue("rbF8906"))
					{
						this.addElement("d8906/f8906.html");
					}
					if (this.HasFieldValue("rbF8907"))
					{
						this.addElement("d8907/f8907.html");
					}
					if (this.HasFieldValue("rbF8908"))
					{
						this.addElement("d8908/f8908.html");
					}
					if (this.HasFieldValue("rbF8910"))
					{
						this.addElement("d8910/f8910.html");
					}
					if (this.HasFieldValue("rbF8911"))
					{
						this.addElement("d8911/f8911.html");
					}
					if (this.HasFieldValue("rbF8912"))
					{
						this.addElement("d8912/f8912.html");
					}
					// Each of the seventeen sub-fields adds its own page, in numeral order, and
					// only while rbF4136 is set. Example: rbF4136 with rbF4136_II and rbF4136_V
					// yields f4136, then f4136p2, then f4136p5.
					if (this.HasFieldValue("rbF4136"))
					{
						this.addElement("d4136/f4136.html");
						if (this.HasFieldValue("rbF4136_I"))
						{
							this.addElement("d4136/f4136p1.html");
						}
						if (this.HasFieldValue("rbF4136_II"))
						{
							this.addElement("d4136/f4136p2.html");
						}
						if (this.HasFieldValue("rbF4136_III"))
						{
							this.addElement("d4136/f4136p3.html");
						}
						if (this.HasFieldValue("rbF4136_IV"))
						{
							this.addElement("d4136/f4136p4.html");
						}
						if (this.HasFieldValue("rbF4136_V"))
						{
							this.addElement("d4136/f4136p5.html");
						}
						if (this.HasFieldValue("rbF4136_VI"))
						{
							this.addElement("d4136/f4136p6.html");
						}
						if (this.HasFieldValue("rbF4136_VII"))
						{
							this.addElement("d4136/f4136p7.html");
						}
						if (this.HasFieldValue("rbF4136_VIII"))
						{
							this.addElement("d4136/f4136p8.html");
						}
						if (this.HasFieldValue("rbF4136_IX"))
						{
							this.addElement("d4136/f4136p9.html");
						}
						if (this.HasFieldValue("rbF4136_X"))
						{
							this.addElement("d4136/f4136p10.html");
						}
						if (this.HasFieldValue("rbF4136_XI"))
						{
							this.addElement("d4136/f4136p11.html");
						}
						if (this.HasFieldValue("rbF4136_XII"))
						{
							this.addElement("d4136/f4136p12.html");
						}
						if (this.HasFieldValue("rbF4136_XIII"))
						{
							this.addElement("d4136/f4136p13.html");
						}
						if (this.HasFieldValue("rbF4136_XIV"))
						{
							this.addElement("d4136/f4136p14.html");
						}
						if (this.HasFieldValue("rbF4136_XV"))
						{
							this.addElement("d4136/f4136p15.html");
						}
						if (this.HasFieldValue("rbF4136_XVI"))
						{
							this.addElement("d4136/f4136p16.html");
						}
						if (this.HasFieldValue("rbF4136_XVII"))
						{
							this.addElement("d4136/f4136p17.html");
						}
					}
					if (this.HasFieldValue("rbF3800"))
					{
						this.addElement("d3800/f3800.html");
						this.addElement("d3800/f3800p2.html");
					}
					if (this.HasFieldValue("rbF4626"))
					{
						this.addElement("d4626/f4626.html");
					}
					if (this.HasFieldValue("rbF8275"))
					{
						this.addElement("d8275/f8275.html");
						this.addElement("d8275/f8275pg2.html");
					}
					else
					{
						this.setBoolean("P8275", false);
					}
					if (this.HasFieldValue("rbF8275R"))
					{
						this.addElement("d8275_r/f8275_r.html");
						this.addElement("d8275_r/f8275rpg2.html");
					}
					else
					{
						this.setBoolean("P8275R", false);
					}
					if (this.HasFieldValue("rbF8594"))
					{
						this.addElement("d8594/f8594.html");
						this.addElement("d8594/f8594p2.html");
						this.addElement("d8594/f8594p3.html");
					}
					if (this.HasFieldValue("rbF8833"))
					{
						this.addElement("d8833/f8833.html");
					}
					// These three checks use P-prefixed field names rather than the rb-prefixed
					// names used elsewhere.
					if (this.HasFieldValue("P8716"))
					{
						this.addElement("d8716/f8716.html");
					}
					if (this.HasFieldValue("P8810"))
					{
						this.addElement("d8810/f8810.html");
					}
					if (this.HasFieldValue("P8816"))
					{
						this.addElement("d8816/f8816.html");
					}
					if (this.HasFieldValue("rbF8832"))
					{
						this.addElement("d8832/f8832.html");
					}
					if (this.HasFieldValue("rbF926"))
					{
						this.addElement("d926/f926.html");
					}
					if (this.HasFieldValue("rbF8886"))
					{
						this.addElement("d8886/f8886.html");
						this.addElement("d8886/f8886_p2.html");
					}
					if (this.HasFieldValue("rbF970"))
					{
						this.addElement("d970/f970.html");
					}
					if (this.HasFieldValue("rbF972"))
					{
						this.addElement("d972/f972.html");
					}
					if (this.HasFieldValue("rbF982"))
					{
						this.addElement("d982/f982.html");
					}
					if (this.HasFieldValue("rbF1120SN"))
					{
						this.addElement("d1120_schedule_n/f1120_schedule_n.html");
					}
					if (this.HasFieldValue("rbF1120SO"))
					{
						this.addElement("d1120_schedule_o/f1120_schedule_o.html");
						this.addElement("d1120_schedule_o/f1120so_partii.html");
						this.addElement("d1120_schedule_o/f1120so_partiii.html");
						this.addElement("d1120_schedule_o/f1120so_partiv.html");
					}
					if (this.HasFieldValue("rbF1120SPH"))
					{
						this.addElement("d1120_schedule_ph/f1120_schedule_ph.html");
						this.addElement("d1120_schedule_ph/f1120_schedule_ph_p2.html");
					}
					if (this.HasFieldValue("rbF1120SM3"))
					{
						this.addElement("d1120_schedule_m3/f1120_schedule_m3.html");
						this.addElement("d1120_schedule_m3/f1120sm3_p2.html");
						this.addElement("d1120_schedule_m3/f1120sm3_p3.html");
					}
					if (this.HasFieldValue("rbF8916A"))
					{
						this.addElement("d8916a/f8916a.html");
						this.addElement("d8916a/f8916ap2.html");
						this.addElement("d8916a/f8916ap3.html");
					}
					// Fixed position: after all optional pages above and before the rbF5471 group
					// and the closing filing pages.
					this.addElement("d1120/f1120_taxes.html");
					// The schedule sub-fields are only read when rbF5471 is set; rbF5471_E adds
					// two pages, and each other sub-field adds one.
					if (this.HasFieldValue("rbF5471"))
					{
						this.addElement("d5471/f5471.html");
						this.addElement("d5471/f5471_p1.html");
						if (this.HasFieldValue("rbF5471_A"))
						{
							this.addElement("d5471/f5471_scha.html");
						}
						if (this.HasFieldValue("rbF5471_B"))
						{
							this.addElement("d5471/f5471_schb.html");
						}
						if (this.HasFieldValue("rbF5471_C"))
						{
							this.addElement("d5471/f5471_schc.html");
						}
						if (this.HasFieldValue("rbF5471_E"))
						{
							this.addElement("d5471/f5471_sche.html");
							this.addElement("d5471/f5471_sche2.html");
						}
						if (this.HasFieldValue("rbF5471_F"))
						{
							this.addElement("d5471/f5471_schf.html");
						}
						if (this.HasFieldValue("rbF5471_G"))
						{
							this.addElement("d5471/f5471_schg.html");
						}
						if (this.HasFieldValue("rbF5471_H"))
						{
							this.addElement("d5471/f5471_schh.html");
						}
						if (this.HasFieldValue("rbF5471_I"))
						{
							this.addElement("d5471/f5471_schi.html");
						}
						if (this.HasFieldValue("rbF5471_J"))
						{
							this.addElement("d5471/f5471_schj1.html");
						}
						if (this.HasFieldValue("rbF5471_M"))
						{
							this.addElement("d5471/f5471_schm.html");
						}
						if (this.HasFieldValue("rbF5471_N"))
						{
							this.addElement("d5471/f5471_schn.html");
						}
						if (this.HasFieldValue("rbF5471_O"))
						{
							this.addElement("d5471/f5471_scho.html");
						}
					}
					if (this.HasFieldValue("rbF5472"))
					{
						this.addElement("d5472/f5472.html");
						this.addElement("d5472/f5472_partii.html");
						this.addElement("d5472/f5472_partiii.html");
						this.addElement("d5472/f5472_p2.html");
					}
					if (this.HasFieldValue("rbF5712A"))
					{
						this.addElement("d5712a/f5712a.html");
					}
					if (this.HasFieldValue("rbF1120SH"))
					{
						this.addElement("d1120_schedule_h/f1120_schedule_h.html");
					}
					if (this.HasFieldValue("rbF851"))
					{
						this.addElement("d851/f851.html");
						this.addElement("d851/f851parti_iit.html");
						this.addElement("d851/f851partiii.html");
						this.addElement("d851/f851partiiit.html");
						this.addElement("d851/f851partiv.html");
					}
					if (this.HasFieldValue("rbF1122"))
					{
						this.addElement("d1122/f1122.html");
					}
					// Same three-way choice as in the POL block, so a return reaching this point
					// ends this block with one of the three f8453c pages.
					if (this.HasFieldValue("rbFPREP") && this.HasFieldValue("rbFESERVICES"))
					{
						this.addElement("d1120/f8453c_e.html");
					}
					else
					{
						if (this.HasFieldValue("rbFPREP"))
						{
							this.addElement("d1120/f8453c_p.html");
						}
						else
						{
							this.addElement("d1120/f8453c_o.html");
						}
					}
					if (this.HasFieldValue("rbF8453_0200"))
					{
						this.addElement("d1120/f8050.html");
					}
					if (this.HasFieldValue("rbF8453_0220"))
					{
						this.addElement("d1120/f8453c_pay.html");
					}
				}
			}
			// Runs after whichever of the three blocks was chosen, so it applies to all of them.
			if (this.HasFieldValue("rbF2220"))
			{
				this.addElement("d2220/f2220.html");
				this.addElement("d2220/f2220_p2.html");
				// Example: rbF2220_0300 set and rbF2220_0310 empty yields f2220, f2220_p2,
				// f2220_ai, f2220_aiii, f2220_p3, f2220_p4.
				if (this.HasFieldValue("rbF2220_0300"))
				{
					this.addElement("d2220/f2220_ai.html");
				}
				if (this.HasFieldValue("rbF2220_0310"))
				{
					this.addElement("d2220/f2220_aii.html");
				}
				// Added once when either sub-field is set; with both set it still appears once,
				// after f2220_ai and f2220_aii.
				if (this.HasFieldValue("rbF2220_0300") || this.HasFieldValue("rbF2220_0310"))
				{
					this.addElement("d2220/f2220_aiii.html");
				}
				// These two pages close the rbF2220 group whenever it is included.
				this.addElement("d2220/f2220_p3.html");
				this.addElement("d2220/f2220_p4.html");
			}
			// The whole section, including its lead page, is skipped when
			// DalraRenApplet.offlineflag is true.
			if (!DalraRenApplet.offlineflag)
			{
				this.addElement("dstates/fstatesc.html");
				// Each of these fields is checked independently, so several of the pages can be
				// added, always in the order of these checks.
				if (this.HasFieldValue("rbFAL"))
				{
					this.addElement("dal/falc.html");
				}
				if (this.HasFieldValue("rbFAK"))
				{
					this.addElement("dak/fakc.html");
				}
				if (this.HasFieldValue("rbFAR"))
				{
					this.addElement("dar/farc.html");
				}
				if (this.HasFieldValue("rbFAZ"))
				{
					this.addElement("daz/fazc.html");
				}
				if (this.HasFieldValue("rbFCA"))
				{
					this.addElement("dca/fcac.html");
				}
				if (this.HasFieldValue("rbFCO"))
				{
					this.addElement("dco/fcoc.html");
				}
				if (this.HasFieldValue("rbFCT"))
				{
					this.addElement("dct/fctc.html");
				}
				if (this.HasFieldValue("rbFDE"))
				{
					this.addElement("dde/fdec.html");
				}
				if (this.HasFieldValue("rbFDC"))
				{
					this.addElement("ddc/fdcc.html");
				}
				if (this.HasFieldValue("rbFFL"))
				{
					this.addElement("dfl/fflc.html");
				}
				if (this.HasFieldValue("rbFGA"))
				{
					this.addElement("dga/fgac.html");
				}
				if (this.HasFieldValue("rbFHI"))
				{
					this.addElement("dhi/fhic.html");
				}
				if (this.HasFieldValue("rbFID"))
				{
					this.addElement("did/fidc.html");
				}
				if (this.HasFieldValue("rbFIL"))
				{
					this.addElement("dil/filc.html");
				}
				if (this.HasFieldValue("rbFIN"))
				{
					this.addElement("din/finc.html");
				}
				if (this.HasFieldValue("rbFIA"))
				{
					this.addElement("dia/fiac.html");
				}
				if (this.HasFieldValue("rbFKS"))
				{
					this.addElement("dks/fksc.html");
				}
				if (this.HasFieldValue("rbFKY"))
				{
					this.addElement("dky/fkyc.html");
				}
				if (this.HasFieldValue("rbFLA"))
				{
					this.addElement("dla/flac.html");
				}
				if (this.HasFieldValue("rbFME"))
				{
					this.addElement("dme/fmec.html");
				}
				if (this.HasFieldValue("rbFMH"))
				{
					this.addElement("dmh/fmhc.html");
				}
				if (this.HasFieldValue("rbFMD"))
				{
					this.addElement("dmd/fmdc.html");
				}
				if (this.HasFieldValue("rbFMA"))
				{
					this.addElement("dma/fmac.html");
				}
				if (this.HasFieldValue("rbFMI"))
				{
					this.addElement("dmi/fmic.html");
				}
				if (this.HasFieldValue("rbFMN"))
				{
					this.addElement("dmn/fmnc.html");
				}
				if (this.HasFieldValue("rbFMS"))
				{
					this.addElement("dms/fmsc.html");
				}
				if (this.HasFieldValue("rbFMO"))
				{
					this.addElement("dmo/fmoc.html");
				}
				if (this.HasFieldValue("rbFMT"))
				{
					this.addElement("dmt/fmtc.html");
				}
				if (this.HasFieldValue("rbFNE"))
				{
					this.addElement("dne/fnec.html");
				}
				if (this.HasFieldValue("rbFNV"))
				{
					this.addElement("dnv/fnvc.html");
				}
				if (this.HasFieldValue("rbFNH"))
				{
					this.addElement("dnh/fnhc.html");
				}
				if (this.HasFieldValue("rbFNJ"))
				{
					this.addElement("dnj/fnjc.html");
				}
				if (this.HasFieldValue("rbFNM"))
				{
					this.addElement("dnm/fnmc.html");
				}
				if (this.HasFieldValue("rbFNY"))
				{
					this.addElement("dny/fnyc.html");
				}
				if (this.HasFieldValue("rbFNC"))
				{
					this.addElement("dnc/fncc.html");
				}
				if (this.HasFieldValue("rbFND"))
				{
					this.addElement("dnd/fndc.html");
				}
				if (this.HasFieldValue("rbFOH"))
				{
					this.addElement("doh/fohc.html");
				}
				if (this.HasFieldValue("rbFOK"))
				{
					this.addElement("dok/fokc.html");
				}
				if (this.HasFieldValue("rbFOR"))
				{
					this.addElement("dor/forc.html");
				}
				if (this.HasFieldValue("rbFPA"))
				{
					this.addElement("dpa/fpac.html");
				}
				if (this.HasFieldValue("rbFRI"))
				{
					this.addElement("dri/fric.html");
				}
				if (this.HasFieldValue("rbFSC"))
				{
					this.addElement("dsc/fscc.html");
				}
				if (this.HasFieldValue("rbFSD"))
				{
					this.addElement("dsd/fsdc.html");
				}
				if (this.HasFieldValue("rbFTN"))
				{
					this.addElement("dtn/ftnc.html");
				}
				if (this.HasFieldValue("rbFTX"))
				{
					this.addElement("dtx/ftxc.html");
				}
				if (this.HasFieldValue("rbFUT"))
				{
					this.addElement("dut/futc.html");
				}
				if (this.HasFieldValue("rbFVT"))
				{
					this.addElement("dvt/fvtc.html");
				}
				if (this.HasFieldValue("rbFVA"))
				{
					this.addElement("dva/fvac.html");
				}
				if (this.HasFieldValue("rbFWA"))
				{
					this.addElement("dwa/fwac.html");
				}
				if (this.HasFieldValue("rbFWV"))
				{
					this.addElement("dwv/fwvc.html");
				}
				if (this.HasFieldValue("rbFWI"))
				{
					this.addElement("dwi/fwic.html");
				}
				if (this.HasFieldValue("rbFWY"))
				{
					this.addElement("dwy/fwyc.html");
				}
				// rbFSTATE_DDEP takes precedence: with both fields set, only fstatedep is added.
				if (this.HasFieldValue("rbFSTATE_DDEP"))
				{
					this.addElement("dstates/fstatedep.html");
				}
				else
				{
					if (this.HasFieldValue("rbFSTATE_DPAY"))
					{
						this.addElement("dstates/fstatepay.html");
					}
				}
			}
			// Requires both fields; either one alone adds nothing here.
			if (this.HasFieldValue("rbFPREP") && this.HasFieldValue("rbFESERVICES"))
			{
				this.addElement("deserv/fbill.html");
			}
			// Closing entry, identical to the first, so a call to setTr always adds this path at
			// both ends of what it appends.
			this.addElement("default.html");
		}
		
		/// <summary>
		/// Returns true whenever the text from getField differs ordinally from the empty string, so
		/// any content at all, even "0" or "false", counts as set. setTr uses it for every decision
		/// except the P-prefixed names passed to setBoolean.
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
		
		public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
		{
		}
		
		/// <summary>
		/// Returns the shared static array itself rather than a copy, so a caller that changes an
		/// element changes it for every instance.
		/// </summary>
		public virtual string[] iformnames()
		{
			string[] a = Dalraren.@base.f1120NavMove2009.formnames;
			return a;
		}
	}
}
