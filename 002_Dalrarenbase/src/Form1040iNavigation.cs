/*
 * Builds the ordered list of HTML page paths that makes up a 1040 interview, appending each path
 * to the object itself, which is a Vector. setTr walks the sections in a fixed order: identity and
 * address, filing status, dependents, W-2s, interest and dividends, 1099-R, capital gains, income
 * and credits, tax and Schedule A, EIC, payments and banking, authorization, state returns, and
 * then a finish or error page. Each optional page is chosen by reading answer fields through
 * getField, getLong and IsFieldSet. The constructor copies the class-wide group switches into
 * per-instance fields, and iformnames returns the shared list of form names.
 */
using System;

namespace Dalraren.@base
{
    public partial class Form1040iNavigation : java.util.Vector, NavMove
    {

        /// <summary>
        /// Holds the Properties passed to setTr; it is assigned there before any page is appended.
        /// </summary>
        public Properties TaxProperties;
        /// <summary>
        /// Class-wide group switches shared by every instance; each new instance copies them into
        /// its own iGroup fields when it is constructed.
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
        /// Per-instance snapshots of the static GroupN flags, taken in the constructor, so later
        /// changes to the statics do not alter an instance that already exists.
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
        /// Static, so every instance shares the same array; iformnames hands out this reference
        /// rather than a copy.
        /// </summary>
        public static string[] formnames;

        /// <summary>
        /// Copies each static GroupN switch into the matching iGroupN field, fixing this instance's
        /// view at construction time.
        /// </summary>
        public Form1040iNavigation()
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
        /// Appends page paths in interview order. Because every branch only appends and nothing
        /// here clears earlier entries, a second call adds a second full sequence after the first.
        /// The result always starts and ends with default.html.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            TaxProperties = p1;
            addElement("default.html");
             addElement("dnameaddress.html");
            addElement("d1040i/f1040i_taxpayername.html");
            addElement("d1040i/f1040i_taxpayerbirthdate.html");
            addElement("d1040i/f1040i_addresstype.html");
            
