/*
 * Builds an ordered list of HTML page paths by appending strings to the object itself, since each
 * class here is a java.util.Vector. Two nearly identical classes do this. Each setTr call stores
 * the given Properties, then walks a fixed sequence of pages, some added always and some only when
 * IsFieldSet reports a non-empty value from getField for a named flag. The element order is the
 * order of the code, opened and closed by default.html. The second class adds further pages, plus
 * a block appended only when DalraRenApplet.offlineflag is false; static Group flags are copied
 * into instance fields at construction.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren.@base {

    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1041NavMove2006 : java.util.Vector, NavMove {
        /// <summary>
        /// Holds the Properties passed to setTr and is overwritten on every call to it; nothing in
        /// this class reads it back directly.
        /// </summary>
        [JavaFlags(0)]
        public Properties Options;
        /// <summary>
        /// The static Group flags are shared by every instance of this class and are read only by
        /// the constructor, so a change to one after an object is built has no effect on that
        /// object's matching iGroup field.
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
        /// The per-instance iGroup fields are snapshots of the static Group flags, taken once in
        /// the constructor; they are never refreshed afterwards.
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
        /// Class-wide array returned as-is by iformnames; like any unassigned static reference it
        /// is null until something assigns it.
        /// </summary>
        public static string[] formnames;

        /// <summary>
        /// Starts with an empty vector and only copies the nine static Group flags into their
        /// instance counterparts; page paths are added later by setTr, not here.
        /// </summary>
        public f1041NavMove2006() {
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
        /// Appends the page sequence for the flags currently visible through getField. Blocks that
        /// always run mark fixed points in the order, and each if-block adds its pages only when
        /// its flag is set. Nothing is removed first, so calling setTr twice leaves two full
        /// sequences back to back, including four default.html entries.
        /// </summary>
        public virtual void setTr(Properties p1) {
            Options = p1;
            // default.html is appended here and again as the very last element, so on a single
            // call it sits at index 0 and at index size()-1.
            addElement("default.html");
            addElement("dnameaddress.html");
            // These three paths and the two after the rbFPREP check are added unconditionally, so
            // the first five or six elements are the same for every set of flags.
            addElement("d1041/f1041.html");
            // Pattern used throughout: a set flag appends its page or pages at this point in the
            // order. The position in the vector depends on where the test sits in the code, not on
            // when the flag was set.
            if (IsFieldSet("rbFPREP")) {
                addElement("d1041/f1041_prep.html");
            }
            addElement("d1041/f1041_other.html");
            addElement("d1041/f1041_income.html");
            // One flag can bring in several pages at once; here all three are appended together,
            // in this order, or none are.
            if (IsFieldSet("rbF4684")) {
                addElement("d4684/f4684.html");
                addElement("d4684/f4684pb1.html");
                addElement("d4684/f4684pb2.html");
            }
            if (IsFieldSet("rbF6252")) {
                addElement("d6252/f6252.html");
            }
            if (IsFieldSet("rbF8824")) {
                addElement("d8824/f8824.html");
                addElement("d8824/f8824p2.html");
            }
            // A set rbF4797 adds five consecutive elements; no sub-flags are consulted, so they
            // cannot be added individually.
            if (IsFieldSet("rbF4797")) {
                addElement("d4797/f4797.html");
                addElement("d4797/f4797ii.html");
                addElement("d4797/f4797t.html");
                addElement("d4797/f4797p2.html");
                addElement("d4797/f4797p2t.html");
            }
            if (IsFieldSet("rbF2439")) {
                addElement("d2439/f2439.html");
            }
            // rbFDCLW is tested only inside this block. If it is set while rbFSCHD is not,
            // f1041_wdcl.html is never added.
            if (IsFieldSet("rbFSCHD")) {
                addElement("d1041_schedule_d/f1041_schedule_d.html");
                addElement("d1041_schedule_d/f1041_schedule_d1.html");
                addElement("d1041_schedule_d/f1041_schedule_d5.html");
                if (IsFieldSet("rbFDCLW")) {
                    addElement("d1041/f1041_wdcl.html");
                }
            }
            // Sub-flags are checked only after the parent page is added. Example: rbFSCHE and
            // rbFSCHE_II set, the other sub-flags empty, gives f1040_schedule_e.html,
            // f1040_schedule_eii.html and f1040_schedule_eiit.html in that order. Sub-flags
            // without rbFSCHE add nothing.
            if (IsFieldSet("rbFSCHE")) {
                addElement("d1040_schedule_e/f1040_schedule_e.html");
                if (IsFieldSet("rbFSCHE_I")) {
                    addElement("d1040_schedule_e/f1040_schedule_ei.html");
                    addElement("d1040_schedule_e/f1040_schedule_eit.html");
                }
                if (IsFieldSet("rbFSCHE_II")) {
                    addElement("d1040_schedule_e/f1040_schedule_eii.html");
                    addElement("d1040_schedule_e/f1040_schedule_eiit.html");
                }
                if (IsFieldSet("rbFSCHE_III")) {
                    addElement("d1040_schedule_e/f1040_schedule_eiii.html");
                }
                if (IsFieldSet("rbFSCHE_IV")) {
                    addElement("d1040_schedule_e/f1040_schedule_eiv.html");
                }
                if (IsFieldSet("rbFSCHE_V")) {
                    addElement("d1040_schedule_e/f1040_schedule_ev.html");
                }
            }
            // This flag and its page appear only in this class's sequence; the other class goes
            // straight from the schedule E block to rbFSCHF.
            if (IsFieldSet("rbF4835")) {
                addElement("d4835/f4835.html");
            }
            if (IsFieldSet("rbFSCHF")) {
                addElement("d1040_schedule_f/f1040_schedule_f.html");
            }
            if (IsFieldSet("")) {
                addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
            }
            if (IsFieldSet("rbFSCHC")) {
                addElement("d1040_schedule_c/f1040_schedule_c.html");
            }
            // Always added, so it separates the pages gated before it from the ones gated after it
            // in every resulting list.
            addElement("d1041/f1041_deduct.html");
            if (IsFieldSet("rbF4952")) {
                addElement("d4952/f4952.html");
            }
            if (IsFieldSet("rbF4970")) {
                addElement("d4970/f4970.html");
            }
            // f4972.html comes first when rbF4972 is set. The two part pages are independent of
            // each other, so either, both or neither may follow it.
            if (IsFieldSet("rbF4972")) {
                addElement("d4972/f4972.html");
                if (IsFieldSet("rbF4972_II")) {
                    addElement("d4972/f4972p2.html");
                }
                if (IsFieldSet("rbF4972_III")) {
                    addElement("d4972/f4972p3.html");
                }
            }
            if (IsFieldSet("rbFWL20")) {
                addElement("d1041/f1041_wl20.html");
            }
            if (IsFieldSet("rbF1041_SCHA")) {
                addElement("d1041/f1041_scha.html");
            }
            if (IsFieldSet("rbF1041_SCHB")) {
                addElement("d1041/f1041_schb.html");
            }
            // Added for every flag combination, between the rbF1041_SCHB page and the rbF1041_SCHI
            // group.
            addElement("d1041/f1041_schg.html");
            if (IsFieldSet("rbF1041_SCHI")) {
                addElement("d1041/f1041_schi.html");
                addElement("d1041/f1041_schi2.html");
                addElement("d1041/f1041_schi3.html");
                addElement("d1041/f1041_schi4.html");
            }
            // Unconditional anchor, followed by a long run of single-flag blocks. Each of them
            // tests one flag and adds one or two pages, with no dependence between them.
            addElement("d1041/fcredits.html");
            if (IsFieldSet("rbF1116")) {
                addElement("d1116/f1116.html");
                addElement("d1116/f1116p3t.html");
                addElement("d1116/f1116p4t.html");
            }
            if (IsFieldSet("rbF3468")) {
                addElement("d3468/f3468.html");
            }
            if (IsFieldSet("rbF4255")) {
                addElement("d4255/f4255.html");
            }
            if (IsFieldSet("rbF5884")) {
                addElement("d5884/f5884.html");
            }
            if (IsFieldSet("rbF6478")) {
                addElement("d6478/f6478.html");
            }
            if (IsFieldSet("rbF6765")) {
                addElement("d6765/f6765.html");
            }
            if (IsFieldSet("rbF8586")) {
                addElement("d8586/f8586.html");
            }
            // The flag name carries a trailing A that the page path lacks, so the pairing cannot
            // be found by matching names.
            if (IsFieldSet("rbF8609A")) {
                addElement("d8609/f8609.html");
            }
            if (IsFieldSet("rbF8801")) {
                addElement("d8801/f8801.html");
                addElement("d8801/f8801p2.html");
            }
            if (IsFieldSet("rbF8820")) {
                addElement("d8820/f8820.html");
            }
            if (IsFieldSet("rbF8826")) {
                addElement("d8826/f8826.html");
            }
            if (IsFieldSet("rbF8830")) {
                addElement("d8830/f8830.html");
            }
            if (IsFieldSet("rbF8834")) {
                addElement("d8834/f8834.html");
            }
            if (IsFieldSet("rbF8835")) {
                addElement("d8835/f8835.html");
            }
            if (IsFieldSet("rbF8844")) {
                addElement("d8844/f8844.html");
            }
            if (IsFieldSet("rbF8845")) {
                addElement("d8845/f8845.html");
            }
            if (IsFieldSet("rbF8846")) {
                addElement("d8846/f8846.html");
            }
            // The schedule A page depends on both flags. rbF8847A alone adds nothing, because it
            // is tested only inside this block.
            if (IsFieldSet("rbF8847")) {
                addElement("d8847/f8847.html");
                if (IsFieldSet("rbF8847A")) {
                    addElement("d8847_schedule_a/f8847_schedule_a.html");
                }
            }
            if (IsFieldSet("rbF8861")) {
                addElement("d8861/f8861.html");
            }
            if (IsFieldSet("rbF8860")) {
                addElement("d8860/f8860.html");
                addElement("d8860/f8860p2.html");
            }
            if (IsFieldSet("rbF8864")) {
                addElement("d8864/f8864.html");
            }
            if (IsFieldSet("rbF8874")) {
                addElement("d8874/f8874.html");
            }
            if (IsFieldSet("rbF8881")) {
                addElement("d8881/f8881.html");
            }
            if (IsFieldSet("rbF8882")) {
                addElement("d8882/f8882.html");
            }
            if (IsFieldSet("rbF8896")) {
                addElement("d8896/f8896.html");
            }
            // Twenty independent sub-flags, each tested in ascending order after f4136.html.
            // Example: rbF4136, rbF4136_I and rbF4136_XX set gives f4136.html, f4136p1.html and
            // f4136p20.html, with nothing between them.
            if (IsFieldSet("rbF4136")) {
                addElement("d4136/f4136.html");
                if (IsFieldSet("rbF4136_I")) {
                    addElement("d4136/f4136p1.html");
                }
                if (IsFieldSet("rbF4136_II")) {
                    addElement("d4136/f4136p2.html");
                }
                if (IsFieldSet("rbF4136_III")) {
                    addElement("d4136/f4136p3.html");
                }
                if (IsFieldSet("rbF4136_IV")) {
                    addElement("d4136/f4136p4.html");
                }
                if (IsFieldSet("rbF4136_V")) {
                    addElement("d4136/f4136p5.html");
                }
                if (IsFieldSet("rbF4136_VI")) {
                    addElement("d4136/f4136p6.html");
                }
                if (IsFieldSet("rbF4136_VII")) {
                    addElement("d4136/f4136p7.html");
                }
                if (IsFieldSet("rbF4136_VIII")) {
                    addElement("d4136/f4136p8.html");
                }
                if (IsFieldSet("rbF4136_IX")) {
                    addElement("d4136/f4136p9.html");
                }
                if (IsFieldSet("rbF4136_X")) {
                    addElement("d4136/f4136p10.html");
                }
                if (IsFieldSet("rbF4136_XI")) {
                    addElement("d4136/f4136p11.html");
                }
                if (IsFieldSet("rbF4136_XII")) {
                    addElement("d4136/f4136p12.html");
                }
                if (IsFieldSet("rbF4136_XIII")) {
                    addElement("d4136/f4136p13.html");
                }
                if (IsFieldSet("rbF4136_XIV")) {
                    addElement("d4136/f4136p14.html");
                }
                if (IsFieldSet("rbF4136_XV")) {
                    addElement("d4136/f4136p15.html");
                }
                if (IsFieldSet("rbF4136_XVI")) {
                    addElement("d4136/f4136p16.html");
                }
                if (IsFieldSet("rbF4136_XVII")) {
                    addElement("d4136/f4136p17.html");
                }
                if (IsFieldSet("rbF4136_XVIII")) {
                    addElement("d4136/f4136p18.html");
                }
                if (IsFieldSet("rbF4136_XIX")) {
                    addElement("d4136/f4136p19.html");
                }
                if (IsFieldSet("rbF4136_XX")) {
                    addElement("d4136/f4136p20.html");
                }
            }
            // Present only in this class; in the other class rbF3800 follows the rbF4136 block
            // directly.
            if (IsFieldSet("rbF8913")) {
                addElement("d8913/f8913.html");
            }
            if (IsFieldSet("rbF3800")) {
                addElement("d3800/f3800.html");
                addElement("d3800/f3800p2.html");
            }
            // The rbF8582CR block mixes gated and ungated pages. Apart from the main page,
            // f8582_crp5.html is the only part page added without a sub-flag.
            if (IsFieldSet("rbF8582CR")) {
                addElement("d8582-cr/f8582_cr.html");
                if (IsFieldSet("rbF8582CR_I")) {
                    addElement("d8582-cr/f8582_crp1.html");
                }
                if (IsFieldSet("rbF8582CR_II")) {
                    addElement("d8582-cr/f8582_crp2.html");
                }
                if (IsFieldSet("rbF8582CR_III")) {
                    addElement("d8582-cr/f8582_crp3.html");
                }
                if (IsFieldSet("rbF8582CR_IV")) {
                    addElement("d8582-cr/f8582_crp4.html");
                }
                // Added whenever rbF8582CR is set, so it sits between any crp4 and crp6 entries,
                // with no flag of its own.
                addElement("d8582-cr/f8582_crp5.html");
                if (IsFieldSet("rbF8582CR_VI")) {
                    addElement("d8582-cr/f8582_crp6.html");
                }
            }
            // The nesting goes three levels deep here. fschhp2a and fschhp2b are only considered
            // when both rbFSCHH and rbFSCHH_II are set.
            if (IsFieldSet("rbFSCHH")) {
                addElement("d1040_schedule_h/f1040_schedule_h.html");
                if (IsFieldSet("rbFSCHH_I")) {
                    addElement("d1040_schedule_h/fschhp1.html");
                }
                if (IsFieldSet("rbFSCHH_II")) {
                    addElement("d1040_schedule_h/fschhp2.html");
                    // The else-if lets at most one of the two pages be added. If both rbFSCHH_IIA
                    // and rbFSCHH_IIB are set, only fschhp2a.html is appended and IIB is not even
                    // queried.
                    if (IsFieldSet("rbFSCHH_IIA")) {
                        addElement("d1040_schedule_h/fschhp2a.html");
                    } else if (IsFieldSet("rbFSCHH_IIB")) {
                        addElement("d1040_schedule_h/fschhp2b.html");
                    }
                    // Appended whenever rbFSCHH_II is set, after whichever of 2a or 2b was chosen,
                    // or directly after fschhp2.html if neither was set.
                    addElement("d1040_schedule_h/fschhp3.html");
                }
            }
            // Unconditional, so it divides the rbFSCHH group from the rbF8082 to rbF8886 group in
            // every list.
            addElement("d1041_schedule_k-1/f1041_schedule_k_1.html");
            if (IsFieldSet("rbF8082")) {
                addElement("d8082/f8082.html");
                addElement("d8082/f8082p2.html");
                addElement("d8082/f8082p3.html");
            }
            if (IsFieldSet("rbF8271")) {
                addElement("d8271/f8271.html");
            }
            if (IsFieldSet("rbF8275")) {
                addElement("d8275/f8275.html");
                addElement("d8275/f8275pg2.html");
            }
            if (IsFieldSet("rbF8275R")) {
                addElement("d8275-r/f8275_r.html");
                addElement("d8275-r/f8275rpg2.html");
            }
            if (IsFieldSet("rbF8886")) {
                addElement("d8886/f8886.html");
                addElement("d8886/f8886_p2.html");
            }
            // Unconditional. The rbFWGL1, rbFDTAX and rbF2210F pages, when present, always come
            // after it.
            addElement("d1041/f1041_taxes.html");
            if (IsFieldSet("rbFWGL1")) {
                addElement("d1041/f1041_wgl1.html");
            }
            if (IsFieldSet("rbFDTAX")) {
                addElement("d1041/f1041_wdtax.html");
            }
            if (IsFieldSet("rbF2210F")) {
                addElement("d2210f/f2210f.html");
            }
            // Always added, so it appears for every flag combination, after any f2210f.html and
            // before the optional bank page.
            addElement("d1041/f8453f.html");
            if (IsFieldSet("rbFPAY")) {
                addElement("d1041/f1041_bank.html");
            }
            // Only this class has this block. It is the last gated step before the closing
            // default.html, so its four pages, when added, are the final entries except that one.
            if (IsFieldSet("rbFNYIT205")) {
                addElement("dny/fny_it205.html");
                addElement("dny/fny205p2.html");
                addElement("dny/fny205p3.html");
                addElement("dny/fny205p4.html");
            }
            // Closing entry, matching the opening one. With no conditional page added, the list
            // still holds this path at both ends.
            addElement("default.html");
        }

        /// <summary>
        /// Returns true exactly when getField's result for the name compares unequal to the empty
        /// string. Any non-empty text therefore counts as set, including strings such as "false" or
        /// "0".
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname) {
            bool isSet = false;
            // StringImpl.compareTo returns zero only for an equal string, so the comparison result
            // is used only to tell empty from non-empty; its sign is ignored.
            if (StringImpl.compareTo(getField(booleanfieldname), "") != 0) {
                isSet = true;
            }
            bool result = isSet;
            return result;
        }

        /// <summary>
        /// Returns the static array reference itself, not a copy. Every instance returns the same
        /// array, and changes made to its elements through one caller are seen by all.
        /// </summary>
        public virtual string[] iformnames() {
            string[] names = formnames;
            return names;
        }
    }

    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1041NavMove2007 : java.util.Vector, NavMove {
        /// <summary>
        /// Same role as in the previous class: replaced on each setTr call and not read directly in
        /// this class.
        /// </summary>
        [JavaFlags(0)]
        public Properties Options;
        /// <summary>
        /// These statics belong to this class alone. Setting the same-named Group flags on the
        /// other class does not change what this constructor copies.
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
        /// Per-instance copies of the statics above, fixed at construction like those of the other
        /// class.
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
        /// A separate static array from the other class's formnames, even though the name is the
        /// same.
        /// </summary>
        public static string[] formnames;

        /// <summary>
        /// Copies the nine static flags into this object and adds no pages; setTr must be called to
        /// fill the vector.
        /// </summary>
        public f1041NavMove2007() {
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
        /// Follows the same order as the other class up to f1041_bank.html, with these differences:
        /// it adds an rbF5884A page and an rbF2210 block, it stops rbF4136 parts at XVII, and it
        /// drops the rbF4835, rbF8913 and rbFNYIT205 pages. It also appends a block of
        /// fstatese-based pages only when the applet's offline flag is false.
        /// </summary>
        public virtual void setTr(Properties p1) {
            Options = p1;
            // As in the other class, default.html is both the first element and the last, and
            // earlier contents are not cleared.
            addElement("default.html");
            addElement("dnameaddress.html");
            addElement("d1041/f1041.html");
            if (IsFieldSet("rbFPREP")) {
                addElement("d1041/f1041_prep.html");
            }
            addElement("d1041/f1041_other.html");
            addElement("d1041/f1041_income.html");
            if (IsFieldSet("rbF4684")) {
                addElement("d4684/f4684.html");
                addElement("d4684/f4684pb1.html");
                addElement("d4684/f4684pb2.html");
            }
            if (IsFieldSet("rbF6252")) {
                addElement("d6252/f6252.html");
            }
            if (IsFieldSet("rbF8824")) {
                addElement("d8824/f8824.html");
                addElement("d8824/f8824p2.html");
            }
            if (IsFieldSet("rbF4797")) {
                addElement("d4797/f4797.html");
                addElement("d4797/f4797ii.html");
                addElement("d4797/f4797t.html");
                addElement("d4797/f4797p2.html");
                addElement("d4797/f4797p2t.html");
            }
            if (IsFieldSet("rbF2439")) {
                addElement("d2439/f2439.html");
            }
            if (IsFieldSet("rbFSCHD")) {
                addElement("d1041_schedule_d/f1041_schedule_d.html");
                addElement("d1041_schedule_d/f1041_schedule_d1.html");
                addElement("d1041_schedule_d/f1041_schedule_d5.html");
                if (IsFieldSet("rbFDCLW")) {
                    addElement("d1041/f1041_wdcl.html");
                }
            }
            // The schedule E sub-pages follow the parent page in fixed order, and each sub-flag
            // adds its pages only while rbFSCHE is set.
            if (IsFieldSet("rbFSCHE")) {
                addElement("d1040_schedule_e/f1040_schedule_e.html");
                if (IsFieldSet("rbFSCHE_I")) {
                    addElement("d1040_schedule_e/f1040_schedule_ei.html");
                    addElement("d1040_schedule_e/f1040_schedule_eit.html");
                }
                if (IsFieldSet("rbFSCHE_II")) {
                    addElement("d1040_schedule_e/f1040_schedule_eii.html");
                    addElement("d1040_schedule_e/f1040_schedule_eiit.html");
                }
                if (IsFieldSet("rbFSCHE_III")) {
                    addElement("d1040_schedule_e/f1040_schedule_eiii.html");
                }
                if (IsFieldSet("rbFSCHE_IV")) {
                    addElement("d1040_schedule_e/f1040_schedule_eiv.html");
                }
                if (IsFieldSet("rbFSCHE_V")) {
                    addElement("d1040_schedule_e/f1040_schedule_ev.html");
                }
            }
            // With no rbF4835 test in this class, the rbFSCHF page follows any schedule E pages
            // directly.
            if (IsFieldSet("rbFSCHF")) {
                addElement("d1040_schedule_f/f1040_schedule_f.html");
            }
            if (IsFieldSet("")) {
                addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
            }
            if (IsFieldSet("rbFSCHC")) {
                addElement("d1040_schedule_c/f1040_schedule_c.html");
            }
            addElement("d1041/f1041_deduct.html");
            if (IsFieldSet("rbF4952")) {
                addElement("d4952/f4952.html");
            }
            if (IsFieldSet("rbF4970")) {
                addElement("d4970/f4970.html");
            }
            if (IsFieldSet("rbF4972")) {
                addElement("d4972/f4972.html");
                if (IsFieldSet("rbF4972_II")) {
                    addElement("d4972/f4972p2.html");
                }
                if (IsFieldSet("rbF4972_III")) {
                    addElement("d4972/f4972p3.html");
                }
            }
            if (IsFieldSet("rbFWL20")) {
                addElement("d1041/f1041_wl20.html");
            }
            if (IsFieldSet("rbF1041_SCHA")) {
                addElement("d1041/f1041_scha.html");
            }
            if (IsFieldSet("rbF1041_SCHB")) {
                addElement("d1041/f1041_schb.html");
            }
            addElement("d1041/f1041_schg.html");
            if (IsFieldSet("rbF1041_SCHI")) {
                addElement("d1041/f1041_schi.html");
                addElement("d1041/f1041_schi2.html");
                addElement("d1041/f1041_schi3.html");
                addElement("d1041/f1041_schi4.html");
            }
            addElement("d1041/fcredits.html");
            if (IsFieldSet("rbF1116")) {
                addElement("d1116/f1116.html");
                addElement("d1116/f1116p3t.html");
                addElement("d1116/f1116p4t.html");
            }
            if (IsFieldSet("rbF3468")) {
                addElement("d3468/f3468.html");
            }
            if (IsFieldSet("rbF4255")) {
                addElement("d4255/f4255.html");
            }
            if (IsFieldSet("rbF5884")) {
                addElement("d5884/f5884.html");
            }
            // rbF5884A is tested independently of rbF5884, so its page can appear with or without
            // f5884.html, and it always comes after it.
            if (IsFieldSet("rbF5884A")) {
                addElement("d5884a/f5884a.html");
            }
            if (IsFieldSet("rbF6478")) {
                addElement("d6478/f6478.html");
            }
            if (IsFieldSet("rbF6765")) {
                addElement("d6765/f6765.html");
            }
            if (IsFieldSet("rbF8586")) {
                addElement("d8586/f8586.html");
            }
            if (IsFieldSet("rbF8609A")) {
                addElement("d8609/f8609.html");
            }
            if (IsFieldSet("rbF8801")) {
                addElement("d8801/f8801.html");
                addElement("d8801/f8801p2.html");
            }
            if (IsFieldSet("rbF8820")) {
                addElement("d8820/f8820.html");
            }
            if (IsFieldSet("rbF8826")) {
                addElement("d8826/f8826.html");
            }
            if (IsFieldSet("rbF8830")) {
                addElement("d8830/f8830.html");
            }
            if (IsFieldSet("rbF8834")) {
                addElement("d8834/f8834.html");
            }
            if (IsFieldSet("rbF8835")) {
                addElement("d8835/f8835.html");
            }
            if (IsFieldSet("rbF8844")) {
                addElement("d8844/f8844.html");
            }
            if (IsFieldSet("rbF8845")) {
                addElement("d8845/f8845.html");
            }
            if (IsFieldSet("rbF8846")) {
                addElement("d8846/f8846.html");
            }
            if (IsFieldSet("rbF8847")) {
                addElement("d8847/f8847.html");
                if (IsFieldSet("rbF8847A")) {
                    addElement("d8847_schedule_a/f8847_schedule_a.html");
                }
            }
            if (IsFieldSet("rbF8861")) {
                addElement("d8861/f8861.html");
            }
            if (IsFieldSet("rbF8860")) {
                addElement("d8860/f8860.html");
                addElement("d8860/f8860p2.html");
            }
            if (IsFieldSet("rbF8864")) {
                addElement("d8864/f8864.html");
            }
            if (IsFieldSet("rbF8874")) {
                addElement("d8874/f8874.html");
            }
            if (IsFieldSet("rbF8881")) {
                addElement("d8881/f8881.html");
            }
            if (IsFieldSet("rbF8882")) {
                addElement("d8882/f8882.html");
            }
            if (IsFieldSet("rbF8896")) {
                addElement("d8896/f8896.html");
            }
            if (IsFieldSet("rbF4136")) {
                addElement("d4136/f4136.html");
                if (IsFieldSet("rbF4136_I")) {
                    addElement("d4136/f4136p1.html");
                }
                if (IsFieldSet("rbF4136_II")) {
                    addElement("d4136/f4136p2.html");
                }
                if (IsFieldSet("rbF4136_III")) {
                    addElement("d4136/f4136p3.html");
                }
                if (IsFieldSet("rbF4136_IV")) {
                    addElement("d4136/f4136p4.html");
                }
                if (IsFieldSet("rbF4136_V")) {
                    addElement("d4136/f4136p5.html");
                }
                if (IsFieldSet("rbF4136_VI")) {
                    addElement("d4136/f4136p6.html");
                }
                if (IsFieldSet("rbF4136_VII")) {
                    addElement("d4136/f4136p7.html");
                }
                if (IsFieldSet("rbF4136_VIII")) {
                    addElement("d4136/f4136p8.html");
                }
                if (IsFieldSet("rbF4136_IX")) {
                    addElement("d4136/f4136p9.html");
                }
                if (IsFieldSet("rbF4136_X")) {
                    addElement("d4136/f4136p10.html");
                }
                if (IsFieldSet("rbF4136_XI")) {
                    addElement("d4136/f4136p11.html");
                }
                if (IsFieldSet("rbF4136_XII")) {
                    addElement("d4136/f4136p12.html");
                }
                if (IsFieldSet("rbF4136_XIII")) {
                    addElement("d4136/f4136p13.html");
                }
                if (IsFieldSet("rbF4136_XIV")) {
                    addElement("d4136/f4136p14.html");
                }
                if (IsFieldSet("rbF4136_XV")) {
                    addElement("d4136/f4136p15.html");
                }
                if (IsFieldSet("rbF4136_XVI")) {
                    addElement("d4136/f4136p16.html");
                }
                if (IsFieldSet("rbF4136_XVII")) {
                    addElement("d4136/f4136p17.html");
                }
            }
            if (IsFieldSet("rbF3800")) {
                addElement("d3800/f3800.html");
                addElement("d3800/f3800p2.html");
            }
            // Same layout as in the other class: f8582_crp5.html is added whenever the parent flag
            // is set, whatever the sub-flags hold.
            if (IsFieldSet("rbF8582CR")) {
                addElement("d8582-cr/f8582_cr.html");
                if (IsFieldSet("rbF8582CR_I")) {
                    addElement("d8582-cr/f8582_crp1.html");
                }
                if (IsFieldSet("rbF8582CR_II")) {
                    addElement("d8582-cr/f8582_crp2.html");
                }
                if (IsFieldSet("rbF8582CR_III")) {
                    addElement("d8582-cr/f8582_crp3.html");
                }
                if (IsFieldSet("rbF8582CR_IV")) {
                    addElement("d8582-cr/f8582_crp4.html");
                }
                addElement("d8582-cr/f8582_crp5.html");
                if (IsFieldSet("rbF8582CR_VI")) {
                    addElement("d8582-cr/f8582_crp6.html");
                }
            }
            if (IsFieldSet("rbFSCHH")) {
                addElement("d1040_schedule_h/f1040_schedule_h.html");
                if (IsFieldSet("rbFSCHH_I")) {
                    addElement("d1040_schedule_h/fschhp1.html");
                }
                if (IsFieldSet("rbFSCHH_II")) {
                    addElement("d1040_schedule_h/fschhp2.html");
                    // At most one of fschhp2a and fschhp2b is added, with rbFSCHH_IIA taking
                    // precedence when both are set.
                    if (IsFieldSet("rbFSCHH_IIA")) {
                        addElement("d1040_schedule_h/fschhp2a.html");
                    } else if (IsFieldSet("rbFSCHH_IIB")) {
                        addElement("d1040_schedule_h/fschhp2b.html");
                    }
                    addElement("d1040_schedule_h/fschhp3.html");
                }
            }
            addElement("d1041_schedule_k-1/f1041_schedule_k_1.html");
            if (IsFieldSet("rbF8082")) {
                addElement("d8082/f8082.html");
                addElement("d8082/f8082p2.html");
                addElement("d8082/f8082p3.html");
            }
            if (IsFieldSet("rbF8271")) {
                addElement("d8271/f8271.html");
            }
            if (IsFieldSet("rbF8275")) {
                addElement("d8275/f8275.html");
                addElement("d8275/f8275pg2.html");
            }
            if (IsFieldSet("rbF8275R")) {
                addElement("d8275-r/f8275_r.html");
                addElement("d8275-r/f8275rpg2.html");
            }
            if (IsFieldSet("rbF8886")) {
                addElement("d8886/f8886.html");
                addElement("d8886/f8886_p2.html");
            }
            addElement("d1041/f1041_taxes.html");
            if (IsFieldSet("rbFWGL1")) {
                addElement("d1041/f1041_wgl1.html");
            }
            if (IsFieldSet("rbFDTAX")) {
                addElement("d1041/f1041_wdtax.html");
            }
            // The rbF2210 block always adds its first two pages together. The part III, annualized
            // and part IV pages then depend on further flags, each checked only while rbF2210 is
            // set.
            if (IsFieldSet("rbF2210")) {
                addElement("d2210/f2210.html");
                addElement("d2210/f2210_p2.html");
                if (IsFieldSet("rbF2210_III")) {
                    addElement("d2210/f2210_p3.html");
                }
                // rbF2210_AI brings in the two pai pages here and also satisfies the next test, so
                // setting it alone also adds the p4a and p4b pages.
                if (IsFieldSet("rbF2210_AI")) {
                    addElement("d2210/f2210_pai1.html");
                    addElement("d2210/f2210_pai2.html");
                }
                // Either flag adds both part 4 pages, and only once. Example: rbF2210_AI set and
                // rbF2210_IV empty gives f2210.html, f2210_p2.html, f2210_pai1.html,
                // f2210_pai2.html, f2210_p4a.html and f2210_p4b.html. The second test of
                // rbF2210_AI makes another getField call.
                if (IsFieldSet("rbF2210_IV") || IsFieldSet("rbF2210_AI")) {
                    addElement("d2210/f2210_p4a.html");
                    addElement("d2210/f2210_p4b.html");
                }
            }
            // Tested separately from rbF2210, so f2210f.html may follow the rbF2210 pages or
            // appear without them.
            if (IsFieldSet("rbF2210F")) {
                addElement("d2210f/f2210f.html");
            }
            addElement("d1041/f8453f.html");
            if (IsFieldSet("rbFPAY")) {
                addElement("d1041/f1041_bank.html");
            }
            // The static flag is read once, at the moment setTr runs. When it is true, everything
            // inside this block is skipped, and the list goes from the optional bank page straight
            // to the closing default.html.
            if (!DalraRenApplet.offlineflag) {
                // Added for every flag combination when the block runs, so it always comes before
                // any of the two-letter pages that follow.
                addElement("dstates/fstatese.html");
                // Each of these flags is tested on its own and adds a single page. When several
                // are set, their pages appear in the order written here, from rbFAL down to rbFWY,
                // whatever order they were set in.
                if (IsFieldSet("rbFAL")) {
                    addElement("dal/fale.html");
                }
                if (IsFieldSet("rbFAK")) {
                    addElement("dak/fake.html");
                }
                if (IsFieldSet("rbFAR")) {
                    addElement("dar/fare.html");
                }
                if (IsFieldSet("rbFAZ")) {
                    addElement("daz/faze.html");
                }
                if (IsFieldSet("rbFCA")) {
                    addElement("dca/fcae.html");
                }
                if (IsFieldSet("rbFCO")) {
                    addElement("dco/fcoe.html");
                }
                if (IsFieldSet("rbFCT")) {
                    addElement("dct/fcte.html");
                }
                if (IsFieldSet("rbFDE")) {
                    addElement("dde/fdee.html");
                }
                if (IsFieldSet("rbFDC")) {
                    addElement("ddc/fdce.html");
                }
                if (IsFieldSet("rbFFL")) {
                    addElement("dfl/ffle.html");
                }
                if (IsFieldSet("rbFGA")) {
                    addElement("dga/fgae.html");
                }
                if (IsFieldSet("rbFHI")) {
                    addElement("dhi/fhie.html");
                }
                if (IsFieldSet("rbFID")) {
                    addElement("did/fide.html");
                }
                if (IsFieldSet("rbFIL")) {
                    addElement("dil/file.html");
                }
                if (IsFieldSet("rbFIN")) {
                    addElement("din/fine.html");
                }
                if (IsFieldSet("rbFIA")) {
                    addElement("dia/fiae.html");
                }
                if (IsFieldSet("rbFKS")) {
                    addElement("dks/fkse.html");
                }
                if (IsFieldSet("rbFKY")) {
                    addElement("dky/fkye.html");
                }
                if (IsFieldSet("rbFLA")) {
                    addElement("dla/flae.html");
                }
                if (IsFieldSet("rbFME")) {
                    addElement("dme/fmee.html");
                }
                if (IsFieldSet("rbFMH")) {
                    addElement("dmh/fmhe.html");
                }
                if (IsFieldSet("rbFMD")) {
                    addElement("dmd/fmde.html");
                }
                if (IsFieldSet("rbFMA")) {
                    addElement("dma/fmae.html");
                }
                if (IsFieldSet("rbFMI")) {
                    addElement("dmi/fmie.html");
                }
                if (IsFieldSet("rbFMN")) {
                    addElement("dmn/fmne.html");
                }
                if (IsFieldSet("rbFMS")) {
                    addElement("dms/fmse.html");
                }
                if (IsFieldSet("rbFMO")) {
                    addElement("dmo/fmoe.html");
                }
                if (IsFieldSet("rbFMT")) {
                    addElement("dmt/fmte.html");
                }
                if (IsFieldSet("rbFNE")) {
                    addElement("dne/fnee.html");
                }
                if (IsFieldSet("rbFNV")) {
                    addElement("dnv/fnve.html");
                }
                if (IsFieldSet("rbFNH")) {
                    addElement("dnh/fnhe.html");
                }
                if (IsFieldSet("rbFNJ")) {
                    addElement("dnj/fnje.html");
                }
                if (IsFieldSet("rbFNM")) {
                    addElement("dnm/fnme.html");
                }
                if (IsFieldSet("rbFNY")) {
                    addElement("dny/fnye.html");
                }
                if (IsFieldSet("rbFNC")) {
                    addElement("dnc/fnce.html");
                }
                if (IsFieldSet("rbFND")) {
                    addElement("dnd/fnde.html");
                }
                if (IsFieldSet("rbFOH")) {
                    addElement("doh/fohe.html");
                }
                if (IsFieldSet("rbFOK")) {
                    addElement("dok/foke.html");
                }
                if (IsFieldSet("rbFOR")) {
                    addElement("dor/fore.html");
                }
                if (IsFieldSet("rbFPA")) {
                    addElement("dpa/fpae.html");
                }
                if (IsFieldSet("rbFRI")) {
                    addElement("dri/frie.html");
                }
                if (IsFieldSet("rbFSC")) {
                    addElement("dsc/fsce.html");
                }
                if (IsFieldSet("rbFSD")) {
                    addElement("dsd/fsde.html");
                }
                if (IsFieldSet("rbFTN")) {
                    addElement("dtn/ftne.html");
                }
                if (IsFieldSet("rbFTX")) {
                    addElement("dtx/ftxe.html");
                }
                if (IsFieldSet("rbFUT")) {
                    addElement("dut/fute.html");
                }
                if (IsFieldSet("rbFVT")) {
                    addElement("dvt/fvte.html");
                }
                if (IsFieldSet("rbFVA")) {
                    addElement("dva/fvae.html");
                }
                if (IsFieldSet("rbFWA")) {
                    addElement("dwa/fwae.html");
                }
                if (IsFieldSet("rbFWV")) {
                    addElement("dwv/fwve.html");
                }
                if (IsFieldSet("rbFWI")) {
                    addElement("dwi/fwie.html");
                }
                if (IsFieldSet("rbFWY")) {
                    addElement("dwy/fwye.html");
                }
                // The else-if lets at most one of these two pages be added. If rbFSTATE_DDEP is
                // set, fstatedep.html wins and rbFSTATE_DPAY is not queried.
                if (IsFieldSet("rbFSTATE_DDEP")) {
                    addElement("dstates/fstatedep.html");
                } else if (IsFieldSet("rbFSTATE_DPAY")) {
                    addElement("dstates/fstatepay.html");
                }
            }
            // Appended outside the offline check, so the list ends with default.html whether or
            // not the block above ran.
            addElement("default.html");
        }

        /// <summary>
        /// Treats a flag as set when getField returns anything other than the empty string, the
        /// same rule as in the other class. A page gated on it appears for any non-empty value.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname) {
            bool isSet = false;
            if (StringImpl.compareTo(getField(booleanfieldname), "") != 0) {
                isSet = true;
            }
            bool result = isSet;
            return result;
        }

        /// <summary>
        /// Hands out this class's own static formnames reference without copying it.
        /// </summary>
        public virtual string[] iformnames() {
            string[] names = formnames;
            return names;
        }
    }
}
