/*
 * Builds the ordered list of HTML page paths for one return. setTr stores the given Properties and
 * appends paths to this Vector: a fixed core of pages is always added, and each optional group is
 * added only when IsFieldSet reports its rb-prefixed selector as set. For many optional groups
 * whose selector is not set, it calls setBoolean with a P-prefixed name and false instead. Nested
 * tests mean a sub-page is checked only when its parent selector is set. The static Group flags
 * are shared by all instances and copied once per object by the constructor, and iformnames hands
 * back the shared static formnames array.
 */
namespace Dalraren.@base
{
	public partial class f1040NavMove2003 : java.util.Vector,
		Dalraren.@base.NavMove
   {
		/// <summary>
		/// Holds the Properties passed to setTr, which is the only place in this class that assigns
		/// it. As a reference field it stays null until setTr runs.
		/// </summary>
		public Dalraren.@base.Properties FormProperties;

		/// <summary>
		/// Static flags shared by every instance. Changing one only affects objects built
		/// afterwards, because the constructor reads these values once.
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
		/// Per-instance snapshot of the matching static GroupN flags, taken at construction. Later
		/// writes to the static fields do not change these.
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
		/// Copies each static GroupN into iGroupN, pairing 2 with 2 through 10 with 10. The
		/// snapshot reflects the static values at the moment this object is created.
		/// </summary>
		public f1040NavMove2003()
		{
			iGroup2 = Dalraren.@base.f1040NavMove2003.Group2;
			iGroup3 = Dalraren.@base.f1040NavMove2003.Group3;
			iGroup4 = Dalraren.@base.f1040NavMove2003.Group4;
			iGroup5 = Dalraren.@base.f1040NavMove2003.Group5;
			iGroup6 = Dalraren.@base.f1040NavMove2003.Group6;
			iGroup7 = Dalraren.@base.f1040NavMove2003.Group7;
			iGroup8 = Dalraren.@base.f1040NavMove2003.Group8;
			iGroup9 = Dalraren.@base.f1040NavMove2003.Group9;
			iGroup10 = Dalraren.@base.f1040NavMove2003.Group10;
		}	//  f1040NavMove2003()

		/// <summary>
		/// Fills this Vector with page paths in the order they are presented. addElement always
		/// appends to the end, so the order of the blocks below is the order of the pages, and
		/// moving a block moves its pages. Nothing is removed first, so a second call on the same
		/// object appends a second full sequence after the first. The list begins and ends with
		/// default.html, so that path appears twice.
		/// </summary>
		public virtual void  setTr (Dalraren.@base.Properties p1)
		{
			FormProperties = p1;
			// First entry. The same path is appended again as the last entry at the end of this
			// method.
			addElement ("default.html");

			// These pages, like the other unconditional addElement calls between the optional
			// blocks, are added whatever the selectors hold.
			addElement ("dnameaddress.html");
			addElement ("d1040/f1040.html");
			addElement ("d1040/f1040_info.html");
			// Typical optional block: a set selector appends its page, and an unset one leads to
			// setBoolean with the matching P name and false. For example, with rbFPREP unset the
			// list so far is default.html, dnameaddress.html, f1040.html, f1040_info.html.
			if(IsFieldSet("rbFPREP"))
			{
				addElement ("d1040prep/f1040_prep.html");
			}
			else
			{
				setBoolean ("PPREP", false);
			}
			// Blocks with no else branch only append a page, so an unset selector here leaves no
			// other trace.
			if(IsFieldSet("rbF1040_DEP"))
			{
				addElement ("d1040/f1040_dep.html");
			}
			// Unconditional page, placed after the optional dependents page whether or not that
			// page was added.
			addElement ("d1040/f1040_exemp.html");
			if(IsFieldSet("rbF2120"))
			{
				addElement ("d2120/f2120.html");
			}
			else
			{
				setBoolean ("P2120", false);
			}
			if(IsFieldSet("rbFEIC"))
			{
				addElement ("d1040_schedule_eic/f1040_schedule_eic.html");
			}
			else
			{
				setBoolean ("PEIC", false);
			}
			// Start of the income section. The worksheet and wage pages that follow are each
			// tested on their own, so any mix of them can appear, always in this order.
			addElement ("d1040/f1040_income.html");
			if(IsFieldSet("rbFWL10"))
			{
				addElement ("d1040/f1040_wl10.html");
			}
			if(IsFieldSet("rbFWL16"))
			{
				addElement ("d1040/f1040_wl16.html");
			}
			if(IsFieldSet("rbFWL20"))
			{
				addElement ("d1040/f1040_wl20.html");
			}
			if(IsFieldSet("rbFW2"))
			{
				addElement ("dw-2/fw_2.html");
			}
			if(IsFieldSet("rbFW2GU"))
			{
				addElement ("dw-2gu/fw_2gu.html");
			}
			if(IsFieldSet("rbFW2G"))
			{
				addElement ("dw-2g/fw_2gi.html");
			}
			// The plain and S-suffixed 4563 blocks are separate tests, so both pages, either one,
			// or neither can be added.
			if(IsFieldSet("rbF4563"))
			{
				addElement ("d4563/f4563.html");
			}
			else
			{
				setBoolean ("P4563", false);
			}
			if(IsFieldSet("rbF4563S"))
			{
				addElement ("d4563/f4563s.html");
			}
			else
			{
				setBoolean ("P4563S", false);
			}
			// A set selector adds all three pages together, with no per-page test inside the
			// block.
			if(IsFieldSet("rbF5074"))
			{
				addElement ("d5074/f5074.html");
				addElement ("d5074/f5074p2.html");
				addElement ("d5074/f5074p3.html");
			}
			else
			{
				setBoolean ("P5074", false);
			}
			// The three Schedule B pages are added as a unit, in the order shown.
			if(IsFieldSet("rbFSCHB"))
			{
				addElement("d1040_schedule_b/f1040_schedule_b.html");
				addElement("d1040_schedule_b/f1040_schedule_bd.html");
				addElement("d1040_schedule_b/f1040_schedule_bt.html");
			}
			else
			{
				setBoolean ("PSCHB", false);
			}

			if(IsFieldSet("rbF8815"))
			{
				addElement ("d8815/f8815.html");
			}
			else
			{
				setBoolean ("P8815", false);
			}
			if(IsFieldSet("rbF8814"))
			{
				addElement ("d8814/f8814.html");
			}
			else
			{
				setBoolean ("P8814", false);
			}
			if(IsFieldSet(""))
			{
				addElement ("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
			}
			else
			{
				setBoolean ("PSCHCEZ", false);
			}
			if(IsFieldSet(""))
			{
				addElement ("d1040_schedule_c-ez/f1040_schedule_c_ezs.html");
			}
			else
			{
				setBoolean ("PSCHCEZS", false);
			}
			// Only the ci page is added for this selector, with no further sub-selectors.
			if(IsFieldSet("rbFSCHC"))
			{
				addElement("d1040_schedule_c/f1040_schedule_ci.html");
			}
			else
			{
				setBoolean ("PSCHC", false);
			}
			// All three pages are added together when the selector is set.
			if(IsFieldSet("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			else
			{
				setBoolean ("P4684", false);
			}
			if(IsFieldSet("rbF6252"))
			{
				addElement ("d6252/f6252.html");
			}
			else
			{
				setBoolean ("P6252", false);
			}
			if(IsFieldSet("rbF8824"))
			{
				addElement ("d8824/f8824.html");
			}
			else
			{
				setBoolean ("P8824", false);
			}
			// Five pages are added as one unit, with the two t-suffixed pages interleaved after
			// their parts.
			if(IsFieldSet("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}
			else
			{
				setBoolean ("P4797", false);
			}
			// Sub-pages are tested only when rbF6781 is set. With rbF6781 and only rbF6781_II set,
			// the block adds f6781.html then f6781p2.html. A set rbF6781_I with an unset rbF6781
			// adds nothing.
			if(IsFieldSet("rbF6781"))
			{
				addElement("d6781/f6781.html");
				if(IsFieldSet("rbF6781_I"))
				{
					addElement("d6781/f6781p1.html");
				}
				if(IsFieldSet("rbF6781_II"))
				{
					addElement("d6781/f6781p2.html");
				}
				if(IsFieldSet("rbF6781_III"))
				{
					addElement("d6781/f6781p3.html");
				}
			}
			else
			{
				setBoolean ("P6781", false);
			}
			// Four pages are added together. The d4 page and its worksheet pages sit two levels
			// deep, so they need both rbFSCHD and rbFSCHD_IV set. With rbFSCHD_IV unset,
			// rbFSCHD_WL19 and the other worksheet selectors are not even checked.
			if(IsFieldSet("rbFSCHD"))
			{
				addElement ("d1040_schedule_d/f1040_schedule_d.html");
				addElement ("d1040_schedule_d/f1040_schedule_d1.html");
				addElement ("d1040_schedule_d/f1040_schedule_d2.html");
				addElement ("d1040_schedule_d/f1040_schedule_d3.html");
				if(IsFieldSet("rbFSCHD_IV"))
				{
					addElement ("d1040_schedule_d/f1040_schedule_d4.html");
					if(IsFieldSet("rbFSCHD_WL19"))
					{
						addElement("d1040_schedule_d/fschdwl19.html");
					}
					if(IsFieldSet("rbFSCHD_WL20"))
					{
						addElement("d1040_schedule_d/fschdwl20.html");
					}
					if(IsFieldSet("rbF1040_WL3143"))
					{
						addElement ("d1040_schedule_d/fschdwl3143.html");
					}
					if(IsFieldSet("rbF1040_WL35"))
					{
						addElement ("d1040_schedule_d/fschdwl35.html");
					}
					if(IsFieldSet("rbF1040_WL53"))
					{
						addElement("d1040_schedule_d/fschdwl53.html");
					}
				}
			}
			else
			{
				setBoolean ("PSCHD", false);
			}

			if(IsFieldSet("rbFSCHE"))
			{
				addElement("d1040_schedule_e/f1040_schedule_e.html");
				if(IsFieldSet("rbFSCHE_I"))
				{
					addElement("d1040_schedule_e/f1040_schedule_ei.html");
					addElement("d1040_schedule_e/f1040_schedule_eit.html");
				}
				if(IsFieldSet("rbFSCHE_II"))
				{
					addElement("d1040_schedule_e/f1040_schedule_eii.html");
					addElement("d1040_schedule_e/f1040_schedule_eiit.html");
				}
				if(IsFieldSet("rbFSCHE_III"))
				{
					addElement ("d1040_schedule_e/f1040_schedule_eiii.html");
				}
				if(IsFieldSet("rbFSCHE_IV"))
				{
					addElement ("d1040_schedule_e/f1040_schedule_eiv.html");
				}
				if(IsFieldSet("rbFSCHE_V"))
				{
					addElement ("d1040_schedule_e/f1040_schedule_ev.html");
				}
			}
			else
			{
				setBoolean ("PSCHE", false);
			}
			if(IsFieldSet("rbFSCHF"))
			{
				addElement ("d1040_schedule_f/f1040_schedule_f.html");
			}
			else
			{
				setBoolean ("PSCHF", false);
			}

			// Independent of the Schedule F block above, so either, both or neither page can be
			// added.
			if(IsFieldSet("rbF4835"))
			{
				addElement ("d4835/f4835.html");
			}
			else
			{
				setBoolean ("P4835", false);
			}
			if(IsFieldSet("rbF8582"))
			{
				addElement ("d8582/f8582.html");
			}
			else
			{
				setBoolean ("P8582", false);
			}
			// crp5 is appended whenever rbF8582CR is set, between the optional part IV and part VI
			// pages, since there is no selector test around it.
			if(IsFieldSet("rbF8582CR"))
			{
				addElement ("d8582-cr/f8582_cr.html");
				if(IsFieldSet("rbF8582CR_I"))
				{
					addElement ("d8582-cr/f8582_crp1.html");
				}
				if(IsFieldSet("rbF8582CR_II"))
				{
					addElement ("d8582-cr/f8582_crp2.html");
				}
				if(IsFieldSet("rbF8582CR_III"))
				{
					addElement ("d8582-cr/f8582_crp3.html");
				}
				if(IsFieldSet("rbF8582CR_IV"))
				{
					addElement ("d8582-cr/f8582_crp4.html");
				}
				addElement ("d8582-cr/f8582_crp5.html");
				if(IsFieldSet("rbF8582CR_VI"))
				{
					addElement ("d8582-cr/f8582_crp6.html");
				}
			}
			else
			{
				setBoolean ("P8582CR", false);
			}
			// The EZ selector and its S-suffixed counterpart each add four pages as a unit, and
			// both sets can appear together.
			if(IsFieldSet("rbF2555Z"))
			{
				addElement ("d2555-ez/f2555_ez.html");
				addElement ("d2555-ez/f2555_ezp2.html");
				addElement ("d2555-ez/f2555_ezp3.html");
				addElement ("d2555-ez/f2555_ezp4.html");
			}
			if(IsFieldSet("rbF2555ZS"))
			{
				addElement ("d2555-ez/f2555_ezs.html");
				addElement ("d2555-ez/f2555_ezp2s.html");
				addElement ("d2555-ez/f2555_ezp3s.html");
				addElement ("d2555-ez/f2555_ezp4s.html");
			}
			// p4 is unconditional inside this block, so the shortest output for a set rbF2555 is
			// f2555.html followed by f2555p4.html. The other parts are inserted around it in roman
			// order.
			if(IsFieldSet("rbF2555"))
			{
				addElement ("d2555/f2555.html");
				if(IsFieldSet("rbF2555_II"))
				{
					addElement ("d2555/f2555p2.html");
				}
				if(IsFieldSet("rbF2555_III"))
				{
					addElement ("d2555/f2555p3.html");
				}
				addElement ("d2555/f2555p4.html");
				if(IsFieldSet("rbF2555_V"))
				{
					addElement ("d2555/f2555p5.html");
				}
				if(IsFieldSet("rbF2555_VI"))
				{
					addElement ("d2555/f2555p6.html");
				}
				if(IsFieldSet("rbF2555_VII"))
				{
					addElement ("d2555/f2555p7.html");
				}
				if(IsFieldSet("rbF2555_VIII"))
				{
					addElement ("d2555/f2555p8.html");
				}
				if(IsFieldSet("rbF2555_IX"))
				{
					addElement ("d2555/f2555p9.html");
				}
			}
			// Uses the rbF2555S_ selectors and s-suffixed pages, with p4s always added once
			// rbF2555S is set.
			if(IsFieldSet("rbF2555S"))
			{
				addElement ("d2555/f2555s.html");
				if(IsFieldSet("rbF2555S_II"))
				{
					addElement ("d2555/f2555p2s.html");
				}
				if(IsFieldSet("rbF2555S_III"))
				{
					addElement ("d2555/f2555p3s.html");
				}
				addElement ("d2555/f2555p4s.html");
				if(IsFieldSet(""))
				{
					addElement ("d2555/f2555p5s.html");
				}
				if(IsFieldSet("rbF2555S_VI"))
				{
					addElement ("d2555/f2555p6s.html");
				}
				if(IsFieldSet("rbF2555S_VII"))
				{
					addElement ("d2555/f2555p7s.html");
				}
				if(IsFieldSet("rbF2555S_VIII"))
				{
					addElement ("d2555/f2555p8s.html");
				}
				if(IsFieldSet("rbF2555S_IX"))
				{
					addElement ("d2555/f2555p9s.html");
				}
			}
			if(IsFieldSet("rbF1099RI"))
			{
				addElement ("d1099-r/f1099_ri.html");
			}
			// Unconditional start of the adjustments section. The pages that follow depend on
			// their own selectors.
			addElement ("d1040/f1040_adjust.html");
			if(IsFieldSet("rbF2439"))
			{
				addElement ("d2439/f2439.html");
			}
			if(IsFieldSet("rbFWL24"))
			{
				addElement ("d1040/f1040_wl24.html");
			}
			// The three part pages are considered only when rbF8606 is set, and always come after
			// f8606.html.
			if(IsFieldSet("rbF8606"))
			{
				addElement ("d8606/f8606.html");
				if(IsFieldSet("rbF8606_I"))
				{
					addElement ("d8606/f8606p1.html");
				}
				if(IsFieldSet("rbF8606_II"))
				{
					addElement ("d8606/f8606p2.html");
				}
				if(IsFieldSet("rbF8606_III"))
				{
					addElement ("d8606/f8606p3.html");
				}
			}
			if(IsFieldSet("rbF8606S"))
			{
				addElement ("d8606/f8606s.html");
				if(IsFieldSet(""))
				{
					addElement ("d8606/f8606p1s.html");
				}
				if(IsFieldSet("rbF8606S_II"))
				{
					addElement ("d8606/f8606p2s.html");
				}
				if(IsFieldSet("rbF8606S_III"))
				{
					addElement ("d8606/f8606p3s.html");
				}
			}
			// The plain and S-suffixed pages are separate tests, each with its own P name passed
			// to setBoolean when unset.
			if(IsFieldSet("rbF4970"))
			{
				addElement ("d4970/f4970.html");
			}
			else
			{
				setBoolean ("P4970", false);
			}
			if(IsFieldSet("rbF4970S"))
			{
				addElement ("d4970/f4970s.html");
			}
			else
			{
				setBoolean ("P4970S", false);
			}
			// The base page comes first, and parts II and III are optional additions after it.
			if(IsFieldSet("rbF4972"))
			{
				addElement ("d4972/f4972.html");
				if(IsFieldSet("rbF4972_II"))
				{
					addElement ("d4972/f4972p2.html");
				}
				if(IsFieldSet("rbF4972_III"))
				{
					addElement ("d4972/f4972p3.html");
				}
			}
			else
			{
				setBoolean ("P4972", false);
			}
			if(IsFieldSet("rbF4972S"))
			{
				addElement ("d4972/f4972s.html");
				if(IsFieldSet("rbF4972S_II"))
				{
					addElement ("d4972/f4972p2s.html");
				}
				if(IsFieldSet("rbF4972S_III"))
				{
					addElement ("d4972/f4972p3s.html");
				}
			}
			else
			{
				setBoolean ("P4972S", false);
			}
			// Each of the seven parts is tested independently, so any subset can appear, always in
			// roman order after f5329.html.
			if(IsFieldSet("rbF5329"))
			{
				addElement ("d5329/f5329.html");
				if(IsFieldSet("rbF5329_I"))
				{
					addElement ("d5329/f5329p1.html");
				}
				if(IsFieldSet("rbF5329_II"))
				{
					addElement ("d5329/f5329p2.html");
				}
				if(IsFieldSet("rbF5329_III"))
				{
					addElement ("d5329/f5329p3.html");
				}
				if(IsFieldSet("rbF5329_IV"))
				{
					addElement ("d5329/f5329p4.html");
				}
				if(IsFieldSet("rbF5329_V"))
				{
					addElement ("d5329/f5329p5.html");
				}
				if(IsFieldSet("rbF5329_VI"))
				{
					addElement ("d5329/f5329p6.html");
				}
				if(IsFieldSet("rbF5329_VII"))
				{
					addElement ("d5329/f5329p7.html");
				}
			}
			else
			{
				setBoolean ("P5329", false);
			}
			// Tested with the same rbF5329_ part selectors as the block above. Each part chosen
			// there therefore also gets its s-suffixed page here when rbF5329S is set.
			if(IsFieldSet("rbF5329S"))
			{
				addElement ("d5329/f5329s.html");
				if(IsFieldSet("rbF5329_I"))
				{
					addElement ("d5329/f5329p1s.html");
				}
				if(IsFieldSet("rbF5329_II"))
				{
					addElement ("d5329/f5329p2s.html");
				}
				if(IsFieldSet("rbF5329_III"))
				{
					addElement ("d5329/f5329p3s.html");
				}
				if(IsFieldSet("rbF5329_IV"))
				{
					addElement ("d5329/f5329p4s.html");
				}
				if(IsFieldSet("rbF5329_V"))
				{
					addElement ("d5329/f5329p5s.html");
				}
				if(IsFieldSet("rbF5329_VI"))
				{
					addElement ("d5329/f5329p6s.html");
				}
				if(IsFieldSet("rbF5329_VII"))
				{
					addElement ("d5329/f5329p7s.html");
				}
			}
			else
			{
				setBoolean ("P5329S", false);
			}
			if(IsFieldSet("rbFWL25"))
			{
				addElement ("d1040/f1040_wl25.html");
			}
			if(IsFieldSet("rbFWL26"))
			{
				addElement ("d1040/f1040_wl26.html");
			}
			if(IsFieldSet(""))
			{
				addElement ("d1040_schedule_se/f1040_schedule_se.html");
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschsea.html");
				}
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschseb.html");
				}
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschsebii.html");
				}
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschsebiif.html");
				}
			}
			else
			{
				setBoolean ("PSCHSE", false);
			}
			if(IsFieldSet(""))
			{
				addElement ("d1040_schedule_se/f1040_schedule_ses.html");
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschseas.html");
				}
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschsebs.html");
				}
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschsebiis.html");
				}
				if(IsFieldSet(""))
				{
					addElement ("d1040_schedule_se/fschsebiifs.html");
				}
			}
			else
			{
				setBoolean ("PSCHSES", false);
			}
			if(IsFieldSet("rbFWL29"))
			{
				addElement ("d1040/f1040_wl29.html");
			}
			// Unconditional start of the tax section.
			addElement ("d1040/f1040_tax.html");
			if(IsFieldSet("rbFSCHA"))
			{
				addElement ("d1040_schedule_a/f1040_schedule_a.html");
			}
			else
			{
				setBoolean ("PSCHA", false);
			}
			// Tested on its own rather than inside the rbFSCHA block, so this page can appear even
			// when rbFSCHA is unset.
			if(IsFieldSet("rbFWL28A"))
			{
				addElement ("d1040_schedule_a/fscha_wl28.html");
			}
			if(IsFieldSet("rbF3903"))
			{
				addElement ("d3903/f3903.html");
			}
			else
			{
				setBoolean ("P3903", false);
			}
			if(IsFieldSet("rbF4952"))
			{
				addElement ("d4952/f4952.html");
			}
			else
			{
				setBoolean ("P4952", false);
			}
			// Inside part II, IIB wins: with both rbF2106_IIB and rbF2106_IIC set, only
			// f2106p2b.html is added. rbF2106_IID is checked only on the IIC path, and its page
			// then comes before f2106p2c.html. For example, with II, IIC and IID set the block
			// gives f2106.html, f2106p2.html, f2106p2d.html, f2106p2c.html.
			if(IsFieldSet("rbF2106"))
			{
				addElement ("d2106/f2106.html");
				if(IsFieldSet("rbF2106_II"))
				{
					addElement ("d2106/f2106p2.html");
					if(IsFieldSet("rbF2106_IIB"))
					{
						addElement ("d2106/f2106p2b.html");
					}
					else if(IsFieldSet("rbF2106_IIC"))
					{
						if(IsFieldSet("rbF2106_IID"))
						{
							addElement ("d2106/f2106p2d.html");
						}
						addElement ("d2106/f2106p2c.html");
					}
				}
			}
			// Same branching as the block above, driven by the rbF2106S_ selectors and adding
			// sp-prefixed pages.
			if(IsFieldSet("rbF2106S"))
			{
				addElement ("d2106/f2106s.html");
				if(IsFieldSet("rbF2106S_II"))
				{
					addElement ("d2106/f2106sp2.html");
					if(IsFieldSet("rbF2106S_IIB"))
					{
						addElement ("d2106/f2106sp2b.html");
					}
					else if(IsFieldSet("rbF2106S_IIC"))
					{
						if(IsFieldSet("rbF2106S_IID"))
						{
							addElement ("d2106/f2106sp2d.html");
						}
						addElement ("d2106/f2106sp2c.html");
					}
				}
			}
			// The EZ pages are independent of the full 2106 blocks, so both kinds can be added for
			// the same return.
			if(IsFieldSet("rbF2106Z"))
			{
				addElement ("d2106ez/f2106ez.html");
			}
			if(IsFieldSet("rbF2106ZS"))
			{
				addElement ("d2106ez/f2106ezs.html");
			}
			// Five pages are added as one unit when the selector is set.
			if(IsFieldSet("rbF8283"))
			{
				addElement ("d8283/f8283.html");
				addElement ("d8283/f8283sap2.html");
				addElement ("d8283/f8283sbi.html");
				addElement ("d8283/f8283sbii.html");
				addElement ("d8283/f8283sbiv.html");
			}
			else
			{
				setBoolean ("P8283", false);
			}
			if(IsFieldSet("rbFWL37"))
			{
				addElement ("d1040/f1040_wl37.html");
			}
			if(IsFieldSet("rbFWL39"))
			{
				addElement ("d1040/f1040_wl39.html");
			}
			if(IsFieldSet("rbFSCHJ"))
			{
				addElement ("d1040_schedule_j/f1040_schedule_j.html");
			}
			else
			{
				setBoolean ("PSCHJ", false);
			}
			if(IsFieldSet("rbFWL41"))
			{
				addElement ("d1040/f1040_wl41.html");
			}
			if(IsFieldSet("rbFWL42"))
			{
				addElement ("d1040/f1040_wl42.html");
			}
			if(IsFieldSet("rbF6251"))
			{
				addElement ("d6251/f6251.html");
				addElement ("d6251/f6251p2.html");
				addElement ("d6251/f6251p3.html");
			}
			else
			{
				setBoolean ("P6251", false);
			}
			if(IsFieldSet("rbF8615"))
			{
				addElement ("d8615/f8615.html");
			}
			else
			{
				setBoolean ("P8615", false);
			}
			// Unconditional start of the credits section.
			addElement ("d1040/f1040_credits.html");
			// f2441ii.html is added on both branches, and rbFSCH2_0101 only decides whether
			// f2441iii.html comes before it. Set gives f2441.html, f2441iii.html, f2441ii.html.
			// Unset gives f2441.html, f2441ii.html.
			if(IsFieldSet("rbF2441"))
			{
				addElement ("d2441/f2441.html");
				if(IsFieldSet("rbFSCH2_0101"))
				{
					addElement ("d2441/f2441iii.html");
					addElement ("d2441/f2441ii.html");
				}
				else
				{
					addElement ("d2441/f2441ii.html");
				}
			}
			else
			{
				setBoolean ("P2441", false);
			}
			if(IsFieldSet("rbF1116"))
			{
				addElement ("d1116/f1116.html");
				addElement ("d1116/f1116p3t.html");
				addElement ("d1116/f1116p4t.html");
			}
			else
			{
				setBoolean ("P1116", false);
			}