            // The address page is picked by an exact text match that ignores case: a value of "3"
            // selects the foreign address page, and any other value, including an empty one,
            // selects the domestic address page.
            if(string.Equals(getField("sF1040_0097"), "3", StringComparison.OrdinalIgnoreCase)){
            	addElement("d1040i/f1040i_foreignaddress.html");
            }
            else{
            	addElement("d1040i/f1040i_address.html");
            }
            addElement("d1040i/f1040i_fs.html");
            // The three filing-status tests form an else-if chain, so only the first set flag
            // among FS2, FS3 and FS4 adds pages. With FS4 set, the spouse name page is added only
            // when rbF1040_0163 is also set, and the spouse birthdate page is never added on that
            // path.
            if(IsFieldSet("rbF1040_FS2"))
            {
                addElement("d1040i/f1040i_spousename.html");
                addElement("d1040i/f1040i_spousebirthdate.html");
            } else
            if(IsFieldSet("rbF1040_FS3"))
            {
                addElement("d1040i/f1040i_fs3.html");
            } else
            if(IsFieldSet("rbF1040_FS4"))
            {
                addElement("d1040i/f1040i_fs4.html");
                if(IsFieldSet("rbF1040_0163"))
                {
                    addElement("d1040i/f1040i_spousename.html");
                }
            }
            addElement("d1040i/f1040i_taxpayerdependent.html");
            // Tested again here, independently of the chain above, so FS2 also adds the spouse
            // dependent page after the taxpayer dependent page.
            if(IsFieldSet("rbF1040_FS2"))
            {
                addElement("d1040i/f1040i_spousedependent.html");
            }
            addElement("d1040i/f1040i_dependent.html");
            // Each deeper dependent page is reachable only if every earlier flag is set. For
            // example, with DEP and DEP2 set but DEP3 clear, dep1 and dep2 are added and
            // rbF1040_DEP4 is never checked, whatever its value. At most four dependent pages
            // result.
            if(IsFieldSet("rbF1040_DEP"))
            {
                addElement("d1040i/f1040i_dep1.html");
                if(IsFieldSet("rbF1040_DEP2"))
                {
                    addElement("d1040i/f1040i_dep2.html");
                    if(IsFieldSet("rbF1040_DEP3"))
                    {
                        addElement("d1040i/f1040i_dep3.html");
                        if(IsFieldSet("rbF1040_DEP4"))
                        {
                            addElement("d1040i/f1040i_dep4.html");
                        }
                    }
                }
            }
            // The W-2 section is a nested chain: each level adds five detail pages, numbered 0 to
            // 5, followed by the selector page for the next level, and a deeper level opens only
            // if its own flag is set. For example, with rbFW2 and rbFW21 set and rbFW22 clear, the
            // section adds w2_0, five pages for 0, w2_1, five pages for 1, w2_2 and the total
            // page, which is 14 pages in all.
            addElement("d1040i/f1040i_w2_0.html");
            if(IsFieldSet("rbFW2"))
            {
                addElement("d1040i/f1040i_w2b_0.html");
                addElement("d1040i/f1040i_w2e_0.html");
                addElement("d1040i/f1040i_w2_1_10_0.html");
                addElement("d1040i/f1040i_w2_11_14_0.html");
                addElement("d1040i/f1040i_w2_15_20_0.html");
                addElement("d1040i/f1040i_w2_1.html");
                if(IsFieldSet("rbFW21"))
                {
                    addElement("d1040i/f1040i_w2b_1.html");
                    addElement("d1040i/f1040i_w2e_1.html");
                    addElement("d1040i/f1040i_w2_1_10_1.html");
                    addElement("d1040i/f1040i_w2_11_14_1.html");
                    addElement("d1040i/f1040i_w2_15_20_1.html");

                    addElement("d1040i/f1040i_w2_2.html");
                    if(IsFieldSet("rbFW22"))
                    {
                        addElement("d1040i/f1040i_w2b_2.html");
                        addElement("d1040i/f1040i_w2e_2.html");
                        addElement("d1040i/f1040i_w2_1_10_2.html");
                        addElement("d1040i/f1040i_w2_11_14_2.html");
                        addElement("d1040i/f1040i_w2_15_20_2.html");

                        addElement("d1040i/f1040i_w2_3.html");
                        if(IsFieldSet("rbFW23"))
                        {
                            addElement("d1040i/f1040i_w2b_3.html");
                            addElement("d1040i/f1040i_w2e_3.html");
                            addElement("d1040i/f1040i_w2_1_10_3.html");
                            addElement("d1040i/f1040i_w2_11_14_3.html");
                            addElement("d1040i/f1040i_w2_15_20_3.html");

                            addElement("d1040i/f1040i_w2_4.html");
                            if(IsFieldSet("rbFW24"))
                            {
                                addElement("d1040i/f1040i_w2b_4.html");
                                addElement("d1040i/f1040i_w2e_4.html");
                                addElement("d1040i/f1040i_w2_1_10_4.html");
                                addElement("d1040i/f1040i_w2_11_14_4.html");
                                addElement("d1040i/f1040i_w2_15_20_4.html");

                                // The sixth selector page, w2_5, appears whenever rbFW24 is set;
                                // its five detail pages follow only if rbFW25 is also set.
                                addElement("d1040i/f1040i_w2_5.html");
                                if(IsFieldSet("rbFW25"))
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
                // Added once after the whole chain, and only when rbFW2 is set.
                addElement("dw-2/f1040i_totalw2.html");
            }
            addElement("d1040i/f1040i_schbselection.html");
            // Either the three Schedule B pages plus their total are added, or the single page for
            // no Schedule B, never both.
            if(IsFieldSet("rbFSCHB"))
            {
                addElement("d1040i/f1040i_schbint.html");
                addElement("d1040i/f1040i_schbdiv.html");
                addElement("d1040i/f1040i_schb.html");
                addElement("d1040_schedule_b/f1040i_totolschb.html");
            } else
            {
                addElement("d1040i/f1040i_intdivnob.html");
            }
            
            addElement("d1040i/f1040i_1099rselect.html");
            // Without rbF1099R, only the 1099-R selection page appears in this section.
            if(IsFieldSet("rbF1099R"))
            {
                addElement("d1040i/f1099rp_0.html");
                addElement("d1040i/f1099rr_0.html");
                addElement("d1040i/f1099r_1_4_0.html");
                addElement("d1040i/f1099r_5_9_0.html");
                addElement("d1040i/f1099r_10_15.html");
                addElement("d1099-r/f1040i_total1099r.html");
            }
            addElement("d1040i/f1040i_schdselection.html");
            // Same either-or pattern as Schedule B: transaction pages plus a total, or the single
            // page for no Schedule D.
            if(IsFieldSet("rbFSCHD"))
            {
                addElement("d1040_schedule_d/fschd_trans.html");
                addElement("d1040i/fschdt.html");
                addElement("d1040_schedule_d/f1040i_totalschd.html");
            } else
            {
                addElement("d1040i/f1040i_capnoschd.html");
            }
            addElement("d1040i/f1040i_income.html");
            addElement("d1040i/f1040i_adjustments.html");
            addElement("d1040/f1040i_totalagi.html");
            addElement("d1040i/f1040i_2441selection.html");
            if(IsFieldSet("rbF2441"))
            {
                addElement("d1040i/f2441i1.html");
                if(IsFieldSet("rbF2441_C2"))
                {
                    addElement("d1040i/f2441i2.html");
                }
                addElement("d1040i/f2441ii.html");
                addElement("d1040i/f2441iii.html");
                addElement("d2441/f1040i_total2441.html");
            }
            addElement("d1040i/f1040i_8863selection.html");
            if(IsFieldSet("rbF8863"))
            {
                if(IsFieldSet("rbF8863_I"))
                {
                    addElement("d1040i/f8863pi.html");
                }
                if(IsFieldSet("rbF8863_II"))
                {
                    addElement("d1040i/f8863pii.html");
                }
                addElement("d8863/f1040i_total8863.html");
            }
            // Reuses the dependent flag tested earlier, so any return that has dependents also
            // gets the 8812 page here.
            if(IsFieldSet("rbF1040_DEP"))
            {
                addElement("d1040i/f1040i_8812.html");
            }
            // The empty branch skips the tax page and all of Schedule A when FS3 is set and
            // rbF1040_0786 is not. For example, FS3 set with 0786 clear adds nothing here, while
            // FS3 set with 0786 set, or any other filing status, reaches the else branch.
            if(IsFieldSet("rbF1040_FS3") && !IsFieldSet("rbF1040_0786"))
            {
            } else
            {
                addElement("d1040i/f1040i_tax.html");
                // Schedule A subsection pages are each tested on their own, and the Schedule A
                // total is added whenever rbFSCHA is set. The flag rbFSCHA_5 is never consulted.
                if(IsFieldSet("rbFSCHA"))
                {
                    addElement("d1040i/f1040i_scha.html");
                    if(IsFieldSet("rbFSCHA_1"))
                    {
                        addElement("d1040i/f1040i_scha_medical.html");
                    }
                    if(IsFieldSet("rbFSCHA_2"))
                    {
                        addElement("d1040i/f1040i_scha_taxes.html");
                    }
                    if(IsFieldSet("rbFSCHA_3"))
                    {
                        addElement("d1040i/f1040i_scha_interest.html");
                    }
                    if(IsFieldSet("rbFSCHA_4"))
                    {
                        addElement("d1040i/f1040i_scha_gifts.html");
                    }
                    if(IsFieldSet("rbFSCHA_6"))
                    {
                        addElement("d1040i/f1040i_scha_jobexpenses.html");
                    }
                    if(IsFieldSet("rbFSCHA_7"))
                    {
                        addElement("d1040i/f1040i_scha_misc.html");
                    }
                    addElement("d1040_schedule_a/f1040i_totalscha.html");
                }
            }
            // The total tax page is added unconditionally, including on the path that skipped the
            // tax page above.
            addElement("d1040/f1040i_totaltax.html");
            // The EIC pages are separate tests with no else, so any combination of these eight
            // flags adds its pages in this fixed order.
            if(IsFieldSet("rbFEIC_EICCS"))
            {
                addElement("d1040/f1040i_eiccs.html");
            }
            if(IsFieldSet("rbFEIC_EICC1"))
            {
                addElement("d1040_schedule_eic/f1040i_eicc1.html");
            }
            if(IsFieldSet("rbFEIC_EICC2"))
            {
                addElement("d1040_schedule_eic/f1040i_eicc2.html");
            }
            if(IsFieldSet("rbFEIC_EICS1Q2"))
            {
                addElement("d1040/f1040i_eics1q2.html");
            }
            if(IsFieldSet("rbFEIC_EICS1Q5"))
            {
                addElement("d1040/f1040i_eics1q5.html");
            }
            if(IsFieldSet("rbFEIC_EICS3Q1"))
            {
                addElement("d1040/f1040i_eics3q1.html");
            }
            if(IsFieldSet("rbFEIC_EICS4Q2"))
            {
                addElement("d1040/f1040i_eics4q2.html");
            }
            if(IsFieldSet("rbFEIC_EICS4Q5"))
            {
                addElement("d1040/f1040i_eics4q5.html");
            }
            addElement("d1040i/f1040i_payments.html");
            // A value above zero takes the amount-due path with the direct payment pages. Zero or
            // any negative value takes the refund path; for example, 0 adds the refund total and
            // the direct deposit selection.
            if(getLong("mF1040_1290") > 0L)
            {
                addElement("d1040/f1040i_totaldue.html");
                addElement("d1040i/f1040i_directpayselection.html");
                if(IsFieldSet("rbF8453_0030"))
                {
                    addElement("d1040i/f1040i_paybank.html");
                }
            } else
            {
                addElement("d1040/f1040i_totalrefund.html");
                addElement("d1040i/f1040i_directdepositselection.html");
                if(IsFieldSet("rbF8453_0010"))
                {
                    addElement("d1040i/f1040i_depositbank.html");
                }
            }
            addElement("d1040i/f1040i_phone.html");
            
            // The 8453 selection page appears only when neither bank flag is set. This reuses the
            // same two flags as the branches above, so picking a bank page on either path
            // suppresses it.
            if(!IsFieldSet("rbF8453_0030") && !IsFieldSet("rbF8453_0010"))
            {
                addElement("d1040i/f1040i_8453selection.html");
            }
            // With authorization set, the two authorization pages are added, plus a spouse page
            // when FS2 is set. Otherwise the single alternative page is added.
            if(IsFieldSet("rbFAUTHO"))
            {
                addElement("d8453ol/f1040i_auth.html");
                addElement("d8453ol/f1040i_autho.html");
                if(IsFieldSet("rbF1040_FS2"))
                {
                    addElement("d8453ol/f1040i_authos.html");
                }
            } else
            {
                addElement("d8453ol/f1040i_authb.html");
            }
            
            addElement("dstates/f1040i_states.html");
            
            // Each state flag is tested on its own with no else, so several states can each add
            // their own page, always in this listed order regardless of the order in which they
            // were chosen.
            if(IsFieldSet("rbFAL"))
            {
                addElement("dal/f1040i_al.html");
            }
            if(IsFieldSet("rbFAK"))
            {
                addElement("dak/f1040i_ak.html");
            }
            if(IsFieldSet("rbFAR"))
            {
                addElement("dar/f1040i_ar.html");
            }
            if(IsFieldSet("rbFAZ"))
            {
                addElement("daz/f1040i_az.html");
            }
            if(IsFieldSet("rbFCA"))
            {
                addElement("dca/f1040i_ca.html");
            }
            if(IsFieldSet("rbFCO"))
            {
                addElement("dco/f1040i_co.html");
            }
            if(IsFieldSet("rbFCT"))
            {
                addElement("dct/f1040i_ct.html");
            }
            if(IsFieldSet("rbFDE"))
            {
                addElement("dde/f1040i_de.html");
            }
            if(IsFieldSet("rbFDC"))
            {
                addElement("ddc/f1040i_dc.html");
            }
            if(IsFieldSet("rbFFL"))
            {
                addElement("dfl/f1040i_fl.html");
            }
            if(IsFieldSet("rbFGA"))
            {
                addElement("dga/f1040i_ga.html");
            }
            if(IsFieldSet("rbFHI"))
            {
                addElement("dhi/f1040i_hi.html");
            }
            if(IsFieldSet("rbFID"))
            {
                addElement("did/f1040i_id.html");
            }
            if(IsFieldSet("rbFIL"))
            {
                addElement("dil/f1040i_il.html");
            }
            if(IsFieldSet("rbFIN"))
            {
                addElement("din/f1040i_in.html");
            }
            if(IsFieldSet("rbFIA"))
            {
                addElement("dia/f1040i_ia.html");
            }
            if(IsFieldSet("rbFKS"))
            {
                addElement("dks/f1040i_ks.html");
            }
            if(IsFieldSet("rbFKY"))
            {
                addElement("dky/f1040i_ky.html");
            }
            if(IsFieldSet("rbFLA"))
            {
                addElement("dla/f1040i_la.html");
            }
            if(IsFieldSet("rbFME"))
            {
                addElement("dme/f1040i_me.html");
            }
            if(IsFieldSet("rbFMH"))
            {
                addElement("dmh/f1040i_mh.html");
            }
            if(IsFieldSet("rbFMD"))
            {
                addElement("dmd/f1040i_md.html");
            }
            if(IsFieldSet("rbFMA"))
            {
                addElement("dma/f1040i_ma.html");
            }
            if(IsFieldSet("rbFMI"))
            {
                addElement("dmi/f1040i_mi.html");
            }
            if(IsFieldSet("rbFMN"))
            {
                addElement("dmn/f1040i_mn.html");
            }
            if(IsFieldSet("rbFMS"))
            {
                addElement("dms/f1040i_ms.html");
            }
            if(IsFieldSet("rbFMO"))
            {
                addElement("dmo/f1040i_mo.html");
            }
            if(IsFieldSet("rbFMT"))
            {
                addElement("dmt/f1040i_mt.html");
            }
            if(IsFieldSet("rbFNE"))
            {
                addElement("dne/f1040i_ne.html");
            }
            if(IsFieldSet("rbFNV"))
            {
                addElement("dnv/f1040i_nv.html");
            }
            if(IsFieldSet("rbFNH"))
            {
                addElement("dnh/f1040i_nh.html");
            }
            if(IsFieldSet("rbFNJ"))
            {
                addElement("dnj/f1040i_nj.html");
            }
            if(IsFieldSet("rbFNM"))
            {
                addElement("dnm/f1040i_nm.html");
            }
            if(IsFieldSet("rbFNY"))
            {
                addElement("dny/f1040i_ny.html");
            }
            if(IsFieldSet("rbFNC"))
            {
                addElement("dnc/f1040i_nc.html");
            }
            if(IsFieldSet("rbFND"))
            {
                addElement("dnd/f1040i_nd.html");
            }
            if(IsFieldSet("rbFOH"))
            {
                addElement("doh/f1040i_oh.html");
            }
            if(IsFieldSet("rbFOK"))
            {
                addElement("dok/f1040i_ok.html");
            }
            if(IsFieldSet("rbFOR"))
            {
                addElement("dor/f1040i_or1.html");
            }
            if(IsFieldSet("rbFPA"))
            {
                addElement("dpa/f1040i_pa.html");
            }
            if(IsFieldSet("rbFRI"))
            {
                addElement("dri/f1040i_ri.html");
            }
            if(IsFieldSet("rbFSC"))
            {
                addElement("dsc/f1040i_sc.html");
            }
            if(IsFieldSet("rbFSD"))
            {
                addElement("dsd/f1040i_sd.html");
            }
            if(IsFieldSet("rbFTN"))
            {
                addElement("dtn/f1040i_tn.html");
            }
            if(IsFieldSet("rbFTX"))
            {
                addElement("dtx/f1040i_tx.html");
            }
            if(IsFieldSet("rbFUT"))
            {
                addElement("dut/f1040i_ut.html");
            }
            if(IsFieldSet("rbFVT"))
            {
                addElement("dvt/f1040i_vt.html");
            }
            if(IsFieldSet("rbFVA"))
            {
                addElement("dva/f1040i_va.html");
            }
            if(IsFieldSet("rbFWA"))
            {
                addElement("dwa/f1040i_wa.html");
            }
            if(IsFieldSet("rbFWV"))
            {
                addElement("dwv/f1040i_wv.html");
            }
            if(IsFieldSet("rbFWI"))
            {
                addElement("dwi/f1040i_wi.html");
            }
            if(IsFieldSet("rbFWY"))
            {
                addElement("dwy/f1040i_wy.html");
            }
            // The deposit test comes first, so when both rbFSTATE_DDEP and rbFSTATE_DPAY are set,
            // only the state deposit page is added.
            if(IsFieldSet("rbFSTATE_DDEP"))
            {
                addElement("dstates/f1040i_statedep.html");
            } else
            if(IsFieldSet("rbFSTATE_DPAY"))
            {
                addElement("dstates/f1040i_statepay.html");
            }
            // Tests the same state flags as the individual checks above, so the state-only page is
            // added exactly when at least one state page was added.
            if(IsFieldSet("rbFAL") || IsFieldSet("rbFAK") || IsFieldSet("rbFAR") || IsFieldSet("rbFAZ") || IsFieldSet("rbFCA") || IsFieldSet("rbFCO") || IsFieldSet("rbFCT") ||  IsFieldSet("rbFDE") || IsFieldSet("rbFDC") || IsFieldSet("rbFFL") || IsFieldSet("rbFGA") || IsFieldSet("rbFHI") || IsFieldSet("rbFID") || IsFieldSet("rbFIL") || IsFieldSet("rbFIN")    || IsFieldSet("rbFIA") || IsFieldSet("rbFKS") ||IsFieldSet("rbFKY") || IsFieldSet("rbFLA") || IsFieldSet("rbFME") || IsFieldSet("rbFMH") || IsFieldSet("rbFMD") || IsFieldSet("rbFMA") || IsFieldSet("rbFMI") || IsFieldSet("rbFMN")  ||IsFieldSet("rbFMS") || IsFieldSet("rbFMO") || IsFieldSet("rbFMT") || IsFieldSet("rbFNE") || IsFieldSet("rbFNV") || IsFieldSet("rbFNH") || IsFieldSet("rbFNJ") || IsFieldSet("rbFNM") || IsFieldSet("rbFNY") || IsFieldSet("rbFNC") || IsFieldSet("rbFND") || IsFieldSet("rbFOH") || IsFieldSet("rbFOK") || IsFieldSet("rbFOR") ||IsFieldSet("rbFPA") || IsFieldSet("rbFRI") || IsFieldSet("rbFSC") || IsFieldSet("rbFSD") || IsFieldSet("rbFTN") || IsFieldSet("rbFTX") || IsFieldSet("rbFUT") ||IsFieldSet("rbFVT") || IsFieldSet("rbFVA") || IsFieldSet("rbFWA") || IsFieldSet("rbFWV") || IsFieldSet("rbFWI") || IsFieldSet("rbFWY"))
            {
            addElement("d1040i/f1040i_stateonly.html");
            }
            // The last step before the closing default.html is either the errors page or the
            // finish page, never both.
            if(IsFieldSet("rbF1040_ERRORS"))
            {
                addElement("d1040i/f1040i_errors.html");
            }
            else
            {
            	addElement("d1040i/f1040i_finish.html");
            }
            addElement("default.html");


        }

        /// <summary>
        /// A field counts as set when getField returns text that does not compare equal to the
        /// empty string. Only emptiness matters, so a value such as "0" still counts as set. Every
        /// optional page in setTr depends on this test.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool flag = false;
            if(getField(booleanfieldname).CompareTo("") != 0)
            {
                flag = true;
            }
            return flag;
        }

        public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
        {
        }
 
	    /// <summary>
	    /// Returns the static formnames array itself, so a caller that changes its elements changes
	    /// what every instance returns.
	    /// </summary>
	    public virtual string[] iformnames()
	    {
		    string[] astring = formnames;
            return astring;
	    }

    }
}
