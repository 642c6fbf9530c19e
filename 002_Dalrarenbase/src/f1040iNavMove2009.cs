/*
 * Builds the ordered list of HTML pages for a return. setTr stores the properties, then appends
 * page paths to this object, which is itself a Vector. It picks each page from flag fields read
 * through IsFieldNonEmpty and from one amount read through getLong. Sections follow a fixed order:
 * identity and filing status, dependents, income forms, adjustments and credits, tax and Schedule
 * A, earned-income pages, payment or refund, authorization, state pages, and a closing page.
 * Static Group flags are copied into instance fields at construction, and iformnames hands back
 * the shared static formnames array.
 */
namespace Dalraren.@base
{

	[com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
	public partial class f1040iNavMove2009 : java.util.Vector, NavMove
	{
		[com.ms.vjsharp.cor.JavaFlags(0)]
		public Properties TaxProperties;
		/// <summary>
		/// Shared by all instances. The constructor copies these, so they must be set before an
		/// instance is created for the new values to reach its iGroup fields.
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
		/// Static and not assigned in this class, so it starts as null. iformnames returns this
		/// same array reference.
		/// </summary>
		public static string[] formnames;

		/// <summary>
		/// Snapshots every static GroupN flag into iGroupN, so later changes to the statics do not
		/// affect this instance.
		/// </summary>
		public f1040iNavMove2009()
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
		/// Appends pages in the order they are meant to appear, so moving a call moves that page in
		/// the list. Nothing clears the vector first, so calling this again appends a second full
		/// list after the first.
		/// </summary>
		public virtual void setTr(Properties p1)
		{
			TaxProperties = p1;
			addElement("default.html");
			addElement("dnameaddress.html");
			addElement("d1040i/f1040i_taxpayername.html");
			addElement("d1040i/f1040i_taxpayerbirthdate.html");
			addElement("d1040i/f1040i_addresstype.html");
			// A case-insensitive match on "3" picks the foreign-address page. Any other value,
			// including empty, takes the domestic address page.
			if (com.ms.vjsharp.lang.StringImpl.equalsIgnoreCase(getField("sF1040_0097"), "3"))
			{
				addElement("d1040i/f1040i_foreignaddress.html");
			}
			else
			{
				addElement("d1040i/f1040i_address.html");
			}
			addElement("d1040i/f1040i_fs.html");
			// Only the first flag found, in FS2, FS3, FS4 order, adds its pages. With FS4 chosen,
			// the spouse name page is added only when rbF1040_0163 is also set.
			if (IsFieldNonEmpty("rbF1040_FS2"))
			{
				addElement("d1040i/f1040i_spousename.html");
				addElement("d1040i/f1040i_spousebirthdate.html");
			}
			else if (IsFieldNonEmpty("rbF1040_FS3"))
			{
				addElement("d1040i/f1040i_fs3.html");
			}
			else if (IsFieldNonEmpty("rbF1040_FS4"))
			{
				addElement("d1040i/f1040i_fs4.html");
				if (IsFieldNonEmpty("rbF1040_0163"))
				{
					addElement("d1040i/f1040i_spousename.html");
				}
			}
			// Needs both rbFPREP and rbFESERVICES. The same pair adds the billing page near the
			// end of the list.
			if (IsFieldNonEmpty("rbFPREP") && IsFieldNonEmpty("rbFESERVICES"))
			{
				addElement("d1040prep/f1040_prep.html");
			}
			addElement("d1040i/f1040i_taxpayerdependent.html");
			// Tested apart from the else-if chain above, so the spouse dependent page appears
			// whenever FS2 is set.
			if (IsFieldNonEmpty("rbF1040_FS2"))
			{
				addElement("d1040i/f1040i_spousedependent.html");
			}
			addElement("d1040i/f1040i_dependent.html");
			// Each further dependent page needs the previous flag, so at most four are added. For
			// example, DEP and DEP2 set with DEP3 empty yields dep1 and dep2 only, and DEP4 is
			// then ignored.
			if (IsFieldNonEmpty("rbF1040_DEP"))
			{
				addElement("d1040i/f1040i_dep1.html");
				if (IsFieldNonEmpty("rbF1040_DEP2"))
				{
					addElement("d1040i/f1040i_dep2.html");
					if (IsFieldNonEmpty("rbF1040_DEP3"))
					{
						addElement("d1040i/f1040i_dep3.html");
						if (IsFieldNonEmpty("rbF1040_DEP4"))
						{
							addElement("d1040i/f1040i_dep4.html");
						}
					}
				}
			}
			addElement("d1040i/f1040i_w2_0.html");
			// Nests up to six forms, indexed 0 to 5. Each level adds five detail pages and, except
			// the last, a selector page for the next form. With rbFW2 and rbFW21 set but rbFW22
			// empty, the list gets the five _0 pages, w2_1, the five _1 pages, w2_2, then the
			// total page.
			if (IsFieldNonEmpty("rbFW2"))
			{
				addElement("d1040i/f1040i_w2b_0.html");
				addElement("d1040i/f1040i_w2e_0.html");
				addElement("d1040i/f1040i_w2_1_10_0.html");
				addElement("d1040i/f1040i_w2_11_14_0.html");
				addElement("d1040i/f1040i_w2_15_20_0.html");
				addElement("d1040i/f1040i_w2_1.html");
				if (IsFieldNonEmpty("rbFW21"))
				{
					addElement("d1040i/f1040i_w2b_1.html");
					addElement("d1040i/f1040i_w2e_1.html");
					addElement("d1040i/f1040i_w2_1_10_1.html");
					addElement("d1040i/f1040i_w2_11_14_1.html");
					addElement("d1040i/f1040i_w2_15_20_1.html");
					addElement("d1040i/f1040i_w2_2.html");
					if (IsFieldNonEmpty("rbFW22"))
					{
						addElement("d1040i/f1040i_w2b_2.html");
						addElement("d1040i/f1040i_w2e_2.html");
						addElement("d1040i/f1040i_w2_1_10_2.html");
						addElement("d1040i/f1040i_w2_11_14_2.html");
						addElement("d1040i/f1040i_w2_15_20_2.html");
						addElement("d1040i/f1040i_w2_3.html");
						if (IsFieldNonEmpty("rbFW23"))
						{
							addElement("d1040i/f1040i_w2b_3.html");
							addElement("d1040i/f1040i_w2e_3.html");
							addElement("d1040i/f1040i_w2_1_10_3.html");
							addElement("d1040i/f1040i_w2_11_14_3.html");
							addElement("d1040i/f1040i_w2_15_20_3.html");
							addElement("d1040i/f1040i_w2_4.html");
							if (IsFieldNonEmpty("rbFW24"))
							{
								addElement("d1040i/f1040i_w2b_4.html");
								addElement("d1040i/f1040i_w2e_4.html");
								addElement("d1040i/f1040i_w2_1_10_4.html");
								addElement("d1040i/f1040i_w2_11_14_4.html");
								addElement("d1040i/f1040i_w2_15_20_4.html");
								addElement("d1040i/f1040i_w2_5.html");
								if (IsFieldNonEmpty("rbFW25"))
								{
									addElement("d1040i/f1040i_w2b_5.html");
									addElement("d1040i/f1040i_w2e_5.html");
									addElement("d1040i/f1040i_w2_1_10_5.html");
									addElement("d1040i/f1040i_w2_11_14_5.html");
									addElement("d1040i/f1040i_w2_15_20_5.html");
								}
							}
						}
					}
				}
				// Added once after the whole chain, however many forms were entered, but only
				// inside the rbFW2 branch.
				addElement("dw-2/f1040i_totalw2.html");
			}
			addElement("d1040i/f1040i_schbselection.html");
			// Adds either the Schedule B pages with their total or the single no-Schedule-B page,
			// never both.
			if (IsFieldNonEmpty("rbFSCHB"))
			{
				addElement("d1040i/f1040i_schbint.html");
				addElement("d1040i/f1040i_schbdiv.html");
				addElement("d1040i/f1040i_schb.html");
				addElement("d1040_schedule_b/f1040i_totolschb.html");
			}
			else
			{
				addElement("d1040i/f1040i_intdivnob.html");
			}
			addElement("d1040i/f1040i_1099rselect.html");
			// Without rbF1099R, only the selection page above is added for this section.
			if (IsFieldNonEmpty("rbF1099R"))
			{
				addElement("d1040i/f1099rp_0.html");
				addElement("d1040i/f1099rr_0.html");
				addElement("d1040i/f1099r_1_4_0.html");
				addElement("d1040i/f1099r_5_9_0.html");
				addElement("d1040i/f1099r_10_15.html");
				addElement("d1099-r/f1040i_total1099r.html");
			}
			addElement("d1040i/f1040i_schdselection.html");
			// Adds either the transaction pages with their total or the single no-Schedule-D page.
			if (IsFieldNonEmpty("rbFSCHD"))
			{
				addElement("d1040_schedule_d/fschd_trans.html");
				addElement("d1040i/fschdt.html");
				addElement("d1040_schedule_d/f1040i_totalschd.html");
			}
			else
			{
				addElement("d1040i/f1040i_capnoschd.html");
			}
			addElement("d1040i/f1040i_income.html");
			addElement("d1040i/f1040i_adjustments.html");
			addElement("d1040/f1040i_totalagi.html");
			addElement("d1040i/f1040i_2441selection.html");
			// The C2 page goes between the first and second part pages, and only inside the
			// rbF2441 branch.
			if (IsFieldNonEmpty("rbF2441"))
			{
				addElement("d1040i/f2441i1.html");
				if (IsFieldNonEmpty("rbF2441_C2"))
				{
					addElement("d1040i/f2441i2.html");
				}
				addElement("d1040i/f2441ii.html");
				addElement("d1040i/f2441iii.html");
				addElement("d2441/f1040i_total2441.html");
			}
			addElement("d1040i/f1040i_8863selection.html");
			// Each part page is checked on its own, so any mix can appear. If rbF8863 is set with
			// no part flag, only the total page is added.
			if (IsFieldNonEmpty("rbF8863"))
			{
				if (IsFieldNonEmpty("rbF8863_I"))
				{
					addElement("d1040i/f8863pi.html");
				}
				if (IsFieldNonEmpty("rbF8863_II"))
				{
					addElement("d1040i/f8863pii.html");
				}
				if (IsFieldNonEmpty("rbF8863_III"))
				{
					addElement("d1040i/f8863piii.html");
				}
				addElement("d8863/f1040i_total8863.html");
			}
			// Keyed on the dependent flag rather than on a selection page, so it appears whenever
			// rbF1040_DEP is set.
			if (IsFieldNonEmpty("rbF1040_DEP"))
			{
				addElement("d1040i/f1040i_8812.html");
			}
			// The empty branch skips the tax page and all Schedule A pages when FS3 is set and
			// rbF1040_0786 is empty. Every other combination reaches the else branch.
			if (IsFieldNonEmpty("rbF1040_FS3") && !IsFieldNonEmpty("rbF1040_0786"))
			{
			}
			else
			{
				addElement("d1040i/f1040i_tax.html");
				if (IsFieldNonEmpty("rbFSCHA"))
				{
					addElement("d1040i/f1040i_scha.html");
					// Each section flag is tested on its own, covering _1 to _4, _6 and _7. The
					// total page follows whenever rbFSCHA is set, even with no section chosen.
					if (IsFieldNonEmpty("rbFSCHA_1"))
					{
						addElement("d1040i/f1040i_scha_medical.html");
					}
					if (IsFieldNonEmpty("rbFSCHA_2"))
					{
						addElement("d1040i/f1040i_scha_taxes.html");
					}
					if (IsFieldNonEmpty("rbFSCHA_3"))
					{
						addElement("d1040i/f1040i_scha_interest.html");
					}
					if (IsFieldNonEmpty("rbFSCHA_4"))
					{
						addElement("d1040i/f1040i_scha_gifts.html");
					}
					if (IsFieldNonEmpty("rbFSCHA_6"))
					{
						addElement("d1040i/f1040i_scha_jobexpenses.html");
					}
					if (IsFieldNonEmpty("rbFSCHA_7"))
					{
						addElement("d1040i/f1040i_scha_misc.html");
					}
					addElement("d1040_schedule_a/f1040i_totalscha.html");
				}
			}
			// Added regardless of the tax and Schedule A branch above.
			addElement("d1040/f1040i_totaltax.html");
			// Each earned-income page is tested on its own and appended in this fixed order, so
			// several can appear together.
			if (IsFieldNonEmpty("rbFEIC_EICCS"))
			{
				addElement("d1040/f1040i_eiccs.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICC1"))
			{
				addElement("d1040_schedule_eic/f1040i_eicc1.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICC2"))
			{
				addElement("d1040_schedule_eic/f1040i_eicc2.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICC3"))
			{
				addElement("d1040_schedule_eic/f1040i_eicc3.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICS1Q2"))
			{
				addElement("d1040/f1040i_eics1q2.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICS1Q5"))
			{
				addElement("d1040/f1040i_eics1q5.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICS3Q1"))
			{
				addElement("d1040/f1040i_eics3q1.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICS4Q2"))
			{
				addElement("d1040/f1040i_eics4q2.html");
			}
			if (IsFieldNonEmpty("rbFEIC_EICS4Q5"))
			{
				addElement("d1040/f1040i_eics4q5.html");
			}
			addElement("d1040i/f1040i_payments.html");
			// A positive amount takes the amount-due branch. Zero or a negative value takes the
			// refund branch; for example, 0 leads to the refund and direct-deposit pages.
			if (getLong("mF1040_1290") > 0)
			{
				addElement("d1040/f1040i_totaldue.html");
				addElement("d1040i/f1040i_directpayselection.html");
				if (IsFieldNonEmpty("rbF8453_0030"))
				{
					addElement("d1040i/f1040i_paybank.html");
				}
			}
			else
			{
				addElement("d1040/f1040i_totalrefund.html");
				addElement("d1040i/f1040i_directdepositselection.html");
				if (IsFieldNonEmpty("rbF8453_0010"))
				{
					addElement("d1040i/f1040i_depositbank.html");
				}
			}
			addElement("d1040i/f1040i_phone.html");
			// The 8453 selection page appears only when neither the bank-payment flag nor the
			// direct-deposit flag is set, whichever branch ran above.
			if (!IsFieldNonEmpty("rbF8453_0030") && !IsFieldNonEmpty("rbF8453_0010"))
			{
				addElement("d1040i/f1040i_8453selection.html");
			}
			// With rbFESERVICES set, rbFAUTHS wins over rbFPREP. If neither is set, this branch
			// uses the same default authorization pages as the outer else branch, with the spouse
			// page only for FS2.
			if (IsFieldNonEmpty("rbFESERVICES"))
			{
				if (IsFieldNonEmpty("rbFAUTHS"))
				{
					addElement("d8453ol/f8453ol_auths.html");
				}
				else if (IsFieldNonEmpty("rbFPREP"))
				{
					addElement("d8453ol/f8453ol_authp.html");
				}
				else
				{
					addElement("d8453ol/f1040i_auth.html");
					addElement("d8453ol/f1040i_autho.html");
					if (IsFieldNonEmpty("rbF1040_FS2"))
					{
						addElement("d8453ol/f1040i_authos.html");
					}
				}
			}
			else
			{
				addElement("d8453ol/f1040i_auth.html");
				addElement("d8453ol/f1040i_autho.html");
				if (IsFieldNonEmpty("rbF1040_FS2"))
				{
					addElement("d8453ol/f1040i_authos.html");
				}
			}
			addElement("dstates/f1040i_states.html");
			// Each state flag adds its own page, so several can be listed. They always come in
			// this fixed order, not in the order they were chosen.
			if (IsFieldNonEmpty("rbFAL"))
			{
				addElement("dal/f1040i_al.html");
			}
			if (IsFieldNonEmpty("rbFAK"))
			{
				addElement("dak/f1040i_ak.html");
			}
			if (IsFieldNonEmpty("rbFAR"))
			{
				addElement("dar/f1040i_ar.html");
			}
			if (IsFieldNonEmpty("rbFAZ"))
			{
				addElement("daz/f1040i_az.html");
			}
			if (IsFieldNonEmpty("rbFCA"))
			{
				addElement("dca/f1040i_ca.html");
			}
			if (IsFieldNonEmpty("rbFCO"))
			{
				addElement("dco/f1040i_co.html");
			}
			if (IsFieldNonEmpty("rbFCT"))
			{
				addElement("dct/f1040i_ct.html");
			}
			if (IsFieldNonEmpty("rbFDE"))
			{
				addElement("dde/f1040i_de.html");
			}
			if (IsFieldNonEmpty("rbFDC"))
			{
				addElement("ddc/f1040i_dc.html");
			}
			if (IsFieldNonEmpty("rbFFL"))
			{
				addElement("dfl/f1040i_fl.html");
			}
			if (IsFieldNonEmpty("rbFGA"))
			{
				addElement("dga/f1040i_ga.html");
			}
			if (IsFieldNonEmpty("rbFHI"))
			{
				addElement("dhi/f1040i_hi.html");
			}
			if (IsFieldNonEmpty("rbFID"))
			{
				addElement("did/f1040i_id.html");
			}
			if (IsFieldNonEmpty("rbFIL"))
			{
				addElement("dil/f1040i_il.html");
			}
			if (IsFieldNonEmpty("rbFIN"))
			{
				addElement("din/f1040i_in.html");
			}
			if (IsFieldNonEmpty("rbFIA"))
			{
				addElement("dia/f1040i_ia.html");
			}
			if (IsFieldNonEmpty("rbFKS"))
			{
				addElement("dks/f1040i_ks.html");
			}
			if (IsFieldNonEmpty("rbFKY"))
			{
				addElement("dky/f1040i_ky.html");
			}
			if (IsFieldNonEmpty("rbFLA"))
			{
				addElement("dla/f1040i_la.html");
			}
			if (IsFieldNonEmpty("rbFME"))
			{
				addElement("dme/f1040i_me.html");
			}
			if (IsFieldNonEmpty("rbFMH"))
			{
				addElement("dmh/f1040i_mh.html");
			}
			if (IsFieldNonEmpty("rbFMD"))
			{
				addElement("dmd/f1040i_md.html");
			}
			if (IsFieldNonEmpty("rbFMA"))
			{
				addElement("dma/f1040i_ma.html");
			}
			if (IsFieldNonEmpty("rbFMI"))
			{
				addElement("dmi/f1040i_mi.html");
			}
			if (IsFieldNonEmpty("rbFMN"))
			{
				addElement("dmn/f1040i_mn.html");
			}
			if (IsFieldNonEmpty("rbFMS"))
			{
				addElement("dms/f1040i_ms.html");
			}
			if (IsFieldNonEmpty("rbFMO"))
			{
				addElement("dmo/f1040i_mo.html");
			}
			if (IsFieldNonEmpty("rbFMT"))
			{
				addElement("dmt/f1040i_mt.html");
			}
			if (IsFieldNonEmpty("rbFNE"))
			{
				addElement("dne/f1040i_ne.html");
			}
			if (IsFieldNonEmpty("rbFNV"))
			{
				addElement("dnv/f1040i_nv.html");
			}
			if (IsFieldNonEmpty("rbFNH"))
			{
				addElement("dnh/f1040i_nh.html");
			}
			if (IsFieldNonEmpty("rbFNJ"))
			{
				addElement("dnj/f1040i_nj.html");
			}
			if (IsFieldNonEmpty("rbFNM"))
			{
				addElement("dnm/f1040i_nm.html");
			}
			if (IsFieldNonEmpty("rbFNY"))
			{
				addElement("dny/f1040i_ny.html");
			}
			if (IsFieldNonEmpty("rbFNC"))
			{
				addElement("dnc/f1040i_nc.html");
			}
			if (IsFieldNonEmpty("rbFND"))
			{
				addElement("dnd/f1040i_nd.html");
			}
			if (IsFieldNonEmpty("rbFOH"))
			{
				addElement("doh/f1040i_oh.html");
			}
			if (IsFieldNonEmpty("rbFOK"))
			{
				addElement("dok/f1040i_ok.html");
			}
			if (IsFieldNonEmpty("rbFOR"))
			{
				addElement("dor/f1040i_or1.html");
			}
			if (IsFieldNonEmpty("rbFPA"))
			{
				addElement("dpa/f1040i_pa.html");
			}
			if (IsFieldNonEmpty("rbFRI"))
			{
				addElement("dri/f1040i_ri.html");
			}
			if (IsFieldNonEmpty("rbFSC"))
			{
				addElement("dsc/f1040i_sc.html");
			}
			if (IsFieldNonEmpty("rbFSD"))
			{
				addElement("dsd/f1040i_sd.html");
			}
			if (IsFieldNonEmpty("rbFTN"))
			{
				addElement("dtn/f1040i_tn.html");
			}
			if (IsFieldNonEmpty("rbFTX"))
			{
				addElement("dtx/f1040i_tx.html");
			}
			if (IsFieldNonEmpty("rbFUT"))
			{
				addElement("dut/f1040i_ut.html");
			}
			if (IsFieldNonEmpty("rbFVT"))
			{
				addElement("dvt/f1040i_vt.html");
			}
			if (IsFieldNonEmpty("rbFVA"))
			{
				addElement("dva/f1040i_va.html");
			}
			if (IsFieldNonEmpty("rbFWA"))
			{
				addElement("dwa/f1040i_wa.html");
			}
			if (IsFieldNonEmpty("rbFWV"))
			{
				addElement("dwv/f1040i_wv.html");
			}
			if (IsFieldNonEmpty("rbFWI"))
			{
				addElement("dwi/f1040i_wi.html");
			}
			if (IsFieldNonEmpty("rbFWY"))
			{
				addElement("dwy/f1040i_wy.html");
			}
			// Deposit wins over payment when both flags are set. With neither set, no state
			// banking page is added.
			if (IsFieldNonEmpty("rbFSTATE_DDEP"))
			{
				addElement("dstates/f1040i_statedep.html");
			}
			else if (IsFieldNonEmpty("rbFSTATE_DPAY"))
			{
				addElement("dstates/f1040i_statepay.html");
			}
			// Tests the same state flags as the per-state checks above. A state added there must
			// also be added here for the state-only page to follow it.
			if (IsFieldNonEmpty("rbFAL") || IsFieldNonEmpty("rbFAK") || IsFieldNonEmpty("rbFAR") || IsFieldNonEmpty("rbFAZ") || IsFieldNonEmpty("rbFCA") || IsFieldNonEmpty("rbFCO") || IsFieldNonEmpty("rbFCT") || IsFieldNonEmpty("rbFDE") || IsFieldNonEmpty("rbFDC") || IsFieldNonEmpty("rbFFL") || IsFieldNonEmpty("rbFGA") || IsFieldNonEmpty("rbFHI") || IsFieldNonEmpty("rbFID") || IsFieldNonEmpty("rbFIL") || IsFieldNonEmpty("rbFIN") || IsFieldNonEmpty("rbFIA") || IsFieldNonEmpty("rbFKS") || IsFieldNonEmpty("rbFKY") || IsFieldNonEmpty("rbFLA") || IsFieldNonEmpty("rbFME") || IsFieldNonEmpty("rbFMH") || IsFieldNonEmpty("rbFMD") || IsFieldNonEmpty("rbFMA") || IsFieldNonEmpty("rbFMI") || IsFieldNonEmpty("rbFMN") || IsFieldNonEmpty("rbFMS") || IsFieldNonEmpty("rbFMO") || IsFieldNonEmpty("rbFMT") || IsFieldNonEmpty("rbFNE") || IsFieldNonEmpty("rbFNV") || IsFieldNonEmpty("rbFNH") || IsFieldNonEmpty("rbFNJ") || IsFieldNonEmpty("rbFNM") || IsFieldNonEmpty("rbFNY") || IsFieldNonEmpty("rbFNC") || IsFieldNonEmpty("rbFND") || IsFieldNonEmpty("rbFOH") || IsFieldNonEmpty("rbFOK") || IsFieldNonEmpty("rbFOR") || IsFieldNonEmpty("rbFPA") || IsFieldNonEmpty("rbFRI") || IsFieldNonEmpty("rbFSC") || IsFieldNonEmpty("rbFSD") || IsFieldNonEmpty("rbFTN") || IsFieldNonEmpty("rbFTX") || IsFieldNonEmpty("rbFUT") || IsFieldNonEmpty("rbFVT") || IsFieldNonEmpty("rbFVA") || IsFieldNonEmpty("rbFWA") || IsFieldNonEmpty("rbFWV") || IsFieldNonEmpty("rbFWI") || IsFieldNonEmpty("rbFWY"))
			{
				addElement("d1040i/f1040i_stateonly.html");
			}
			if (IsFieldNonEmpty("rbFPREP") && IsFieldNonEmpty("rbFESERVICES"))
			{
				addElement("deserv/fbill.html");
			}
			// Exactly one of the errors or finish pages is added.
			if (IsFieldNonEmpty("rbF1040_ERRORS"))
			{
				addElement("d1040i/f1040i_errors.html");
			}
			else
			{
				addElement("d1040i/f1040i_finish.html");
			}
			// Closes every list, whatever branches ran before it.
			addElement("default.html");
		}

		/// <summary>
		/// Returns true when the value from getField compares unequal to the empty string, so any
		/// text, even "0", counts as set. Only an empty value returns false.
		/// </summary>
		public virtual bool IsFieldNonEmpty(string booleanfieldname)
		{
			bool a = false;
			if (com.ms.vjsharp.lang.StringImpl.compareTo(getField(booleanfieldname), "") != 0)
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
		/// Returns the static array itself, not a copy, so element changes made by one caller are
		/// seen through every instance.
		/// </summary>
		public virtual string[] iformnames()
		{
			string[] a = formnames;
			return a;
		}
	}
}