			// riii always follows the base page. rii is inserted between them only when
			// rbFSCH3_0092 is set.
			if(IsFieldSet("rbFSCHR"))
			{
				addElement ("d1040_schedule_r/f1040_schedule_r.html");
				if(IsFieldSet("rbFSCH3_0092"))
				{
					addElement ("d1040_schedule_r/f1040_schedule_rii.html");
				}
				addElement ("d1040_schedule_r/f1040_schedule_riii.html");
			}
			else
			{
				setBoolean ("PSCHR", false);
			}
			if(IsFieldSet("rbF8611"))
			{
				addElement ("d8611/f8611.html");
			}
			// The selectors tested from here through rbF8882 are read again in the rbF3800 else
			// branch further down, where they add second pages.
			if(IsFieldSet("rbF3468"))
			{
				addElement ("d3468/f3468.html");
			}
			else
			{
				setBoolean ("P3468", false);
			}
			if(IsFieldSet("rbF5884"))
			{
				addElement ("d5884/f5884.html");
			}
			else
			{
				setBoolean ("P5884", false);
			}
			if(IsFieldSet("rbF6478"))
			{
				addElement ("d6478/f6478.html");
			}
			else
			{
				setBoolean ("P6478", false);
			}
			if(IsFieldSet("rbF6765"))
			{
				addElement ("d6765/f6765.html");
			}
			else
			{
				setBoolean ("P6765", false);
			}
			if(IsFieldSet("rbF8586"))
			{
				addElement ("d8586/f8586.html");
			}
			else
			{
				setBoolean ("P8586", false);
			}
			if(IsFieldSet("rbF8594"))
			{
				addElement ("d8594/f8594.html");
				addElement ("d8594/f8594p2.html");
				addElement ("d8594/f8594p3.html");
			}
			else
			{
				setBoolean ("P8594", false);
			}
			if(IsFieldSet("rbF8609"))
			{
				addElement ("d8609/f8609.html");
				addElement ("d8609/f8609p2.html");
				addElement ("d8609/f8609sa.html");
			}
			else
			{
				setBoolean ("P8609", false);
			}
			if(IsFieldSet("rbF8621"))
			{
				addElement ("d8621/f8621.html");
				addElement ("d8621/f8621p1.html");
				addElement ("d8621/f8621p2.html");
				addElement ("d8621/f8621p3.html");
				addElement ("d8621/f8621p4.html");
				addElement ("d8621/f8621p5.html");
			}
			else
			{
				setBoolean ("P8621", false);
			}
			if(IsFieldSet("rbF8689"))
			{
				addElement ("d8689/f8689.html");
				addElement ("d8689/f8689p2.html");
				addElement ("d8689/f8689p3.html");
				addElement ("d8689/f8689p4.html");
			}
			else
			{
				setBoolean ("P8689", false);
			}
			if(IsFieldSet("rbF8697"))
			{
				addElement ("d8697/f8697.html");
				if(IsFieldSet("rbF8697_I"))
				{
					addElement ("d8697/f8697p1.html");
				}
				if(IsFieldSet("rbF8697_II"))
				{
					addElement ("d8697/f8697p2.html");
				}
			}
			else
			{
				setBoolean ("P8697", false);
			}
			if(IsFieldSet("rbF8801"))
			{
				addElement ("d8801/f8801.html");
				addElement ("d8801/f8801p2.html");
			}
			else
			{
				setBoolean ("P8801", false);
			}
			if(IsFieldSet("rbF8820"))
			{
				addElement ("d8820/f8820.html");
			}
			else
			{
				setBoolean ("P8820", false);
			}
			if(IsFieldSet("rbF8826"))
			{
				addElement ("d8826/f8826.html");
			}
			else
			{
				setBoolean ("P8826", false);
			}
			if(IsFieldSet("rbF8828"))
			{
				addElement ("d8828/f8828.html");
				addElement ("d8828/f8828p2.html");
			}
			else
			{
				setBoolean ("P8828", false);
			}
			if(IsFieldSet("rbF8830"))
			{
				addElement ("d8830/f8830.html");
			}
			else
			{
				setBoolean ("P8830", false);
			}
			if(IsFieldSet("rbF8834"))
			{
				addElement ("d8834/f8834.html");
				addElement ("d8834/f8834p2.html");
			}
			else
			{
				setBoolean ("P8834", false);
			}
			if(IsFieldSet("rbF8835"))
			{
				addElement ("d8835/f8835.html");
			}
			else
			{
				setBoolean ("P8835", false);
			}
			if(IsFieldSet("rbF8844"))
			{
				addElement ("d8844/f8844.html");
			}
			else
			{
				setBoolean ("P8844", false);
			}
			if(IsFieldSet("rbF8845"))
			{
				addElement ("d8845/f8845.html");
			}
			else
			{
				setBoolean ("P8845", false);
			}
			if(IsFieldSet("rbF8846"))
			{
				addElement ("d8846/f8846.html");
			}
			else
			{
				setBoolean ("P8846", false);
			}
			if(IsFieldSet("rbF8847"))
			{
				addElement ("d8847/f8847.html");
			}
			else
			{
				setBoolean ("P8847", false);
			}
			// Sub-pages use the rbF8853_A, _B and _C selectors. Part A adds three pages at once.
			if(IsFieldSet("rbF8853"))
			{
				addElement ("d8853/f8853.html");
				if(IsFieldSet("rbF8853_A"))
				{
					addElement ("d8853/f8853sap1.html");
					addElement ("d8853/f8853sap2.html");
					addElement ("d8853/f8853sap3.html");
				}
				if(IsFieldSet("rbF8853_B"))
				{
					addElement ("d8853/f8853sb.html");
				}
				if(IsFieldSet("rbF8853_C"))
				{
					addElement ("d8853/f8853sc.html");
				}
			}
			if(IsFieldSet("rbF8853S"))
			{
				addElement ("d8853/f8853s.html");
				if(IsFieldSet("rbF8853_A"))
				{
					addElement ("d8853/f8853sap1s.html");
					addElement ("d8853/f8853sap2s.html");
					addElement ("d8853/f8853sap3s.html");
				}
				if(IsFieldSet("rbF8853_B"))
				{
					addElement ("d8853/f8853sbs.html");
				}
				if(IsFieldSet("rbF8853_C"))
				{
					addElement ("d8853/f8853scs.html");
				}
			}
			else
			{
				setBoolean ("P8853", false);
			}
			if(IsFieldSet("rbF8859"))
			{
				addElement ("d8859/f8859.html");
			}
			else
			{
				setBoolean ("P8859", false);
			}
			if(IsFieldSet("rbF8860"))
			{
				addElement ("d8860/f8860.html");
				addElement ("d8860/f8860p2.html");
			}
			else
			{
				setBoolean ("P8860", false);
			}
			if(IsFieldSet("rbF8861"))
			{
				addElement ("d8861/f8861.html");
			}
			else
			{
				setBoolean ("P8861", false);
			}
			// The three part pages are considered only inside this block, after the base page.
			if(IsFieldSet("rbF8863"))
			{
				addElement ("d8863/f8863.html");
				if(IsFieldSet("rbF8863_I"))
				{
					addElement ("d8863/f8863p1.html");
				}
				if(IsFieldSet("rbF8863_II"))
				{
					addElement ("d8863/f8863p2.html");
				}
				if(IsFieldSet("rbF8863_III"))
				{
					addElement ("d8863/f8863p3.html");
				}
			}
			else
			{
				setBoolean ("P8863", false);
			}
			if(IsFieldSet("rbF8880"))
			{
				addElement ("d8880/f8880.html");
			}
			else
			{
				setBoolean ("P8880", false);
			}

