/*
 * Builds the ordered list of page paths a user steps through by appending relative HTML paths to
 * the Vector this class extends. setTr stores the given Properties in Settings, then runs a fixed
 * sequence of checks. Each check asks IsFieldFilled whether a named field holds a non-empty value
 * and appends that form's pages. For many forms, the unselected case instead passes a P-prefixed
 * key and false to setBoolean. The order of appended entries is the navigation order. The
 * constructor copies the static Group flags into per-instance fields, and iformnames returns the
 * shared static formnames array.
 */
#pragma warning disable 108

using java.util;

namespace Dalraren.@base
{
	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040NavMove2006 : java.util.Vector, NavMove
	{
		/// <summary>
		/// Fills the Vector in a single pass; nothing else in this class appends entries. It never
		/// clears earlier entries, so a second call on the same instance appends a whole second
		/// sequence after the first. Every decision reads field values through IsFieldFilled,
		/// getField or getLong at the moment of the check, so those values must be in place before
		/// the call. The p1 argument is only stored; none of the checks below read it.
		/// </summary>
		public virtual void  setTr(Properties p1)
		{
			// Settings is assigned before any entry is added, and the selection that follows does
			// not consult it.
			Settings = p1;
			// The first four entries and the exemptions page are added on every run, whatever the
			// field values are. Every sequence therefore starts with default.html,
			// dnameaddress.html, f1040.html and f1040_formsel.html, in that order.
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1040/f1040.html");
			addElement("d1040/f1040_formsel.html");
			// rbF1040_ADV chooses between paired pages: the f1040_ variant when it is filled, the
			// f1040s_ variant when it is empty. The same test is repeated for the income, adjust,
			// tax, credits, othertax, payments and info2 pages. All eight pairs therefore switch
			// together on this one field, and exactly one page of each pair is always appended.
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_info.html");
			}
			else
			{
				addElement("d1040/f1040s_info.html");
			}
			// The prep page needs both rbFPREP and rbFESERVICES to be filled; if either is empty,
			// PPREP goes to setBoolean with false. The same two-field test later decides whether
			// deserv/fbill.html is added.
			if (IsFieldFilled("rbFPREP") && IsFieldFilled("rbFESERVICES"))
			{
				addElement("d1040prep/f1040_prep.html");
			}
			else 
			{
				// Many forms below use this else shape, passing a P-prefixed key and false to
				// setBoolean. Forms with no else branch, such as the dependents and 8901 pages
				// next, make no setBoolean call when their field is empty.
				setBoolean("PPREP", false);
			}
			if (IsFieldFilled("rbF1040_DEP"))
			{
				addElement("d1040/f1040_dep.html");
			}
			if (IsFieldFilled("rbF8901"))
			{
				addElement("d8901/f8901.html");
			}
			// Unconditional, so the exemptions page always sits after any dependents or 8901 page
			// and before the 2120 page.
			addElement("d1040/f1040_exemp.html");
			if (IsFieldFilled("rbF2120"))
			{
				addElement("d2120/f2120.html");
			}
			else 
			{
				setBoolean("P2120", false);
			}
			// With rbFEIC empty, PEIC is the key sent with false; when the field is filled, the
			// EIC schedule page is appended and no setBoolean call is made for it.
			if (IsFieldFilled("rbFEIC"))
			{
				addElement("d1040_schedule_eic/f1040_schedule_eic.html");
			}
			else 
			{
				setBoolean("PEIC", false);
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_income.html");
			}
			else 
			{
				addElement("d1040/f1040s_income.html");
			}
			// Each rbFWL field adds a single worksheet page under d1040 and has no else branch, so
			// an empty worksheet field leaves no trace beyond the missing page.
			if (IsFieldFilled("rbFWL10"))
			{
				addElement("d1040/f1040_wl10.html");
			}
			if (IsFieldFilled("rbFWL16"))
			{
				addElement("d1040/f1040_wl16.html");
			}
			if (IsFieldFilled("rbFWL20"))
			{
				addElement("d1040/f1040_wl20.html");
			}
			// The W-2 family pages (fw_2, fw_2gu, f1040_fec, fw_2gi) are tested independently, so
			// any combination of them can be appended, always in this fixed order.
			if (IsFieldFilled("rbFW2"))
			{
				addElement("dw-2/fw_2.html");
			}
			if (IsFieldFilled("rbFW2GU"))
			{
				addElement("dw-2gu/fw_2gu.html");
			}
			if (IsFieldFilled("rbF1040FEC"))
			{
				addElement("d1040fec/f1040_fec.html");
			}
			if (IsFieldFilled("rbFW2G"))
			{
				addElement("dw-2g/fw_2gi.html");
			}
			// The interest and dividend pages also have no else branch; each filled field adds
			// exactly one page.
			if (IsFieldFilled("rbF1040_1099INT"))
			{
				addElement("d1099-int/f1099_inti.html");
			}
			if (IsFieldFilled("rbF1040_1099DIV"))
			{
				addElement("d1099-div/f1099_divi.html");
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040/f1040_1065k1.html");
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040/f1040_1120sk1.html");
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040/f1040_1041k1.html");
			}
			// 4563 and its s-suffixed counterpart use separate fields and separate keys, so one
			// can be appended while the other is reported false.
			if (IsFieldFilled("rbF4563"))
			{
				addElement("d4563/f4563.html");
			}
			else 
			{
				setBoolean("P4563", false);
			}
			if (IsFieldFilled("rbF4563S"))
			{
				addElement("d4563/f4563s.html");
			}
			else 
			{
				setBoolean("P4563S", false);
			}
			// A filled rbF5074 appends all three 5074 pages back to back; there is no separate
			// test for the later pages.
			if (IsFieldFilled("rbF5074"))
			{
				addElement("d5074/f5074.html");
				addElement("d5074/f5074p2.html");
				addElement("d5074/f5074p3.html");
			}
			else 
			{
				setBoolean("P5074", false);
			}
			// Schedule B, like 5074, is all or nothing: three fixed pages when rbFSCHB is filled,
			// otherwise only the PSCHB call.
			if (IsFieldFilled("rbFSCHB"))
			{
				addElement("d1040_schedule_b/f1040_schedule_b.html");
				addElement("d1040_schedule_b/f1040_schedule_bd.html");
				addElement("d1040_schedule_b/f1040_schedule_bt.html");
			}
			else 
			{
				setBoolean("PSCHB", false);
			}
			if (IsFieldFilled("rbF8815"))
			{
				addElement("d8815/f8815.html");
			}
			else 
			{
				setBoolean("P8815", false);
			}
			if (IsFieldFilled("rbF8814"))
			{
				addElement("d8814/f8814.html");
			}
			else 
			{
				setBoolean("P8814", false);
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
			}
			else 
			{
				setBoolean("PSCHCEZ", false);
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040_schedule_c-ez/f1040_schedule_c_ezs.html");
			}
			else 
			{
				setBoolean("PSCHCEZS", false);
			}
			// Schedule C contributes only its ci page here; a filled rbFSCHC adds one entry.
			if (IsFieldFilled("rbFSCHC"))
			{
				addElement("d1040_schedule_c/f1040_schedule_ci.html");
			}
			else 
			{
				setBoolean("PSCHC", false);
			}
			// The 4684 block adds three pages in a fixed order, and the 4797 block further down
			// adds five; neither has per-part tests.
			if (IsFieldFilled("rbF4684"))
			{
				addElement("d4684/f4684.html");
				addElement("d4684/f4684pb1.html");
				addElement("d4684/f4684pb2.html");
			}
			else 
			{
				setBoolean("P4684", false);
			}
			if (IsFieldFilled("rbF6252"))
			{
				addElement("d6252/f6252.html");
			}
			else 
			{
				setBoolean("P6252", false);
			}
			if (IsFieldFilled("rbF8824"))
			{
				addElement("d8824/f8824.html");
				addElement("d8824/f8824p2.html");
			}
			else 
			{
				setBoolean("P8824", false);
			}
			if (IsFieldFilled("rbF4797"))
			{
				addElement("d4797/f4797.html");
				addElement("d4797/f4797ii.html");
				addElement("d4797/f4797t.html");
				addElement("d4797/f4797p2.html");
				addElement("d4797/f4797p2t.html");
			}
			else 
			{
				setBoolean("P4797", false);
			}
			// Part pages for 6781 are tested only inside the rbF6781 branch, so a filled
			// rbF6781_II with an empty rbF6781 adds nothing. Each part is tested on its own, so
			// any subset of the three part pages can follow f6781.html, always in part order.
			if (IsFieldFilled("rbF6781"))
			{
				addElement("d6781/f6781.html");
				if (IsFieldFilled("rbF6781_I"))
				{
					addElement("d6781/f6781p1.html");
				}
				if (IsFieldFilled("rbF6781_II"))
				{
					addElement("d6781/f6781p2.html");
				}
				if (IsFieldFilled("rbF6781_III"))
				{
					addElement("d6781/f6781p3.html");
				}
			}
			else 
			{
				setBoolean("P6781", false);
			}
			// Schedule D always brings its four base pages when rbFSCHD is filled. Its three
			// worksheet fields are consulted only in that case, and each adds at most one page
			// after the base pages.
			if (IsFieldFilled("rbFSCHD"))
			{
				addElement("d1040_schedule_d/f1040_schedule_d.html");
				addElement("d1040_schedule_d/f1040_schedule_d1.html");
				addElement("d1040_schedule_d/f1040_schedule_d2.html");
				addElement("d1040_schedule_d/f1040_schedule_d3.html");
				if (IsFieldFilled("rbFSDSC"))
				{
					addElement("d1040_schedule_d/fschdsdwc.html");
				}
				if (IsFieldFilled("rbFWL19"))
				{
					addElement("d1040_schedule_d/fschdwl19.html");
				}
				if (IsFieldFilled("rbFSDWT"))
				{
					addElement("d1040_schedule_d/fschdsdwt.html");
				}
			}
			else 
			{
				setBoolean("PSCHD", false);
			}
			if (IsFieldFilled("rbFSCHE"))
			{
				addElement("d1040_schedule_e/f1040_schedule_e.html");
				if (IsFieldFilled("rbFSCHE_I"))
				{
					addElement("d1040_schedule_e/f1040_schedule_ei.html");
					addElement("d1040_schedule_e/f1040_schedule_eit.html");
				}
				if (IsFieldFilled("rbFSCHE_II"))
				{
					addElement("d1040_schedule_e/f1040_schedule_eii.html");
					addElement("d1040_schedule_e/f1040_schedule_eiit.html");
				}
				if (IsFieldFilled("rbFSCHE_III"))
				{
					addElement("d1040_schedule_e/f1040_schedule_eiii.html");
				}
				if (IsFieldFilled("rbFSCHE_IV"))
				{
					addElement("d1040_schedule_e/f1040_schedule_eiv.html");
				}
				if (IsFieldFilled("rbFSCHE_V"))
				{
					addElement("d1040_schedule_e/f1040_schedule_ev.html");
				}
			}
			else 
			{
				setBoolean("PSCHE", false);
			}
			if (IsFieldFilled("rbFSCHF"))
			{
				addElement("d1040_schedule_f/f1040_schedule_f.html");
			}
			else 
			{
				setBoolean("PSCHF", false);
			}
			if (IsFieldFilled("rbF4835"))
			{
				addElement("d4835/f4835.html");
			}
			else 
			{
				setBoolean("P4835", false);
			}
			// Worksheet pages for 8582 appear only under a filled rbF8582, after f8582.html. How
			// many appear depends on rbF8582_AUTO, tested next.
			if (IsFieldFilled("rbF8582"))
			{
				addElement("d8582/f8582.html");
				// With rbF8582_AUTO filled, each of the seven worksheet fields is tested
				// separately. For example, only rbF8582W4 filled gives three entries: w4m, w4cm,
				// w4t. With rbF8582_AUTO empty, the else branch appends every worksheet.
				if (IsFieldFilled("rbF8582_AUTO"))
				{
					if (IsFieldFilled("rbF8582W1"))
					{
						addElement("d8582/f8582w1m.html");
						addElement("d8582/f8582w1t.html");
					}
					if (IsFieldFilled("rbF8582W2"))
					{
						addElement("d8582/f8582w2m.html");
						addElement("d8582/f8582w2t.html");
					}
					if (IsFieldFilled("rbF8582W3"))
					{
						addElement("d8582/f8582w3m.html");
						addElement("d8582/f8582w3t.html");
					}
					if (IsFieldFilled("rbF8582W4"))
					{
						// Worksheet 4 is the only one with three pages; the extra w4cm page sits
						// between its main and t pages on both paths.
						addElement("d8582/f8582w4m.html");
						addElement("d8582/f8582w4cm.html");
						addElement("d8582/f8582w4t.html");
					}
					if (IsFieldFilled("rbF8582W5"))
					{
						addElement("d8582/f8582w5m.html");
						addElement("d8582/f8582w5t.html");
					}
					if (IsFieldFilled("rbF8582W6"))
					{
						addElement("d8582/f8582w6m.html");
						addElement("d8582/f8582w6t.html");
					}
					if (IsFieldFilled("rbF8582W7"))
					{
						addElement("d8582/f8582w7m.html");
						addElement("d8582/f8582w7t.html");
					}
				}
				else 
				{
					// Without rbF8582_AUTO, all seven worksheets go in unconditionally: fifteen
					// entries, which is two per worksheet plus the extra w4cm page, in worksheet
					// order.
					addElement("d8582/f8582w1m.html");
					addElement("d8582/f8582w1t.html");
					addElement("d8582/f8582w2m.html");
					addElement("d8582/f8582w2t.html");
					addElement("d8582/f8582w3m.html");
					addElement("d8582/f8582w3t.html");
					addElement("d8582/f8582w4m.html");
					addElement("d8582/f8582w4cm.html");
					addElement("d8582/f8582w4t.html");
					addElement("d8582/f8582w5m.html");
					addElement("d8582/f8582w5t.html");
					addElement("d8582/f8582w6m.html");
					addElement("d8582/f8582w6t.html");
					addElement("d8582/f8582w7m.html");
					addElement("d8582/f8582w7t.html");
				}
			}
			else 
			{
				setBoolean("P8582", false);
			}
			if (IsFieldFilled("rbF8582CR"))
			{
				addElement("d8582-cr/f8582_cr.html");
				if (IsFieldFilled("rbF8582CR_I"))
				{
					addElement("d8582-cr/f8582_crp1.html");
				}
				if (IsFieldFilled("rbF8582CR_II"))
				{
					addElement("d8582-cr/f8582_crp2.html");
				}
				if (IsFieldFilled("rbF8582CR_III"))
				{
					addElement("d8582-cr/f8582_crp3.html");
				}
				if (IsFieldFilled("rbF8582CR_IV"))
				{
					addElement("d8582-cr/f8582_crp4.html");
				}
				addElement("d8582-cr/f8582_crp5.html");
				if (IsFieldFilled("rbF8582CR_VI"))
				{
					addElement("d8582-cr/f8582_crp6.html");
				}
			}
			else 
			{
				setBoolean("P8582CR", false);
			}
			// The 2555-EZ pages come as a plain set and an s-suffixed set of four fixed pages
			// each, driven by separate fields. Both sets can be appended in one run, and neither
			// block has an else, so no key is reported for them.
			if (IsFieldFilled("rbF2555Z"))
			{
				addElement("d2555-ez/f2555_ez.html");
				addElement("d2555-ez/f2555_ezp2.html");
				addElement("d2555-ez/f2555_ezp3.html");
				addElement("d2555-ez/f2555_ezp4.html");
			}
			if (IsFieldFilled("rbF2555ZS"))
			{
				addElement("d2555-ez/f2555_ezs.html");
				addElement("d2555-ez/f2555_ezp2s.html");
				addElement("d2555-ez/f2555_ezp3s.html");
				addElement("d2555-ez/f2555_ezp4s.html");
			}
			// Pages 4 and 5 of 2555 are appended whenever rbF2555 is filled, while parts II, III
			// and VI to IX depend on their own fields. Page-number order is kept. For example,
			// only rbF2555 and rbF2555_VII filled gives f2555, f2555p4, f2555p5, f2555p7.
			if (IsFieldFilled("rbF2555"))
			{
				addElement("d2555/f2555.html");
				if (IsFieldFilled("rbF2555_II"))
				{
					addElement("d2555/f2555p2.html");
				}
				if (IsFieldFilled("rbF2555_III"))
				{
					addElement("d2555/f2555p3.html");
				}
				addElement("d2555/f2555p4.html");
				addElement("d2555/f2555p5.html");
				if (IsFieldFilled("rbF2555_VI"))
				{
					addElement("d2555/f2555p6.html");
				}
				if (IsFieldFilled("rbF2555_VII"))
				{
					addElement("d2555/f2555p7.html");
				}
				if (IsFieldFilled("rbF2555_VIII"))
				{
					addElement("d2555/f2555p8.html");
				}
				if (IsFieldFilled("rbF2555_IX"))
				{
					addElement("d2555/f2555p9.html");
				}
			}
			// The rbF2555S block has the same shape as the rbF2555 block, with its own S part
			// fields and s-suffixed page names; pages 4s and 5s are always included.
			if (IsFieldFilled("rbF2555S"))
			{
				addElement("d2555/f2555s.html");
				if (IsFieldFilled("rbF2555S_II"))
				{
					addElement("d2555/f2555p2s.html");
				}
				if (IsFieldFilled("rbF2555S_III"))
				{
					addElement("d2555/f2555p3s.html");
				}
				addElement("d2555/f2555p4s.html");
				addElement("d2555/f2555p5s.html");
				if (IsFieldFilled("rbF2555S_VI"))
				{
					addElement("d2555/f2555p6s.html");
				}
				if (IsFieldFilled("rbF2555S_VII"))
				{
					addElement("d2555/f2555p7s.html");
				}
				if (IsFieldFilled("rbF2555S_VIII"))
				{
					addElement("d2555/f2555p8s.html");
				}
				if (IsFieldFilled("rbF2555S_IX"))
				{
					addElement("d2555/f2555p9s.html");
				}
			}
			// The 1099-R page is placed just before the adjustments page, so it stays after every
			// income-side form above.
			if (IsFieldFilled("rbF1099RI"))
			{
				addElement("d1099-r/f1099_ri.html");
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_adjust.html");
			}
			else 
			{
				addElement("d1040/f1040s_adjust.html");
			}
			if (IsFieldFilled("rbF2439"))
			{
				addElement("d2439/f2439.html");
			}
			if (IsFieldFilled("rbFWL32"))
			{
				addElement("d1040/f1040_wl32.html");
			}
			// The 8606 part pages are considered only when rbF8606 is filled, each through its own
			// field. This block has no else, so no key is set when it is skipped.
			if (IsFieldFilled("rbF8606"))
			{
				addElement("d8606/f8606.html");
				if (IsFieldFilled("rbF8606_I"))
				{
					addElement("d8606/f8606p1.html");
				}
				if (IsFieldFilled("rbF8606_II"))
				{
					addElement("d8606/f8606p2.html");
				}
				if (IsFieldFilled("rbF8606_III"))
				{
					addElement("d8606/f8606p3.html");
				}
			}
			if (IsFieldFilled("rbF8606S"))
			{
				addElement("d8606/f8606s.html");
				if (IsFieldFilled(""))
				{
					addElement("d8606/f8606p1s.html");
				}
				if (IsFieldFilled("rbF8606S_II"))
				{
					addElement("d8606/f8606p2s.html");
				}
				if (IsFieldFilled("rbF8606S_III"))
				{
					addElement("d8606/f8606p3s.html");
				}
			}
			// 4970 and 4970S are independent and each sends its own key to setBoolean when empty.
			if (IsFieldFilled("rbF4970"))
			{
				addElement("d4970/f4970.html");
			}
			else 
			{
				setBoolean("P4970", false);
			}
			if (IsFieldFilled("rbF4970S"))
			{
				addElement("d4970/f4970s.html");
			}
			else 
			{
				setBoolean("P4970S", false);
			}
			// In 4972, f4972.html always leads, and the part II and III pages follow only when
			// their fields are filled. The S block below keeps the same pattern with S fields and
			// s-suffixed pages.
			if (IsFieldFilled("rbF4972"))
			{
				addElement("d4972/f4972.html");
				if (IsFieldFilled("rbF4972_II"))
				{
					addElement("d4972/f4972p2.html");
				}
				if (IsFieldFilled("rbF4972_III"))
				{
					addElement("d4972/f4972p3.html");
				}
			}
			else 
			{
				setBoolean("P4972", false);
			}
			if (IsFieldFilled("rbF4972S"))
			{
				addElement("d4972/f4972s.html");
				if (IsFieldFilled("rbF4972S_II"))
				{
					addElement("d4972/f4972p2s.html");
				}
				if (IsFieldFilled("rbF4972S_III"))
				{
					addElement("d4972/f4972p3s.html");
				}
			}
			else 
			{
				setBoolean("P4972S", false);
			}
			if (IsFieldFilled("rbF5329"))
			{
				addElement("d5329/f5329.html");
				if (IsFieldFilled("rbF5329_I"))
				{
					addElement("d5329/f5329p1.html");
				}
				if (IsFieldFilled("rbF5329_II"))
				{
					addElement("d5329/f5329p2.html");
				}
				if (IsFieldFilled("rbF5329_III"))
				{
					addElement("d5329/f5329p3.html");
				}
				if (IsFieldFilled("rbF5329_IV"))
				{
					addElement("d5329/f5329p4.html");
				}
				if (IsFieldFilled("rbF5329_V"))
				{
					addElement("d5329/f5329p5.html");
				}
				if (IsFieldFilled("rbF5329_VI"))
				{
					addElement("d5329/f5329p6.html");
				}
				if (IsFieldFilled("rbF5329_VII"))
				{
					addElement("d5329/f5329p7.html");
				}
			}
			else 
			{
				setBoolean("P5329", false);
			}
			if (IsFieldFilled("rbF5329S"))
			{
				addElement("d5329/f5329s.html");
				if (IsFieldFilled("rbF5329_I"))
				{
					addElement("d5329/f5329p1s.html");
				}
				if (IsFieldFilled("rbF5329_II"))
				{
					addElement("d5329/f5329p2s.html");
				}
				if (IsFieldFilled("rbF5329_III"))
				{
					addElement("d5329/f5329p3s.html");
				}
				if (IsFieldFilled("rbF5329_IV"))
				{
					addElement("d5329/f5329p4s.html");
				}
				if (IsFieldFilled("rbF5329_V"))
				{
					addElement("d5329/f5329p5s.html");
				}
				if (IsFieldFilled("rbF5329_VI"))
				{
					addElement("d5329/f5329p6s.html");
				}
				if (IsFieldFilled("rbF5329_VII"))
				{
					addElement("d5329/f5329p7s.html");
				}
			}
			else 
			{
				setBoolean("P5329S", false);
			}
			if (IsFieldFilled("rbFWL33"))
			{
				addElement("d1040/f1040_wl33.html");
			}
			if (IsFieldFilled("rbFWL34"))
			{
				addElement("d1040/f1040_wl34.html");
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040_schedule_se/f1040_schedule_se.html");
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschsea.html");
				}
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschseb.html");
				}
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschsebii.html");
				}
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschsebiif.html");
				}
			}
			else 
			{
				setBoolean("PSCHSE", false);
			}
			if (IsFieldFilled(""))
			{
				addElement("d1040_schedule_se/f1040_schedule_ses.html");
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschseas.html");
				}
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschsebs.html");
				}
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschsebiis.html");
				}
				if (IsFieldFilled(""))
				{
					addElement("d1040_schedule_se/fschsebiifs.html");
				}
			}
			else 
			{
				setBoolean("PSCHSES", false);
			}
			if (IsFieldFilled("rbFWL29"))
			{
				addElement("d1040/f1040_wl29.html");
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_tax.html");
			}
			else 
			{
				addElement("d1040/f1040s_tax.html");
			}
			// Schedule A reports PSCHA when skipped. The two worksheet pages after it are tested
			// separately and are not nested inside the schedule A branch, so they can appear even
			// when rbFSCHA is empty.
			if (IsFieldFilled("rbFSCHA"))
			{
				addElement("d1040_schedule_a/f1040_schedule_a.html");
			}
			else 
			{
				setBoolean("PSCHA", false);
			}
			if (IsFieldFilled("rbFWL28A"))
			{
				addElement("d1040_schedule_a/fscha_wl28.html");
			}
			if (IsFieldFilled("rbFSCHAWL5"))
			{
				addElement("d1040_schedule_a/fscha_wl5.html");
			}
			if (IsFieldFilled("rbF3903"))
			{
				addElement("d3903/f3903.html");
			}
			else 
			{
				setBoolean("P3903", false);
			}
			if (IsFieldFilled("rbF4952"))
			{
				addElement("d4952/f4952.html");
			}
			else 
			{
				setBoolean("P4952", false);
			}
			// Within part II, IIB and IIC are exclusive through else-if, and IIB wins when both
			// are filled. Under IIC, the IID page is appended before the IIC page. For example,
			// rbF2106, rbF2106_II, rbF2106_IIC and rbF2106_IID filled give f2106, f2106p2,
			// f2106p2d, f2106p2c.
			if (IsFieldFilled("rbF2106"))
			{
				addElement("d2106/f2106.html");
				if (IsFieldFilled("rbF2106_II"))
				{
					addElement("d2106/f2106p2.html");
					if (IsFieldFilled("rbF2106_IIB"))
					{
						addElement("d2106/f2106p2b.html");
					}
					else if (IsFieldFilled("rbF2106_IIC"))
					{
						if (IsFieldFilled("rbF2106_IID"))
						{
							addElement("d2106/f2106p2d.html");
						}
						addElement("d2106/f2106p2c.html");
					}
				}
			}
			// The rbF2106S block repeats the 2106 logic with its own S fields, including the
			// IIB-over-IIC preference and the p2d-before-p2c order.
			if (IsFieldFilled("rbF2106S"))
			{
				addElement("d2106/f2106s.html");
				if (IsFieldFilled("rbF2106S_II"))
				{
					addElement("d2106/f2106sp2.html");
					if (IsFieldFilled("rbF2106S_IIB"))
					{
						addElement("d2106/f2106sp2b.html");
					}
					else if (IsFieldFilled("rbF2106S_IIC"))
					{
						if (IsFieldFilled("rbF2106S_IID"))
						{
							addElement("d2106/f2106sp2d.html");
						}
						addElement("d2106/f2106sp2c.html");
					}
				}
			}
			if (IsFieldFilled("rbF2106Z"))
			{
				addElement("d2106ez/f2106ez.html");
			}
			if (IsFieldFilled("rbF2106ZS"))
			{
				addElement("d2106ez/f2106ezs.html");
			}
			// A filled rbF8283 appends five fixed pages; no part is optional here.
			if (IsFieldFilled("rbF8283"))
			{
				addElement("d8283/f8283.html");
				addElement("d8283/f8283sap2.html");
				addElement("d8283/f8283sbi.html");
				addElement("d8283/f8283sbii.html");
				addElement("d8283/f8283sbiv.html");
			}
			else 
			{
				setBoolean("P8283", false);
			}
			if (IsFieldFilled("rbFWL40"))
			{
				addElement("d1040/f1040_wl40.html");
			}
			if (IsFieldFilled("rbFWL42"))
			{
				addElement("d1040/f1040_wl42.html");
			}
			if (IsFieldFilled("rbFSCHJ"))
			{
				addElement("d1040_schedule_j/f1040_schedule_j.html");
			}
			else 
			{
				setBoolean("PSCHJ", false);
			}
			if (IsFieldFilled("rbFWL44"))
			{
				addElement("d1040/f1040_wl44.html");
			}
			if (IsFieldFilled("rbFWL45"))
			{
				addElement("d1040/f1040_wl45.html");
			}
			// The 6251 worksheet page, when rbF6251WL29A is filled, goes between f6251.html and
			// the fixed p2 and p3 pages.
			if (IsFieldFilled("rbF6251"))
			{
				addElement("d6251/f6251.html");
				if (IsFieldFilled("rbF6251WL29A"))
				{
					addElement("d6251/f6251wl29.html");
				}
				addElement("d6251/f6251p2.html");
				addElement("d6251/f6251p3.html");
			}
			else 
			{
				setBoolean("P6251", false);
			}
			if (IsFieldFilled("rbF8615"))
			{
				addElement("d8615/f8615.html");
			}
			else 
			{
				setBoolean("P8615", false);
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_credits.html");
			}
			else 
			{
				addElement("d1040/f1040s_credits.html");
			}
			// The 2441 part II page is appended on both inner branches. A filled rbFSCH2_0101 only
			// inserts the part III page ahead of it, giving iii then ii. With that field empty,
			// the entry is ii alone.
			if (IsFieldFilled("rbF2441"))
			{
				addElement("d2441/f2441.html");
				if (IsFieldFilled("rbFSCH2_0101"))
				{
					addElement("d2441/f2441iii.html");
					addElement("d2441/f2441ii.html");
				}
				else 
				{
					addElement("d2441/f2441ii.html");
				}
			}
			else 
			{
				setBoolean("P2441", false);
			}
			// 1116 always adds three fixed pages together, and 1116 is the only form whose key is
			// P1116.
			if (IsFieldFilled("rbF1116"))
			{
				addElement("d1116/f1116.html");
				addElement("d1116/f1116p3t.html");
				addElement("d1116/f1116p4t.html");
			}
			else 
			{
				setBoolean("P1116", false);
			}
			// Schedule R: the part III page is appended whenever rbFSCHR is filled, preceded by
			// the part II page only when rbFSCH3_0092 is filled.
			if (IsFieldFilled("rbFSCHR"))
			{
				addElement("d1040_schedule_r/f1040_schedule_r.html");
				if (IsFieldFilled("rbFSCH3_0092"))
				{
					addElement("d1040_schedule_r/f1040_schedule_rii.html");
				}
				addElement("d1040_schedule_r/f1040_schedule_riii.html");
			}
			else 
			{
				setBoolean("PSCHR", false);
			}
			if (IsFieldFilled("rbF8913"))
			{
				addElement("d8913/f8913.html");
			}
			if (IsFieldFilled("rbF8611"))
			{
				addElement("d8611/f8611.html");
			}
			if (IsFieldFilled("rbF3468"))
			{
				addElement("d3468/f3468.html");
			}
			else 
			{
				setBoolean("P3468", false);
			}
			// The 5695 block adds two pages and has no else branch, unlike the 6478 and later
			// credit forms that report their keys.
			if (IsFieldFilled("rbF5695"))
			{
				addElement("d5695/f5695.html");
				addElement("d5695/f5695p2.html");
			}
			if (IsFieldFilled("rbF5884"))
			{
				addElement("d5884/f5884.html");
			}
			if (IsFieldFilled("rbF5884A"))
			{
				addElement("d5884a/f5884a.html");
			}
			if (IsFieldFilled("rbF6478"))
			{
				addElement("d6478/f6478.html");
				addElement("d6478/f6478p2.html");
			}
			else 
			{
				setBoolean("P6478", false);
			}
			if (IsFieldFilled("rbF6765"))
			{
				addElement("d6765/f6765.html");
			}
			else 
			{
				setBoolean("P6765", false);
			}
			if (IsFieldFilled("rbF8586"))
			{
				addElement("d8586/f8586.html");
			}
			else 
			{
				setBoolean("P8586", false);
			}
			if (IsFieldFilled("rbF8594"))
			{
				addElement("d8594/f8594.html");
				addElement("d8594/f8594p2.html");
				addElement("d8594/f8594p3.html");
			}
			else 
			{
				setBoolean("P8594", false);
			}
			if (IsFieldFilled("rbF8609A"))
			{
				addElement("d8609/f8609.html");
			}
			else 
			{
				setBoolean("P8609", false);
			}
			// A filled rbF8621 appends six fixed pages, and a filled rbF8689 appends four; each
			// empty field sends its single key.
			if (IsFieldFilled("rbF8621"))
			{
				addElement("d8621/f8621.html");
				addElement("d8621/f8621p1.html");
				addElement("d8621/f8621p2.html");
				addElement("d8621/f8621p3.html");
				addElement("d8621/f8621p4.html");
				addElement("d8621/f8621p5.html");
			}
			else 
			{
				setBoolean("P8621", false);
			}
			if (IsFieldFilled("rbF8689"))
			{
				addElement("d8689/f8689.html");
				addElement("d8689/f8689p2.html");
				addElement("d8689/f8689p3.html");
				addElement("d8689/f8689p4.html");
			}
			else 
			{
				setBoolean("P8689", false);
			}
			if (IsFieldFilled("rbF8697"))
			{
				addElement("d8697/f8697.html");
				if (IsFieldFilled("rbF8697_I"))
				{
					addElement("d8697/f8697p1.html");
				}
				if (IsFieldFilled("rbF8697_II"))
				{
					addElement("d8697/f8697p2.html");
				}
			}
			else 
			{
				setBoolean("P8697", false);
			}
			if (IsFieldFilled("rbF4255"))
			{
				addElement("d4255/f4255.html");
			}
			// The first two 8801 pages are fixed, and the part III page needs rbF8801_III.
			if (IsFieldFilled("rbF8801"))
			{
				addElement("d8801/f8801.html");
				addElement("d8801/f8801p2.html");
				if (IsFieldFilled("rbF8801_III"))
				{
					addElement("d8801/f8801p3.html");
				}
			}
			else 
			{
				setBoolean("P8801", false);
			}
			if (IsFieldFilled("rbF8820"))
			{
				addElement("d8820/f8820.html");
			}
			else 
			{
				setBoolean("P8820", false);
			}
			if (IsFieldFilled("rbF8826"))
			{
				addElement("d8826/f8826.html");
			}
			else 
			{
				setBoolean("P8826", false);
			}
			if (IsFieldFilled("rbF8828"))
			{
				addElement("d8828/f8828.html");
				addElement("d8828/f8828p2.html");
			}
			else 
			{
				setBoolean("P8828", false);
			}
			if (IsFieldFilled("rbF8830"))
			{
				addElement("d8830/f8830.html");
			}
			else 
			{
				setBoolean("P8830", false);
			}
			if (IsFieldFilled("rbF8834"))
			{
				addElement("d8834/f8834.html");
				addElement("d8834/f8834p2.html");
			}
			else 
			{
				setBoolean("P8834", false);
			}
			// 8835 adds three fixed pages in the order main, bi, iip2.
			if (IsFieldFilled("rbF8835"))
			{
				addElement("d8835/f8835.html");
				addElement("d8835/f8835bi.html");
				addElement("d8835/f8835iip2.html");
			}
			else 
			{
				setBoolean("P8835", false);
			}
			if (IsFieldFilled("rbF8844"))
			{
				addElement("d8844/f8844.html");
			}
			else 
			{
				setBoolean("P8844", false);
			}
			if (IsFieldFilled("rbF8845"))
			{
				addElement("d8845/f8845.html");
			}
			else 
			{
				setBoolean("P8845", false);
			}
			if (IsFieldFilled("rbF8846"))
			{
				addElement("d8846/f8846.html");
			}
			else 
			{
				setBoolean("P8846", false);
			}
			if (IsFieldFilled("rbF8847"))
			{
				addElement("d8847/f8847.html");
			}
			else 
			{
				setBoolean("P8847", false);
			}
			// The 8853 parts A to C are tested independently; part A alone contributes three
			// pages, sap1 to sap3.
			if (IsFieldFilled("rbF8853"))
			{
				addElement("d8853/f8853.html");
				if (IsFieldFilled("rbF8853_A"))
				{
					addElement("d8853/f8853sap1.html");
					addElement("d8853/f8853sap2.html");
					addElement("d8853/f8853sap3.html");
				}
				if (IsFieldFilled("rbF8853_B"))
				{
					addElement("d8853/f8853sb.html");
				}
				if (IsFieldFilled("rbF8853_C"))
				{
					addElement("d8853/f8853sc.html");
				}
			}
			if (IsFieldFilled("rbF8853S"))
			{
				addElement("d8853/f8853s.html");
				if (IsFieldFilled("rbF8853_A"))
				{
					addElement("d8853/f8853sap1s.html");
					addElement("d8853/f8853sap2s.html");
					addElement("d8853/f8853sap3s.html");
				}
				if (IsFieldFilled("rbF8853_B"))
				{
					addElement("d8853/f8853sbs.html");
				}
				if (IsFieldFilled("rbF8853_C"))
				{
					addElement("d8853/f8853scs.html");
				}
			}
			else 
			{
				setBoolean("P8853", false);
			}
			if (IsFieldFilled("rbF8859"))
			{
				addElement("d8859/f8859.html");
			}
			else 
			{
				setBoolean("P8859", false);
			}
			if (IsFieldFilled("rbF8860"))
			{
				addElement("d8860/f8860.html");
				addElement("d8860/f8860p2.html");
			}
			else 
			{
				setBoolean("P8860", false);
			}
			if (IsFieldFilled("rbF8861"))
			{
				addElement("d8861/f8861.html");
			}
			else 
			{
				setBoolean("P8861", false);
			}
			if (IsFieldFilled("rbF8863"))
			{
				addElement("d8863/f8863.html");
				if (IsFieldFilled("rbF8863_I"))
				{
					addElement("d8863/f8863p1.html");
				}
				if (IsFieldFilled("rbF8863_II"))
				{
					addElement("d8863/f8863p2.html");
				}
				if (IsFieldFilled("rbF8863_III"))
				{
					addElement("d8863/f8863p3.html");
				}
			}
			else 
			{
				setBoolean("P8863", false);
			}
			if (IsFieldFilled("rbF8880"))
			{
				addElement("d8880/f8880.html");
			}
			else 
			{
				setBoolean("P8880", false);
			}
			// From 8886 through fp972b, each field adds its pages with no else branch, so nothing
			// is sent to setBoolean for these forms.
			if (IsFieldFilled("rbF8886"))
			{
				addElement("d8886/f8886.html");
				addElement("d8886/f8886_p2.html");
			}
			if (IsFieldFilled("rbF8900"))
			{
				addElement("d8900/f8900.html");
			}
			if (IsFieldFilled("rbF8906"))
			{
				addElement("d8906/f8906.html");
			}
			if (IsFieldFilled("rbF8907"))
			{
				addElement("d8907/f8907.html");
			}
			if (IsFieldFilled("rbF8908"))
			{
				addElement("d8908/f8908.html");
			}
			if (IsFieldFilled("rbF8910"))
			{
				addElement("d8910/f8910.html");
			}
			if (IsFieldFilled("rbF8911"))
			{
				addElement("d8911/f8911.html");
			}
			if (IsFieldFilled("rbF8912"))
			{
				addElement("d8912/f8912.html");
			}
			if (IsFieldFilled("rbF8914"))
			{
				addElement("d8914/f8914.html");
			}
			if (IsFieldFilled("rbF8915"))
			{
				addElement("d8915/f8915.html");
			}
			if (IsFieldFilled("rbFWL53"))
			{
				addElement("d1040/f1040_wl53.html");
			}
			if (IsFieldFilled("rbFP972A"))
			{
				addElement("d1040/fp972a.html");
			}
			if (IsFieldFilled("rbFP972B"))
			{
				addElement("d1040/fp972b.html");
			}
			if (IsFieldFilled("rbF8839"))
			{
				addElement("d8839/f8839.html");
				addElement("d8839/f8839p2.html");
				addElement("d8839/f8839p3.html");
			}
			else 
			{
				setBoolean("P8839", false);
			}
			if (IsFieldFilled("rbF8396"))
			{
				addElement("d8396/f8396.html");
			}
			if (IsFieldFilled("rbF8812"))
			{
				addElement("d8812/f8812.html");
			}
			else 
			{
				setBoolean("P8812", false);
			}
			if (IsFieldFilled("rbFSCHH"))
			{
				addElement("d1040_schedule_h/f1040_schedule_h.html");
				if (IsFieldFilled("rbFSCHH_I"))
				{
					addElement("d1040_schedule_h/fschhp1.html");
				}
				if (IsFieldFilled("rbFSCHH_II"))
				{
					addElement("d1040_schedule_h/fschhp2.html");
					if (IsFieldFilled("rbFSCHH_IIA"))
					{
						addElement("d1040_schedule_h/fschhp2a.html");
					}
					else if (IsFieldFilled("rbFSCHH_IIB"))
					{
						addElement("d1040_schedule_h/fschhp2b.html");
					}
					addElement("d1040_schedule_h/fschhp3.html");
				}
			}
			else 
			{
				setBoolean("PSCHH", false);
			}
			if (IsFieldFilled("rbF8854"))
			{
				addElement("d8854/f8854.html");
			}
			if (IsFieldFilled("rbF8891"))
			{
				addElement("d8891/f8891.html");
			}
			if (IsFieldFilled("rbF8866"))
			{
				addElement("d8866/f8866.html");
			}
			else 
			{
				setBoolean("P8866", false);
			}
			if (IsFieldFilled("rbF8864"))
			{
				addElement("d8864/f8864.html");
			}
			// 8873 always adds its p2 and p4 pages; the p3 page is inserted between them only when
			// rbF8873_III is filled.
			if (IsFieldFilled("rbF8873"))
			{
				addElement("d8873/f8873.html");
				addElement("d8873/f8873p2.html");
				if (IsFieldFilled("rbF8873_III"))
				{
					addElement("d8873/f8873p3.html");
				}
				addElement("d8873/f8873p4.html");
			}
			else 
			{
				setBoolean("P8873", false);
			}
			if (IsFieldFilled("rbF8874"))
			{
				addElement("d8874/f8874.html");
			}
			if (IsFieldFilled("rbF8896"))
			{
				addElement("d8896/f8896.html");
			}
			if (IsFieldFilled("rbF8881"))
			{
				addElement("d8881/f8881.html");
			}
			else 
			{
				setBoolean("P8881", false);
			}
			if (IsFieldFilled("rbF8882"))
			{
				addElement("d8882/f8882.html");
			}
			else 
			{
				setBoolean("P8882", false);
			}
			if (IsFieldFilled("rbF8884"))
			{
				addElement("d8884/f8884.html");
				addElement("d8884/f8884p2.html");
			}
			else 
			{
				setBoolean("P8884", false);
			}
			if (IsFieldFilled("rbF8885"))
			{
				addElement("d8885/f8885.html");
			}
			else 
			{
				setBoolean("P8885", false);
			}
			if (IsFieldFilled("rbF8885S"))
			{
				addElement("d8885/f8885s.html");
			}
			else 
			{
				setBoolean("P8885", false);
			}
			if (IsFieldFilled("rbF8889"))
			{
				addElement("d8889/f8889.html");
			}
			else 
			{
				setBoolean("P8889", false);
			}
			if (IsFieldFilled("rbF8889S"))
			{
				addElement("d8889/f8889s.html");
			}
			else 
			{
				setBoolean("P8889S", false);
			}
			if (IsFieldFilled("rbF8903"))
			{
				addElement("d8903/f8903.html");
			}
			if (IsFieldFilled("rbF4136"))
			{
				addElement("d4136/f4136.html");
				if (IsFieldFilled("rbF4136_I"))
				{
					addElement("d4136/f4136p1.html");
				}
				if (IsFieldFilled("rbF4136_II"))
				{
					addElement("d4136/f4136p2.html");
				}
				if (IsFieldFilled("rbF4136_III"))
				{
					addElement("d4136/f4136p3.html");
				}
				if (IsFieldFilled("rbF4136_IV"))
				{
					addElement("d4136/f4136p4.html");
				}
				if (IsFieldFilled("rbF4136_V"))
				{
					addElement("d4136/f4136p5.html");
				}
				if (IsFieldFilled("rbF4136_VI"))
				{
					addElement("d4136/f4136p6.html");
				}
				if (IsFieldFilled("rbF4136_VII"))
				{
					addElement("d4136/f4136p7.html");
				}
				if (IsFieldFilled("rbF4136_VIII"))
				{
					addElement("d4136/f4136p8.html");
				}
				if (IsFieldFilled("rbF4136_IX"))
				{
					addElement("d4136/f4136p9.html");
				}
				if (IsFieldFilled("rbF4136_X"))
				{
					addElement("d4136/f4136p10.html");
				}
				if (IsFieldFilled("rbF4136_XI"))
				{
					addElement("d4136/f4136p11.html");
				}
				if (IsFieldFilled("rbF4136_XII"))
				{
					addElement("d4136/f4136p12.html");
				}
				if (IsFieldFilled("rbF4136_XIII"))
				{
					addElement("d4136/f4136p13.html");
				}
				if (IsFieldFilled("rbF4136_XIV"))
				{
					addElement("d4136/f4136p14.html");
				}
			}
			// 3800 adds two pages and comes last among the credit forms, just before the
			// other-taxes page.
			if (IsFieldFilled("rbF3800"))
			{
				addElement("d3800/f3800.html");
				addElement("d3800/f3800p2.html");
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_othertax.html");
			}
			else 
			{
				addElement("d1040/f1040s_othertax.html");
			}
			// f1040_wl66.html is added on every run, between the other-taxes and payments pages.
			// The wl66a and wl66b pages follow it only when their own fields are filled.
			addElement("d1040/f1040_wl66.html");
			if (IsFieldFilled("rbFWL66A"))
			{
				addElement("d1040/f1040_wl66a.html");
			}
			if (IsFieldFilled("rbFWL66B"))
			{
				addElement("d1040/f1040_wl66b.html");
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_payments.html");
			}
			else 
			{
				addElement("d1040/f1040s_payments.html");
			}
			// 4137 and 4137S are independent, and each reports its own key when empty.
			if (IsFieldFilled("rbF4137"))
			{
				addElement("d4137/f4137.html");
			}
			else 
			{
				setBoolean("P4137", false);
			}
			if (IsFieldFilled("rbF4137S"))
			{
				addElement("d4137/f4137s.html");
			}
			else 
			{
				setBoolean("P4137S", false);
			}
			if (IsFieldFilled("rbF1040_ADV"))
			{
				addElement("d1040/f1040_info2.html");
			}
			else 
			{
				addElement("d1040/f1040s_info2.html");
			}
			if (IsFieldFilled("rbF1310"))
			{
				addElement("d1310/f1310.html");
			}
			else 
			{
				setBoolean("P1310", false);
			}
			// From here the disclosure and statement forms (8082, 8275, 8271, 8275-R) use the same
			// select-or-report shape, with fixed page counts of three, two, one and two.
			if (IsFieldFilled("rbF8082"))
			{
				addElement("d8082/f8082.html");
				addElement("d8082/f8082p2.html");
				addElement("d8082/f8082p3.html");
			}
			else 
			{
				setBoolean("P8082", false);
			}
			if (IsFieldFilled("rbF8275"))
			{
				addElement("d8275/f8275.html");
				addElement("d8275/f8275pg2.html");
			}
			else 
			{
				setBoolean("P8275", false);
			}
			if (IsFieldFilled("rbF8271"))
			{
				addElement("d8271/f8271.html");
			}
			else 
			{
				setBoolean("P8271", false);
			}
			if (IsFieldFilled("rbF8275R"))
			{
				addElement("d8275-r/f8275_r.html");
				addElement("d8275-r/f8275rpg2.html");
			}
			else 
			{
				setBoolean("P8275R", false);
			}
			if (IsFieldFilled("rbF8862"))
			{
				addElement("d8862/f8862.html");
			}
			// p2 is fixed. rbF2210_AI adds both annualized pages and also brings in p4a and p4b,
			// which rbF2210_IV alone can bring in as well. For example, AI filled and IV empty
			// gives f2210, p2, pai1, pai2, p4a, p4b; filling both still adds p4a and p4b once.
			if (IsFieldFilled("rbF2210"))
			{
				addElement("d2210/f2210.html");
				addElement("d2210/f2210_p2.html");
				if (IsFieldFilled("rbF2210_III"))
				{
					addElement("d2210/f2210_p3.html");
				}
				if (IsFieldFilled("rbF2210_AI"))
				{
					addElement("d2210/f2210_pai1.html");
					addElement("d2210/f2210_pai2.html");
				}
				if (IsFieldFilled("rbF2210_IV") || IsFieldFilled("rbF2210_AI"))
				{
					addElement("d2210/f2210_p4a.html");
					addElement("d2210/f2210_p4b.html");
				}
			}
			if (IsFieldFilled("rbF2210F"))
			{
				addElement("d2210f/f2210f.html");
			}
			if (IsFieldFilled("rbF8379"))
			{
				addElement("d8379/f8379.html");
			}
			if (IsFieldFilled("rbF8833"))
			{
				addElement("d8833/f8833.html");
			}
			if (IsFieldFilled("rbF8891"))
			{
				addElement("d8891/f8891.html");
			}
			if (IsFieldFilled("rbF970"))
			{
				addElement("d970/f970.html");
			}
			if (IsFieldFilled("rbF982"))
			{
				addElement("d982/f982.html");
			}
			// State pages are added only while the static DalraRenApplet.offlineflag is false.
			// When it is true, neither the selector page, nor any state page, nor the deposit or
			// payment page is appended. Inside, fstates.html comes first, then one page per filled
			// state field in the fixed order below.
			if (!DalraRenApplet.offlineflag)
			{
				addElement("dstates/fstates.html");
				// Each state field adds exactly one page whose folder and file repeat the field's
				// suffix in lower case. The tests are independent, so several states can be
				// appended in one run.
				if (IsFieldFilled("rbFAL"))
				{
					addElement("dal/fal.html");
				}
				if (IsFieldFilled("rbFAK"))
				{
					addElement("dak/fak.html");
				}
				if (IsFieldFilled("rbFAR"))
				{
					addElement("dar/far.html");
				}
				if (IsFieldFilled("rbFAZ"))
				{
					addElement("daz/faz.html");
				}
				if (IsFieldFilled("rbFCA"))
				{
					addElement("dca/fca.html");
				}
				if (IsFieldFilled("rbFCO"))
				{
					addElement("dco/fco.html");
				}
				if (IsFieldFilled("rbFCT"))
				{
					addElement("dct/fct.html");
				}
				if (IsFieldFilled("rbFDE"))
				{
					addElement("dde/fde.html");
				}
				if (IsFieldFilled("rbFDC"))
				{
					addElement("ddc/fdc.html");
				}
				if (IsFieldFilled("rbFFL"))
				{
					addElement("dfl/ffl.html");
				}
				if (IsFieldFilled("rbFGA"))
				{
					addElement("dga/fga.html");
				}
				if (IsFieldFilled("rbFHI"))
				{
					addElement("dhi/fhi.html");
				}
				if (IsFieldFilled("rbFID"))
				{
					addElement("did/fid.html");
				}
				if (IsFieldFilled("rbFIL"))
				{
					addElement("dil/fil.html");
				}
				if (IsFieldFilled("rbFIN"))
				{
					addElement("din/fin.html");
				}
				if (IsFieldFilled("rbFIA"))
				{
					addElement("dia/fia.html");
				}
				if (IsFieldFilled("rbFKS"))
				{
					addElement("dks/fks.html");
				}
				if (IsFieldFilled("rbFKY"))
				{
					addElement("dky/fky.html");
				}
				if (IsFieldFilled("rbFLA"))
				{
					addElement("dla/fla.html");
				}
				if (IsFieldFilled("rbFME"))
				{
					addElement("dme/fme.html");
				}
				if (IsFieldFilled("rbFMH"))
				{
					addElement("dmh/fmh.html");
				}
				if (IsFieldFilled("rbFMD"))
				{
					addElement("dmd/fmd.html");
				}
				if (IsFieldFilled("rbFMA"))
				{
					addElement("dma/fma.html");
				}
				if (IsFieldFilled("rbFMI"))
				{
					addElement("dmi/fmi.html");
				}
				if (IsFieldFilled("rbFMN"))
				{
					addElement("dmn/fmn.html");
				}
				if (IsFieldFilled("rbFMS"))
				{
					addElement("dms/fms.html");
				}
				if (IsFieldFilled("rbFMO"))
				{
					addElement("dmo/fmo.html");
				}
				if (IsFieldFilled("rbFMT"))
				{
					addElement("dmt/fmt.html");
				}
				if (IsFieldFilled("rbFNE"))
				{
					addElement("dne/fne.html");
				}
				if (IsFieldFilled("rbFNV"))
				{
					addElement("dnv/fnv.html");
				}
				if (IsFieldFilled("rbFNH"))
				{
					addElement("dnh/fnh.html");
				}
				if (IsFieldFilled("rbFNJ"))
				{
					addElement("dnj/fnj.html");
				}
				if (IsFieldFilled("rbFNM"))
				{
					addElement("dnm/fnm.html");
				}
				if (IsFieldFilled("rbFNY"))
				{
					addElement("dny/fny.html");
				}
				if (IsFieldFilled("rbFNC"))
				{
					addElement("dnc/fnc.html");
				}
				if (IsFieldFilled("rbFND"))
				{
					addElement("dnd/fnd.html");
				}
				if (IsFieldFilled("rbFOH"))
				{
					addElement("doh/foh.html");
				}
				if (IsFieldFilled("rbFOK"))
				{
					addElement("dok/fok.html");
				}
				if (IsFieldFilled("rbFOR"))
				{
					addElement("dor/for.html");
				}
				if (IsFieldFilled("rbFPA"))
				{
					addElement("dpa/fpa.html");
				}
				if (IsFieldFilled("rbFRI"))
				{
					addElement("dri/fri.html");
				}
				if (IsFieldFilled("rbFSC"))
				{
					addElement("dsc/fsc.html");
				}
				if (IsFieldFilled("rbFSD"))
				{
					addElement("dsd/fsd.html");
				}
				if (IsFieldFilled("rbFTN"))
				{
					addElement("dtn/ftn.html");
				}
				if (IsFieldFilled("rbFTX"))
				{
					addElement("dtx/ftx.html");
				}
				if (IsFieldFilled("rbFUT"))
				{
					addElement("dut/fut.html");
				}
				if (IsFieldFilled("rbFVT"))
				{
					addElement("dvt/fvt.html");
				}
				if (IsFieldFilled("rbFVA"))
				{
					addElement("dva/fva.html");
				}
				if (IsFieldFilled("rbFWA"))
				{
					addElement("dwa/fwa.html");
				}
				if (IsFieldFilled("rbFWV"))
				{
					addElement("dwv/fwv.html");
				}
				if (IsFieldFilled("rbFWI"))
				{
					addElement("dwi/fwi.html");
				}
				if (IsFieldFilled("rbFWY"))
				{
					addElement("dwy/fwy.html");
				}
				// The state deposit and payment pages are exclusive. rbFSTATE_DDEP is checked
				// first, and rbFSTATE_DPAY is read only when it is empty; with both empty, neither
				// page is added.
				if (IsFieldFilled("rbFSTATE_DDEP"))
				{
					addElement("dstates/fstatedep.html");
				}
				else if (IsFieldFilled("rbFSTATE_DPAY"))
				{
					addElement("dstates/fstatepay.html");
				}
			}
			// Same two-field test as the prep page near the top. The bill page comes after any
			// state pages and is added whatever offlineflag is.
			if (IsFieldFilled("rbFPREP") && IsFieldFilled("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}
			// The 8453OL base page is added on every run; the authorization pages chosen below
			// always follow it.
			addElement("d8453ol/f8453ol.html");
			// With rbFESERVICES filled, at most one of authp, auths and auth is added, checked in
			// that order; none is added when all three are empty. With rbFESERVICES empty, autho
			// is added when rbFAUTHO is filled and authb otherwise, so that path always adds
			// exactly one.
			if (IsFieldFilled("rbFESERVICES"))
			{
				if (IsFieldFilled("rbFAUTHP"))
				{
					addElement("d8453ol/f8453ol_authp.html");
				}
				else if (IsFieldFilled("rbFAUTHS"))
				{
					addElement("d8453ol/f8453ol_auths.html");
				}
				else if (IsFieldFilled("rbFAUTH"))
				{
					addElement("d8453ol/f8453ol_auth.html");
				}
			}
			else if (IsFieldFilled("rbFAUTHO"))
			{
				addElement("d8453ol/f8453ol_autho.html");
			}
			else 
			{
				addElement("d8453ol/f8453ol_authb.html");
			}
			// The refund page needs getLong for mF1040_1270 to be strictly positive and
			// rbF8453_0010 to be filled. For example, 150 with the field filled adds
			// f1040_refund.html, while 0 or a negative value skips it along with every bank page
			// nested below.
			if (getLong("mF1040_1270") > 0L && IsFieldFilled("rbF8453_0010"))
			{
				addElement("d1040refund/f1040_refund.html");
				// Bank pages further need rbFBANK and rbFESERVICES. The provider is chosen by
				// comparing chF1040_1465A, ignoring case, against two literal names, so a value
				// matching neither adds no bank page.
				if (IsFieldFilled("rbFBANK") && IsFieldFilled("rbFESERVICES"))
				{
					// First provider: fbank.html, followed by ftila.html only when rbFTILA is
					// filled.
					if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getField("chF1040_1465A"), "Refundsnow.com"))
					{
						addElement("deserv/fbank.html");
						if (IsFieldFilled("rbFTILA"))
						{
							addElement("deserv/ftila.html");
						}
					}
					else if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getField("chF1040_1465A"), "Refund-Advantage.com"))
					{
						// Second provider: fbankra.html, then ftilara.html and ftilaraqik.html as
						// their own fields allow. Both can be added, in that order.
						addElement("deserv/fbankra.html");
						if (IsFieldFilled("rbFTILA"))
						{
							addElement("deserv/ftilara.html");
						}
						if (IsFieldFilled("rbFTILAQIK"))
						{
							addElement("deserv/ftilaraqik.html");
						}
					}
				}
			}
			// The payment page uses the same shape with mF1040_1290 and rbF8453_0030. This test is
			// independent of the refund test, so both the refund and payment pages can appear in
			// one run.
			if (getLong("mF1040_1290") > 0L && IsFieldFilled("rbF8453_0030"))
			{
				addElement("d1040pay/f1040_pay.html");
			}
			// Closing with default.html means the first and last entries of every sequence are the
			// same page.
			addElement("default.html");
		}

		/// <summary> Called when asking for the boolean value of a given field. </summary>
		public virtual bool IsFieldFilled(System.String booleanfieldname)
		{
			bool b;
			// A field counts as filled when getField returns any string that compares unequal to
			// the empty string; the text itself is not interpreted. For example, "0" or "false"
			// both give true, and only "" gives false.
			if (com.ms.vjsharp.lang.StringImpl.compareTo(getField(booleanfieldname), "") != 0)
			{
				b = true;
			}
			else 
			{
				
				b = false;
			}
			return b;
		}

		/// <summary>
		/// The body is empty in this class, so the false values sent from setTr's else branches
		/// change nothing here. Because the method is virtual, a subclass override would receive
		/// each key with false.
		/// </summary>
		public virtual void  setBoolean(System.String booleanfieldname, bool booleanvalue)
		{
		}
		/// <summary>
		/// Returns the static formnames array itself rather than a copy, so all instances and
		/// callers share it and a change through the result is visible everywhere. If formnames was
		/// never assigned, the result is null, as for any unassigned static array.
		/// </summary>
		public virtual System.String[] iformnames()
		{
			System.String[] names = formnames;
			return names;
		}

		/// <summary>
		/// Holds the Properties last passed to setTr. As a reference field it starts null, and the
		/// class itself only assigns it inside setTr.
		/// </summary>
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties Settings;
		/// <summary>
		/// The static Group2 to Group10 flags are shared by all instances. They matter to an
		/// instance only through the copies the constructor takes.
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
		/// Per-instance snapshot of the static Group flags taken at construction. Changing a static
		/// flag later does not alter existing instances, and writing an iGroup field does not touch
		/// the static flag.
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
		/// Shared by every instance and handed out by iformnames; nothing in this class assigns it.
		/// </summary>
		public static string[] formnames;

		/// <summary>
		/// The base Vector constructor leaves the instance with no entries, so setTr starts from an
		/// empty list on a fresh object. The Group flags are then copied, so they must be set
		/// before construction for this instance to see them.
		/// </summary>
		public f1040NavMove2006() : base()
		{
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
		}
	}
}
