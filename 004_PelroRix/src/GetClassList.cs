/* This is the program file for a Dialog */
namespace PelroRix
{
/// <summary>
/// GetClassList holds no fields and only one static method. Each call builds its list from scratch,
/// so a caller can add to the result without changing what later calls return. Program.main relies
/// on this when it appends fsummary to its copy.
/// </summary>
public class GetClassList
{
	/// <summary>
	/// Returns a java.util.Vector of java.lang.Class objects, one for each dialog type named below,
	/// in the order the addElement calls run. There are 174 entries and no type appears twice.
	/// Program.main appends fsummary, making 175, and passes the Vector to the FormAppStart
	/// constructor before the first form runs.
	/// </summary>
	public static java.util.Vector GetList()
	{
		// A new Vector is made on every call and nothing is cached between calls. Each caller
		// therefore gets its own list, starting empty and filled only by the lines that follow.
		java.util.Vector classes=new java.util.Vector();
		// for f1040iy9
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_schd_trans)));
		// Every entry follows one pattern. typeof is resolved at compile time, so removing or
		// renaming a screen class breaks the build at its line here rather than at run time.
		// Class.FromType wraps the .NET Type as a java.lang.Class, so the entry can be handled
		// through Class calls such as getName and newInstance.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totalschd)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_1099rselect)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_2441selection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_8453selection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_8812)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_8863selection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_address)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_addresstype)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_adjustments)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_capnoschd)));
		// Numbered variants such as the four dep types are separate types. Each one needs its own
		// line, and listing one does not bring in the others.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_dep1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_dep2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_dep3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_dep4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_dependent)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_depositbank)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_directdepositselection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_directpayselection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_errors)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_finish)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_foreignaddress)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fs)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fs3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fs4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fs5)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_income)));
		// The Vector keeps insertion order, so an entry's index is simply its position among these
		// lines. For example, the type on this line is the 28th element, at index 27, counting
		// from the first addElement.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_intdivnob)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_paybank)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_payments)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_phone)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha_gifts)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha_interest)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha_jobexpenses)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha_medical)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha_misc)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_scha_taxes)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_schb)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_schbdiv)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_schbint)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_schbselection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_schdselection)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_spousebirthdate)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_spousedependent)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_spousename)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_stateonly)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_tax)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_taxpayerbirthdate)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_taxpayerdependent)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_taxpayername)));
		// The W-2 screens come in numbered copies, _0 through _5. That gives six types each for
		// w2b, w2e, w2_11_14, w2_15_20 and w2_1_10. Each copy is its own type, so each needs its
		// own line.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2b_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2b_1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2b_2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2b_3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2b_4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2b_5)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2e_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2e_1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2e_2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2e_3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2e_4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2e_5)));
		// The plain f1040i_w2 copies are split. _0 and _1 appear here, while _2 through _5 appear
		// after the w2_1_10 group. All six are still listed once each.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_11_14_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_11_14_1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_11_14_2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_11_14_3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_11_14_4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_11_14_5)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_15_20_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_15_20_1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_15_20_2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_15_20_3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_15_20_4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_15_20_5)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1_10_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1_10_1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1_10_2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1_10_3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1_10_4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_1_10_5)));
		// These four complete the f1040i_w2 set begun above. Moving them next to _0 and _1 would
		// change their indices but not which types the list contains.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_4)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_w2_5)));
		// Not every entry starts with f1040i. The 1099-R, 2441, 8863, schedule D and w2gi screens
		// are listed too, so nothing in this method filters by prefix.
		classes.addElement(java.lang.Class.FromType(typeof(f1040_alloc)));
		classes.addElement(java.lang.Class.FromType(typeof(f1099rp_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1099rr_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1099r_10_15)));
		classes.addElement(java.lang.Class.FromType(typeof(f1099r_1_4_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f1099r_5_9_0)));
		classes.addElement(java.lang.Class.FromType(typeof(f2441i1)));
		classes.addElement(java.lang.Class.FromType(typeof(f2441i2)));
		classes.addElement(java.lang.Class.FromType(typeof(f2441ii)));
		classes.addElement(java.lang.Class.FromType(typeof(f2441iii)));
		classes.addElement(java.lang.Class.FromType(typeof(f8863pi)));
		classes.addElement(java.lang.Class.FromType(typeof(f8863pii)));
		classes.addElement(java.lang.Class.FromType(typeof(f8863piii)));
		// fschdt and the fschd_trans on the next line each build a DalrarenForm with a new c1040i
		// and the same two PDF names. The two screens therefore share their calc type and
		// documents.
		classes.addElement(java.lang.Class.FromType(typeof(fschdt)));
		classes.addElement(java.lang.Class.FromType(typeof(fschd_trans)));
		// Unlike the two screens above it, w2gi's constructor passes only itself to DalrarenForm,
		// with no calc and no PDF names.
		classes.addElement(java.lang.Class.FromType(typeof(w2gi)));
		// From here on the entries follow no name order. This method never sorts, so a new line
		// added anywhere changes the index of every entry after it.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eiccs)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eics1q2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eics1q5)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eics3q1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eics4q2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eics4q5)));
		// The total screens are spread through this part of the list rather than kept together.
		// Examples are totalagi here, total8863 further down, and totalw2 near the end.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totalagi)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totaldue)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totalincome)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totalrefund)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totaltax)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_total1099r)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_total2441)));
		// The five auth screens sit together, but grouping carries no meaning to the Vector. Only
		// the set of types and their order reach the caller.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_auth)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_authb)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_authbs)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_autho)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_authos)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_total8863)));
		// Each entry in this run is listed once. A Vector does not reject a repeated element, so
		// adding a line that is already present would put the same class in twice.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_al)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ar)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_az)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fco)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ct)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fct)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_dc)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_fdc)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_de)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eicc1)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eicc2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_eicc3)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ga)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_hi)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ia)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_id)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_il)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_in)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ks)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ky)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_la)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ma)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_md)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_me)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_mi)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_mn)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_mo)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ms)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_mt)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_nc)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_nd)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ne)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_nj)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_nm)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ny)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_oh)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ok)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_or)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_pa)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ri)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totalscha)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totolschb)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_sc)));
		// statedep, statepay and states are placed among the shorter-named entries. Their position
		// affects only their index, not whether they are in the list.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_statedep)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_statepay)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_states)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_ut)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_va)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_vt)));
		// totalw2 is listed here, not with the W-2 copies above. As with the other entries, the
		// list's content is the same wherever the line sits.
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_totalw2)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_wi)));
		classes.addElement(java.lang.Class.FromType(typeof(f1040i_wv)));
		// The caller receives and owns the filled Vector. Program.main adds fsummary to this same
		// object before handing it to FormAppStart, so that screen appears last, after these 174
		// entries.
		return classes;
	}
}
}