			if(IsFieldSet("rbFWL49"))
			{
				addElement ("d1040/f1040_wl49.html");
			}
			if(IsFieldSet("rbF8839"))
			{
				addElement ("d8839/f8839.html");
				addElement ("d8839/f8839p2.html");
				addElement ("d8839/f8839p3.html");
			}
			else
			{
				setBoolean ("P8839", false);
			}
			if(IsFieldSet("rbF8396"))
			{
				addElement ("d8396/f8396.html");
			}
			if(IsFieldSet("rbF8812"))
			{
				addElement ("d8812/f8812.html");
			}
			else
			{
				setBoolean ("P8812", false);
			}
			// Within part II, IIA takes precedence over IIB. fschhp3.html is appended after
			// whichever of the two applies, or directly after fschhp2.html when neither is set.
			if(IsFieldSet("rbFSCHH"))
			{
				addElement ("d1040_schedule_h/f1040_schedule_h.html");
				if(IsFieldSet("rbFSCHH_I"))
				{
					addElement ("d1040_schedule_h/fschhp1.html");
				}
				if(IsFieldSet("rbFSCHH_II"))
				{
					addElement ("d1040_schedule_h/fschhp2.html");
					if(IsFieldSet("rbFSCHH_IIA"))
					{
						addElement ("d1040_schedule_h/fschhp2a.html");
					}
					else if(IsFieldSet("rbFSCHH_IIB"))
					{
						addElement ("d1040_schedule_h/fschhp2b.html");
					}
					addElement ("d1040_schedule_h/fschhp3.html");
				}
			}
			else
			{
				setBoolean ("PSCHH", false);
			}
			if(IsFieldSet("rbF8866"))
			{
				addElement ("d8866/f8866.html");
			}
			else
			{
				setBoolean ("P8866", false);
			}
			// p2 and p4 are always added with the base page. p3 sits between them only when
			// rbF8873_III is set.
			if(IsFieldSet("rbF8873"))
			{
				addElement ("d8873/f8873.html");
				addElement ("d8873/f8873p2.html");
				if(IsFieldSet("rbF8873_III"))
				{
					addElement ("d8873/f8873p3.html");
				}
				addElement ("d8873/f8873p4.html");
			}
			else
			{
				setBoolean ("P8873", false);
			}
			if(IsFieldSet("rbF8874"))
			{
				addElement ("d8874/f8874.html");
			}
			if(IsFieldSet("rbF8881"))
			{
				addElement ("d8881/f8881.html");
			}
			else
			{
				setBoolean ("P8881", false);
			}
			if(IsFieldSet("rbF8882"))
			{
				addElement ("d8882/f8882.html");
			}
			else
			{
				setBoolean ("P8882", false);
			}
			if(IsFieldSet("rbF8884"))
			{
				addElement ("d8884/f8884.html");
				addElement ("d8884/f8884p2.html");
			}
			else
			{
				setBoolean ("P8884", false);
			}
			if(IsFieldSet("rbF8885"))
			{
				addElement ("d8885/f8885.html");
			}
			else
			{
				setBoolean ("P8885", false);
			}
			// Nine independent part tests, so any subset of part pages can follow f4136.html, in
			// roman order.
			if(IsFieldSet("rbF4136"))
			{
				addElement ("d4136/f4136.html");
				if(IsFieldSet("rbF4136_I"))
				{
					addElement ("d4136/f4136p1.html");
				}
				if(IsFieldSet("rbF4136_II"))
				{
					addElement ("d4136/f4136p2.html");
				}
				if(IsFieldSet("rbF4136_III"))
				{
					addElement ("d4136/f4136p3.html");
				}
				if(IsFieldSet("rbF4136_IV"))
				{
					addElement ("d4136/f4136p4.html");
				}
				if(IsFieldSet("rbF4136_V"))
				{
					addElement ("d4136/f4136p5.html");
				}
				if(IsFieldSet("rbF4136_VI"))
				{
					addElement ("d4136/f4136p6.html");
				}
				if(IsFieldSet("rbF4136_VII"))
				{
					addElement ("d4136/f4136p7.html");
				}
				if(IsFieldSet("rbF4136_VIII"))
				{
					addElement ("d4136/f4136p8.html");
				}
				if(IsFieldSet("rbF4136_IX"))
				{
					addElement ("d4136/f4136p9.html");
				}
			}
			// The two branches exclude each other. With rbF3800 set, only f3800.html and
			// f3800p2.html are added and none of the per-credit pages below. Otherwise each credit
			// selector that is set adds its own second page from d3800. For example, rbF3800 unset
			// with rbF5884 and rbF8820 set appends f5884p2.html then f8820p2.html.
			if(IsFieldSet("rbF3800"))
			{
				addElement ("d3800/f3800.html");
				addElement ("d3800/f3800p2.html");
			}
			else
			{
				// The order here differs from the order of the credit blocks above; for example,
				// rbF8861 comes right after rbF5884. The second pages therefore follow this
				// sequence, not the earlier one.
				if(IsFieldSet("rbF3468"))
				{
					addElement ("d3800/f3468p2.html");
				}
				if(IsFieldSet("rbF5884"))
				{
					addElement ("d3800/f5884p2.html");
				}
				if(IsFieldSet("rbF8861"))
				{
					addElement ("d3800/f8861p2.html");
				}
				if(IsFieldSet("rbF6478"))
				{
					addElement ("d3800/f6478p2.html");
				}
				if(IsFieldSet("rbF6765"))
				{
					addElement ("d3800/f6765p2.html");
				}
				if(IsFieldSet("rbF8586"))
				{
					addElement ("d3800/f8586p2.html");
				}
				if(IsFieldSet("rbF8830"))
				{
					addElement ("d3800/f8830p2.html");
				}
				if(IsFieldSet("rbF8826"))
				{
					addElement ("d3800/f8826p2.html");
				}
				if(IsFieldSet("rbF8835"))
				{
					addElement ("d3800/f8835p2.html");
				}
				if(IsFieldSet("rbF8845"))
				{
					addElement ("d3800/f8845p2.html");
				}
				if(IsFieldSet("rbF8846"))
				{
					addElement ("d3800/f8846p2.html");
				}
				if(IsFieldSet("rbF8820"))
				{
					addElement ("d3800/f8820p2.html");
				}
				if(IsFieldSet("rbF8847"))
				{
					addElement ("d3800/f8847p2.html");
				}
				if(IsFieldSet("rbF8874"))
				{
					addElement ("d3800/f8874p2.html");
				}
				if(IsFieldSet("rbF8881"))
				{
					addElement ("d3800/f8881p2.html");
				}
				if(IsFieldSet("rbF8882"))
				{
					addElement ("d3800/f8882p2.html");
				}
			}
			// Unconditional pages opening the other-taxes section. The two optional worksheets
			// after them are tested separately.
			addElement ("d1040/f1040_othertax.html");
			addElement ("d1040/f1040_wl63.html");

