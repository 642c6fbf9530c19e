/*
 * Builds, for one return, the ordered list of page paths a user steps through. The object is
 * itself a java.util.Vector, and setTr fills it by appending paths. setTr stores the passed
 * Properties, then checks one selection flag after another through IsFieldSet and appends each
 * selected form's pages in a fixed order, opening and closing the list with the same default page.
 * IsFieldSet turns the value getField returns into a yes or no. The static Group flags are copied
 * into per-instance iGroup fields at construction, and iformnames hands back the shared static
 * formnames array.
 */
using System;

namespace Dalraren.@base
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f990NavMove2009 : java.util.Vector, NavMove {
		/// <summary>
		/// Holds the Properties passed to setTr. It is assigned on the first line of setTr, before
		/// any IsFieldSet call, and stays null until setTr runs.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties FormProperties;
		/// <summary>
		/// Class-wide flags shared by every instance. The constructor reads them once, so setting
		/// one here affects only objects constructed afterwards.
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
		/// Per-object snapshot of the matching static GroupN flag, taken in the constructor. Later
		/// changes to the static field do not reach an existing object, and setTr does not read
		/// these.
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
		/// Shared by all instances and returned by iformnames. As a static array field it is null
		/// until some code assigns it.
		/// </summary>
		public static System.String[] formnames;
		/// <summary>
		/// Copies each of the nine static flags, Group2 to Group10, into its instance twin. The
		/// Vector starts empty and is filled only by setTr.
		/// </summary>
		public f990NavMove2009()
		{
			this.iGroup2 = Dalraren.@base.f990NavMove2009.Group2;
			this.iGroup3 = Dalraren.@base.f990NavMove2009.Group3;
			this.iGroup4 = Dalraren.@base.f990NavMove2009.Group4;
			this.iGroup5 = Dalraren.@base.f990NavMove2009.Group5;
			this.iGroup6 = Dalraren.@base.f990NavMove2009.Group6;
			this.iGroup7 = Dalraren.@base.f990NavMove2009.Group7;
			this.iGroup8 = Dalraren.@base.f990NavMove2009.Group8;
			this.iGroup9 = Dalraren.@base.f990NavMove2009.Group9;
			this.iGroup10 = Dalraren.@base.f990NavMove2009.Group10;
		}

		/// <summary>
		/// Appends the page list for the selections in p1, in code order, which is the order the
		/// vector keeps. Nothing is cleared first, so a second call adds a second full sequence
		/// after the first. A sub-part flag is consulted only inside its parent form's block, so
		/// rbF990SC_IA without rbF990SC adds no page. Worked case: with only rbF990EZ and rbF990SA
		/// set, the list is default, name/address, f990, the ten EZ pages, five Schedule A pages,
		/// f8453eo and default again, twenty entries.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			this.FormProperties = p1;
			// The same default page is appended again as the last step, so each sequence both
			// starts and ends with it and holds it twice.
			this.addElement("default.html");
			this.addElement("dnameaddress.html");
			// These three pages open the list whatever the flags say.
			this.addElement("d990ez/f990.html");
			// The preparer page does not depend on which main form is chosen. When rbFPREP is set,
			// it sits right after the main page.
			if (IsFieldSet("rbFPREP"))
			{
				this.addElement("d990ez/f990_prep.html");
			}
			// The main form's pages come from one branch at most. rbF990EZ wins if set, even when
			// rbF990PF is also set. Otherwise the full-form pages are used unless rbF990PF is set,
			// in which case neither block adds anything here.
			if (IsFieldSet("rbF990EZ"))
			{
				// The form-selection page appears in both branches, so it is present whenever
				// either branch runs. The EZ branch adds ten pages in all.
				this.addElement("d990ez/f990_formselection.html");
				this.addElement("d990ez/f990ez_p1.html");
				this.addElement("d990ez/f990ez_p2.html");
				this.addElement("d990ez/f990ez_p3.html");
				this.addElement("d990ez/f990ez_partiii.html");
				this.addElement("d990ez/f990ez_pivm.html");
				this.addElement("d990ez/f990ez_p5.html");
				this.addElement("d990ez/f990ez_p6.html");
				this.addElement("d990ez/f990ez_pvi50.html");
				this.addElement("d990ez/f990ez_pvi51.html");
			}
			else if (!(IsFieldSet("rbF990PF")))
			{
				// Reached only when neither rbF990EZ nor rbF990PF is set. This branch adds fifteen
				// pages: the selection page plus fourteen full-form pages.
				this.addElement("d990ez/f990_formselection.html");
				this.addElement("d990/f990_p1.html");
				this.addElement("d990/f990_p3.html");
				this.addElement("d990/f990_p3_4a.html");
				this.addElement("d990/f990_p4.html");
				this.addElement("d990/f990_p4a.html");
				this.addElement("d990/f990_p5.html");
				this.addElement("d990/f990_p6.html");
				this.addElement("d990/f990_p7.html");
				this.addElement("d990/f990_p7l.html");
				this.addElement("d990/f990_p7t.html");
				this.addElement("d990/f990_p8.html");
				this.addElement("d990/f990_p9.html");
				this.addElement("d990/f990_p10.html");
				this.addElement("d990/f990_p11.html");
			}
			// Schedules follow the main form in a fixed order, each guarded by its own flag. A
			// schedule's pages therefore land after every earlier schedule's, whatever order the
			// flags were chosen in.
			if (IsFieldSet("rbF990SA"))
			{
				this.addElement("d990_schedule_a/f990_schedule_a.html");
				this.addElement("d990_schedule_a/f990sa_partis.html");
				this.addElement("d990_schedule_a/f990a_2.html");
				this.addElement("d990_schedule_a/f990a_3.html");
				this.addElement("d990_schedule_a/f990a_4.html");
			}
			if (IsFieldSet("rbF990SB"))
			{
				this.addElement("d990_schedule_b/f990_schedule_b.html");
				this.addElement("d990_schedule_b/f990sb_parti.html");
				this.addElement("d990_schedule_b/f990sb_partii.html");
				this.addElement("d990_schedule_b/f990sb_partiii.html");
			}
			// Schedule C adds its cover page and then one page per chosen part. With rbF990SC and
			// only rbF990SC_IIB set, the list gains f990_schedule_c and f990sc_partiib.
			if (IsFieldSet("rbF990SC"))
			{
				this.addElement("d990_schedule_c/f990_schedule_c.html");
				if (IsFieldSet("rbF990SC_IA"))
				{
					this.addElement("d990_schedule_c/f990sc_partia.html");
				}
				if (IsFieldSet("rbF990SC_IB"))
				{
					this.addElement("d990_schedule_c/f990sc_partib.html");
				}
				if (IsFieldSet("rbF990SC_IC"))
				{
					// Part IC is the one Schedule C part that brings two pages.
					this.addElement("d990_schedule_c/f990sc_partic.html");
					this.addElement("d990_schedule_c/f990sc_partic5.html");
				}
				if (IsFieldSet("rbF990SC_IIA"))
				{
					this.addElement("d990_schedule_c/f990sc_partiia.html");
				}
				if (IsFieldSet("rbF990SC_IIB"))
				{
					this.addElement("d990_schedule_c/f990sc_partiib.html");
				}
				if (IsFieldSet("rbF990SC_IIIA"))
				{
					this.addElement("d990_schedule_c/f990sc_partiiia.html");
				}
				if (IsFieldSet("rbF990SC_IIIB"))
				{
					this.addElement("d990_schedule_c/f990sc_partiiib.html");
				}
				if (IsFieldSet("rbF990SC_IV"))
				{
					this.addElement("d990_schedule_c/f990sc_partiv.html");
				}
			}
			if (IsFieldSet("rbF990SD"))
			{
				this.addElement("d990_schedule_d/f990_schedule_d.html");
				if (IsFieldSet("rbF990SD_I"))
				{
					this.addElement("d990_schedule_d/f990sd_parti.html");
				}
				if (IsFieldSet("rbF990SD_II"))
				{
					this.addElement("d990_schedule_d/f990sd_partii.html");
				}
				if (IsFieldSet("rbF990SD_III"))
				{
					this.addElement("d990_schedule_d/f990sd_partiii.html");
				}
				if (IsFieldSet("rbF990SD_IV"))
				{
					this.addElement("d990_schedule_d/f990sd_partiv.html");
				}
				if (IsFieldSet("rbF990SD_V"))
				{
					this.addElement("d990_schedule_d/f990sd_partv.html");
				}
				if (IsFieldSet("rbF990SD_VI"))
				{
					this.addElement("d990_schedule_d/f990sd_partvi.html");
				}
				// Parts VII to X each add a second page listed before the part page itself, so the
				// t-suffixed page precedes its partner.
				if (IsFieldSet("rbF990SD_VII"))
				{
					this.addElement("d990_schedule_d/f990sd_partviit.html");
					this.addElement("d990_schedule_d/f990sd_partvii.html");
				}
				if (IsFieldSet("rbF990SD_VIII"))
				{
					this.addElement("d990_schedule_d/f990sd_partviiit.html");
					this.addElement("d990_schedule_d/f990sd_partviii.html");
				}
				if (IsFieldSet("rbF990SD_IX"))
				{
					this.addElement("d990_schedule_d/f990sd_partixt.html");
					this.addElement("d990_schedule_d/f990sd_partix.html");
				}
				if (IsFieldSet("rbF990SD_X"))
				{
					this.addElement("d990_schedule_d/f990sd_partxt.html");
					this.addElement("d990_schedule_d/f990sd_partx.html");
				}
				if (IsFieldSet("rbF990SD_XI"))
				{
					this.addElement("d990_schedule_d/f990sd_partxi.html");
				}
				if (IsFieldSet("rbF990SD_XII"))
				{
					this.addElement("d990_schedule_d/f990sd_partxii.html");
				}
				if (IsFieldSet("rbF990SD_XIII"))
				{
					this.addElement("d990_schedule_d/f990sd_partxiii.html");
				}
				if (IsFieldSet("rbF990SD_XIV"))
				{
					this.addElement("d990_schedule_d/f990sd_partxiv.html");
				}
			}
			if (IsFieldSet("rbF990SE"))
			{
				this.addElement("d990_schedule_e/f990_schedule_e.html");
			}
			if (IsFieldSet("rbF990SF"))
			{
				this.addElement("d990_schedule_f/f990_schedule_f.html");
				this.addElement("d990_schedule_f/f990sf_parti.html");
				this.addElement("d990_schedule_f/f990sf_partii.html");
				this.addElement("d990_schedule_f/f990sf_partiii.html");
				this.addElement("d990_schedule_f/f990sf_partiv.html");
			}
			if (IsFieldSet("rbF990SG"))
			{
				this.addElement("d990_schedule_g/f990_schedule_g.html");
				this.addElement("d990_schedule_g/f990g_part1_2b.html");
				this.addElement("d990_schedule_g/f990g_part2.html");
				this.addElement("d990_schedule_g/f990g_part3.html");
			}
			if (IsFieldSet("rbF990SH"))
			{
				this.addElement("d990_schedule_h/f990_schedule_h.html");
				if (IsFieldSet(""))
				{
					this.addElement("d990_schedule_h/f990sh_parti.html");
				}
				if (IsFieldSet("rbF990H_II"))
				{
					this.addElement("d990_schedule_h/f990sh_partii.html");
				}
				if (IsFieldSet("rbF990H_III"))
				{
					this.addElement("d990_schedule_h/f990sh_partiii.html");
				}
				if (IsFieldSet("rbF990H_IV"))
				{
					this.addElement("d990_schedule_h/f990sh_partiv.html");
				}
				if (IsFieldSet(""))
				{
					this.addElement("d990_schedule_h/f990sh_partv.html");
				}
				if (IsFieldSet("rbF990H_VI"))
				{
					this.addElement("d990_schedule_h/f990sh_partvi.html");
				}
			}
			if (IsFieldSet("rbF990SI"))
			{
				this.addElement("d990_schedule_i/f990_schedule_i.html");
				this.addElement("d990_schedule_i/f990si_partii.html");
				this.addElement("d990_schedule_i/f990si_partiii.html");
				this.addElement("d990_schedule_i/f990si_partiv.html");
			}
			if (IsFieldSet("rbF990SJ"))
			{
				this.addElement("d990_schedule_j/f990_schedule_j1.html");
				this.addElement("d990_schedule_j/f990j_1.html");
				this.addElement("d990_schedule_j/f990j_2.html");
			}
			if (IsFieldSet("rbF990SK"))
			{
				this.addElement("d990_schedule_k/f990_schedule_k.html");
			}
			if (IsFieldSet("rbF990SL"))
			{
				this.addElement("d990_schedule_l/f990_schedule_l.html");
				if (IsFieldSet("rbF990SL_I"))
				{
					this.addElement("d990_schedule_l/f990sl_parti.html");
				}
				if (IsFieldSet("rbF990SL_II"))
				{
					this.addElement("d990_schedule_l/f990sl_partii.html");
				}
				if (IsFieldSet("rbF990SL_III"))
				{
					this.addElement("d990_schedule_l/f990sl_partiii.html");
				}
				if (IsFieldSet("rbF990SL_IV"))
				{
					this.addElement("d990_schedule_l/f990sl_partiv.html");
				}
			}
			if (IsFieldSet("rbF990SM"))
			{
				this.addElement("d990_schedule_m/f990_schedule_m.html");
				this.addElement("d990_schedule_m/f990m_1.html");
			}
			if (IsFieldSet("rbF990SN"))
			{
				this.addElement("d990_schedule_n/f990_schedule_n.html");
				if (IsFieldSet("rbF990SN_I"))
				{
					this.addElement("d990_schedule_n/f990sn_parti.html");
				}
				if (IsFieldSet("rbF990SN_I"))
				{
					this.addElement("d990_schedule_n/f990sn_partit.html");
				}
				if (IsFieldSet("rbF990SN_II"))
				{
					this.addElement("d990_schedule_n/f990sn_partii.html");
				}
				if (IsFieldSet("rbF990SN_II"))
				{
					this.addElement("d990_schedule_n/f990sn_partiit.html");
				}
				if (IsFieldSet("rbF990SN_III"))
				{
					this.addElement("d990_schedule_n/f990sn_partiii.html");
				}
			}
			if (IsFieldSet("rbF990SO"))
			{
				this.addElement("d990_schedule_o/f990_schedule_o.html");
			}
			if (IsFieldSet("rbF990SR"))
			{
				this.addElement("d990_schedule_r/f990_schedule_r.html");
				if (IsFieldSet("rbF990SR_I"))
				{
					this.addElement("d990_schedule_r/f990sr_parti.html");
				}
				if (IsFieldSet("rbF990SR_II"))
				{
					this.addElement("d990_schedule_r/f990sr_partii.html");
				}
				if (IsFieldSet("rbF990SR_III"))
				{
					this.addElement("d990_schedule_r/f990sr_partiii.html");
				}
				if (IsFieldSet("rbF990SR_IV"))
				{
					this.addElement("d990_schedule_r/f990sr_partiv.html");
				}
				// Part V adds two pages in a row; the other Schedule R parts add one each.
				if (IsFieldSet("rbF990SR_V"))
				{
					this.addElement("d990_schedule_r/f990sr_partv.html");
					this.addElement("d990_schedule_r/f990sr_partva.html");
				}
				if (IsFieldSet("rbF990SR_VI"))
				{
					this.addElement("d990_schedule_r/f990sr_partvi.html");
				}
			}
			// Other forms follow all schedules, each behind its own flag and added in code order.
			// A form with several pages adds them all together.
			if (IsFieldSet("rbF2439"))
			{
				this.addElement("d2439/f2439.html");
			}
			if (IsFieldSet("rbF4684"))
			{
				this.addElement("d4684/f4684.html");
				this.addElement("d4684/f4684pb1.html");
				this.addElement("d4684/f4684pb2.html");
			}
			if (IsFieldSet("rbF4797"))
			{
				this.addElement("d4797/f4797.html");
				this.addElement("d4797/f4797ii.html");
				this.addElement("d4797/f4797t.html");
				this.addElement("d4797/f4797p2.html");
				this.addElement("d4797/f4797p2t.html");
			}
			if (IsFieldSet("rbFSCHF"))
			{
				this.addElement("d1040_schedule_f/f1040_schedule_f.html");
			}
			if (IsFieldSet("rbF8833"))
			{
				this.addElement("d8833/f8833.html");
			}
			if (IsFieldSet("rbF926"))
			{
				this.addElement("d926/f926.html");
			}
			if (IsFieldSet("rbF970"))
			{
				this.addElement("d970/f970.html");
			}
			if (IsFieldSet("rbF3468"))
			{
				this.addElement("d3468/f3468.html");
			}
			if (IsFieldSet("rbF5471"))
			{
				// When Form 5471 is selected, its first two pages are always added, then one page
				// per chosen schedule letter, with two for E.
				this.addElement("d5471/f5471.html");
				this.addElement("d5471/f5471_p1.html");
				if (IsFieldSet("rbF5471_A"))
				{
					this.addElement("d5471/f5471_scha.html");
				}
				if (IsFieldSet("rbF5471_B"))
				{
					this.addElement("d5471/f5471_schb.html");
				}
				if (IsFieldSet("rbF5471_C"))
				{
					this.addElement("d5471/f5471_schc.html");
				}
				if (IsFieldSet("rbF5471_E"))
				{
					this.addElement("d5471/f5471_sche.html");
					this.addElement("d5471/f5471_sche2.html");
				}
				if (IsFieldSet("rbF5471_F"))
				{
					this.addElement("d5471/f5471_schf.html");
				}
				if (IsFieldSet("rbF5471_G"))
				{
					this.addElement("d5471/f5471_schg.html");
				}
				if (IsFieldSet("rbF5471_H"))
				{
					this.addElement("d5471/f5471_schh.html");
				}
				if (IsFieldSet("rbF5471_I"))
				{
					this.addElement("d5471/f5471_schi.html");
				}
				if (IsFieldSet("rbF5471_J"))
				{
					this.addElement("d5471/f5471_schj1.html");
				}
				if (IsFieldSet("rbF5471_M"))
				{
					this.addElement("d5471/f5471_schm.html");
				}
				if (IsFieldSet("rbF5471_N"))
				{
					this.addElement("d5471/f5471_schn.html");
				}
				if (IsFieldSet("rbF5471_O"))
				{
					this.addElement("d5471/f5471_scho.html");
				}
			}
			if (IsFieldSet("rbF5884"))
			{
				this.addElement("d5884/f5884.html");
			}
			if (IsFieldSet("rbF6478"))
			{
				this.addElement("d6478/f6478.html");
			}
			if (IsFieldSet("rbF6765"))
			{
				this.addElement("d6765/f6765.html");
			}
			// Form 6781 adds its main page and then up to three part pages, one per part flag.
			if (IsFieldSet("rbF6781"))
			{
				this.addElement("d6781/f6781.html");
				if (IsFieldSet("rbF6781_I"))
				{
					this.addElement("d6781/f6781p1.html");
				}
				if (IsFieldSet("rbF6781_II"))
				{
					this.addElement("d6781/f6781p2.html");
				}
				if (IsFieldSet("rbF6781_III"))
				{
					this.addElement("d6781/f6781p3.html");
				}
			}
			if (IsFieldSet("rbF8586"))
			{
				this.addElement("d8586/f8586.html");
			}
			if (IsFieldSet("rbF8609A"))
			{
				this.addElement("d8609/f8609.html");
			}
			if (IsFieldSet("rbF8621"))
			{
				this.addElement("d8621/f8621.html");
				this.addElement("d8621/f8621p1.html");
				this.addElement("d8621/f8621p2.html");
				this.addElement("d8621/f8621p3.html");
				this.addElement("d8621/f8621p4.html");
				this.addElement("d8621/f8621p5.html");
			}
			if (IsFieldSet("rbF8697"))
			{
				this.addElement("d8697/f8697.html");
				if (IsFieldSet("rbF8697_I"))
				{
					this.addElement("d8697/f8697p1.html");
				}
				if (IsFieldSet("rbF8697_II"))
				{
					this.addElement("d8697/f8697p2.html");
				}
			}
			if (IsFieldSet("rbF8820"))
			{
				this.addElement("d8820/f8820.html");
			}
			if (IsFieldSet("rbF8824"))
			{
				this.addElement("d8824/f8824.html");
				this.addElement("d8824/f8824p2.html");
			}
			if (IsFieldSet("rbF8825"))
			{
				this.addElement("d8825/f8825.html");
				this.addElement("d8825/f8825t.html");
			}
			if (IsFieldSet("rbF8826"))
			{
				this.addElement("d8826/f8826.html");
			}
			if (IsFieldSet("rbF8834"))
			{
				this.addElement("d8834/f8834.html");
			}
			if (IsFieldSet("rbF8835"))
			{
				this.addElement("d8835/f8835.html");
			}
			if (IsFieldSet("rbF8844"))
			{
				this.addElement("d8844/f8844.html");
			}
			if (IsFieldSet("rbF8845"))
			{
				this.addElement("d8845/f8845.html");
			}
			if (IsFieldSet("rbF8846"))
			{
				this.addElement("d8846/f8846.html");
			}
			if (IsFieldSet("rbF8847"))
			{
				this.addElement("d8847/f8847.html");
			}
			if (IsFieldSet("rbF8860"))
			{
				this.addElement("d8860/f8860.html");
			}
			if (IsFieldSet("rbF8861"))
			{
				this.addElement("d8861/f8861.html");
			}
			if (IsFieldSet("rbF8864"))
			{
				this.addElement("d8864/f8864.html");
			}
			if (IsFieldSet("rbF8874"))
			{
				this.addElement("d8874/f8874.html");
			}
			if (IsFieldSet("rbF8881"))
			{
				this.addElement("d8881/f8881.html");
			}
			if (IsFieldSet("rbF8882"))
			{
				this.addElement("d8882/f8882.html");
			}
			if (IsFieldSet("rbF8886"))
			{
				this.addElement("d8886/f8886.html");
				this.addElement("d8886/f8886_p2.html");
			}
			if (IsFieldSet("rbF8896"))
			{
				this.addElement("d8896/f8896.html");
			}
			if (IsFieldSet("rbF8906"))
			{
				this.addElement("d8906/f8906.html");
			}
			if (IsFieldSet("rbF8907"))
			{
				this.addElement("d8907/f8907.html");
			}
			if (IsFieldSet("rbF8908"))
			{
				this.addElement("d8908/f8908.html");
			}
			if (IsFieldSet("rbF8910"))
			{
				this.addElement("d8910/f8910.html");
			}
			if (IsFieldSet("rbF8911"))
			{
				this.addElement("d8911/f8911.html");
			}
			if (IsFieldSet("rbF8912"))
			{
				this.addElement("d8912/f8912.html");
			}
			if (IsFieldSet("rbF8275"))
			{
				this.addElement("d8275/f8275.html");
				this.addElement("d8275/f8275pg2.html");
			}
			if (IsFieldSet("rbF8275R"))
			{
				this.addElement("d8275-r/f8275_r.html");
				this.addElement("d8275-r/f8275rpg2.html");
			}
			if (IsFieldSet("rbF4255"))
			{
				this.addElement("d4255/f4255.html");
			}
			if (IsFieldSet("rbF8866"))
			{
				this.addElement("d8866/f8866.html");
			}
			// Added on every call whatever the flags are. It sits after all form pages and before
			// the two optional pages below and the closing default page.
			this.addElement("d990ez/f8453eo.html");
			// These two checks are independent; with both flags set, f8050 comes before
			// f8453eo_pay.
			if (IsFieldSet("rbF8453_0200"))
			{
				this.addElement("d990ez/f8050.html");
			}
			if (IsFieldSet("rbF8453_0220"))
			{
				this.addElement("d990ez/f8453eo_pay.html");
			}
			// Closes the list with the same page it opened with.
			this.addElement("default.html");
		}

		/// <summary>
		/// Returns true when getField gives back anything other than an empty string for the name.
		/// String.CompareOrdinal orders null before any string, so a null result also counts as
		/// set; only an exact empty string gives false.
		/// </summary>
		public virtual bool IsFieldSet(System.String booleanfieldname)
		{
			var a = false;
			if (System.String.CompareOrdinal(getField(booleanfieldname), "") != 0)
			{
				a = true;
			}
			bool b = a;
			return b;		
		}

		/// <summary>
		/// Returns the static formnames reference itself, not a copy. Every instance hands out the
		/// same array, and changes made through it are seen by all.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] a = Dalraren.@base.f990NavMove2009.formnames;
			return a;		
		}

	} // class f990NavMove2009
} // namespace Dalraren.@base