			if(IsFieldSet("rbFWL63A"))
			{
				addElement ("d1040/f1040_wl63a.html");
			}
			if(IsFieldSet("rbFWL63B"))
			{
				addElement ("d1040/f1040_wl63b.html");
			}
			// Unconditional start of the payments section.
			addElement ("d1040/f1040_payments.html");
			if(IsFieldSet("rbF4137"))
			{
				addElement ("d4137/f4137.html");
			}
			else
			{
				setBoolean ("P4137", false);
			}
			if(IsFieldSet("rbF4137S"))
			{
				addElement ("d4137/f4137s.html");
			}
			else
			{
				setBoolean ("P4137S", false);
			}
			// Unconditional page, followed by optional statement and disclosure forms.
			addElement ("d1040/f1040_info2.html");
			if(IsFieldSet("rbF1310"))
			{
				addElement ("d1310/f1310.html");
			}
			else
			{
				setBoolean ("P1310", false);
			}
			if(IsFieldSet("rbF8082"))
			{
				addElement ("d8082/f8082.html");
				addElement ("d8082/f8082p2.html");
				addElement ("d8082/f8082p3.html");
			}
			else
			{
				setBoolean ("P8082", false);
			}
			if(IsFieldSet("rbF8275"))
			{
				addElement ("d8275/f8275.html");
				addElement ("d8275/f8275pg2.html");
			}
			else
			{
				setBoolean ("P8275", false);
			}
			if(IsFieldSet("rbF8271"))
			{
				addElement ("d8271/f8271.html");
			}
			else
			{
				setBoolean ("P8271", false);
			}
			if(IsFieldSet("rbF8275R"))
			{
				addElement ("d8275-r/f8275_r.html");
				addElement ("d8275-r/f8275rpg2.html");
			}
			else
			{
				setBoolean ("P8275R", false);
			}
			if(IsFieldSet("rbF8862"))
			{
				addElement ("d8862/f8862.html");
			}
			// Always appended, after all optional form blocks and before the authorization, refund
			// and payment pages.
			addElement ("d8453ol/f8453ol.html");
			if(IsFieldSet("rbFAUTH"))
			{
				addElement ("d8453ol/f8583ol_auth.html");
			}
			// Needs both conditions: a positive mF1040_1270 value and a set rbF8453_0010. A value
			// of 0 or below skips the page even when the selector is set. Because &&
			// short-circuits, IsFieldSet is not called when the first test fails.
			if(getLong ("mF1040_1270") > 0 && IsFieldSet("rbF8453_0010"))
			{
				addElement ("d1040refund/f1040_refund.html");
			}
			// Two pages are always added. Part III adds one more, and the AI and IV selectors each
			// add two.
			if(IsFieldSet("rbF2210"))
			{
				addElement ("d2210/f2210.html");
				addElement ("d2210/f2210_p2.html");
				if(IsFieldSet("rbF2210_III"))
				{
					addElement ("d2210/f2210_p3.html");
				}
				if(IsFieldSet("rbF2210_AI"))
				{
					addElement ("d2210/f2210_pai1.html");
					addElement ("d2210/f2210_pai2.html");
				}
				if(IsFieldSet("rbF2210_IV"))
				{
					addElement ("d2210/f2210_p4a.html");
					addElement ("d2210/f2210_p4b.html");
				}
			}
			if(IsFieldSet("rbF2210F"))
			{
				addElement ("d2210f/f2210f.html");
			}
			// Same two-part test as the refund page, using mF1040_1290 and rbF8453_0030. A value
			// of 0 or below skips it regardless of the selector.
			if(getLong ("mF1040_1290") > 0 && IsFieldSet("rbF8453_0030"))
			{
				addElement ("d1040pay/f1040_pay.html");
			}
			// The last optional pages are each tested on their own and need no else handling.
			if(IsFieldSet("rbF8379"))
			{
				addElement ("d8379/f8379.html");
			}
			if(IsFieldSet("rbF970"))
			{
				addElement ("d970/f970.html");
			}
			if(IsFieldSet("rbF982"))
			{
				addElement ("d982/f982.html");
			}
			if(IsFieldSet("rbF9465"))
			{
				addElement ("d9465/f9465.html");
			}
			// Closing entry, matching the first one, so the list is bracketed by default.html.
			addElement ("default.html");
		}	// method setTr

		/// <summary>
		/// Treats a field as set when getField gives anything other than the empty string. The !=
		/// operator on strings compares contents, not references. The (string) cast lets a null
		/// result count as set, while a non-string result throws InvalidCastException.
		/// </summary>
		public virtual bool IsFieldSet(string booleanfieldname)
      {
         bool booleanvalue = false;
         if((string)this.getField(booleanfieldname) != "")
            booleanvalue = true;
         return booleanvalue;
		}	// method IsFieldSet

		public virtual void  setBoolean(string booleanfieldname, bool booleanvalue)
		{}	// method setBoolean

		/// <summary>
		/// Returns the shared static array itself, so every caller sees the same array, and a
		/// change to its elements made through one caller shows up for all.
		/// </summary>
		public virtual string[] iformnames()
		{
			return formnames;
		}
		
		/// <summary>
		/// Shared by every instance. iformnames returns it directly.
		/// </summary>
		public static string[] formnames;
		
	}	// class f1040NavMove2003
}	// namespace Dalraren.base
