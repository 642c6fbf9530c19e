/*
 * Builds an ordered list of HTML page paths in the inherited Vector, one entry per addElement
 * call. setTr stores the given Properties, then runs a fixed sequence of appends. Pages that are
 * always present are added unconditionally, and each optional group is added only when IsFieldSet
 * finds its flag field non-empty. Child flags are consulted only inside their parent's block. A
 * later branch on rbF3800 picks either the two d3800 pages or per-form d3800 second pages. The
 * static Group flags are shared class-wide and are copied into the per-instance iGroup fields when
 * each instance is built.
 */
namespace Dalraren.@base
{
    using com.ms.vjsharp.cor;
    using com.ms.vjsharp.lang;
    using java.util;

    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1041NavMove2005 : Vector, NavMove
    {
        /// <summary>
        /// Receives the Properties given to setTr, replaced on every call. The constructor does not
        /// set it.
        /// </summary>
        [JavaFlags(0)]
        public Properties FormValues;
        /// <summary>
        /// Class-wide switches. Their values at construction time are copied into the matching
        /// iGroup fields, and later changes reach only instances created after them.
        /// </summary>
        public static bool Group10;
        public static bool Group2;
        public static bool Group3;
        public static bool Group4;
        public static bool Group5;
        public static bool Group6;
        public static bool Group7;
        public static bool Group8;
        public static bool Group9;
        /// <summary>
        /// Per-instance copies of the static Group flags. Being value types, they stay fixed unless
        /// assigned directly.
        /// </summary>
        public bool iGroup10;
        public bool iGroup2;
        public bool iGroup3;
        public bool iGroup4;
        public bool iGroup5;
        public bool iGroup6;
        public bool iGroup7;
        public bool iGroup8;
        public bool iGroup9;
        /// <summary>
        /// Static array shared by all instances. iformnames returns this reference directly.
        /// </summary>
        public static string[] formnames;

        /// <summary>
        /// Takes a snapshot of all nine static Group flags. Each assignment is independent of the
        /// others.
        /// </summary>
        public f1041NavMove2005()
        {
            this.iGroup2 = Group2;
            this.iGroup3 = Group3;
            this.iGroup4 = Group4;
            this.iGroup5 = Group5;
            this.iGroup6 = Group6;
            this.iGroup7 = Group7;
            this.iGroup8 = Group8;
            this.iGroup9 = Group9;
            this.iGroup10 = Group10;
        }

        /// <summary>
        /// Returns true exactly when the string from getField compares unequal to the empty string.
        /// Any non-empty content, even "no", counts as set.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool flag = false;
            if (StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// Hands back the shared static array, not a copy, so changes to its elements made through
        /// the result affect every holder.
        /// </summary>
        public virtual string[] iformnames()
        {
            string[] strArray = formnames;
            return strArray;
        }

        /// <summary>
        /// Appends, in order, every page the current flags call for. Existing entries are kept, so
        /// repeated calls make the list grow. With every flag empty the result is twelve entries,
        /// and it begins and ends with default.html.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            // Assigned before the first flag check, so every IsFieldSet call in this run happens
            // after the new Properties are stored.
            this.FormValues = p1;
            // The three opening pages are unconditional and fill indexes 0 to 2.
            this.addElement("default.html");
            this.addElement("dnameaddress.html");
            this.addElement("d1041/f1041.html");
            // The only optional page placed between the main page and the fixed f1041_other page.
            if (this.IsFieldSet("rbFPREP"))
            {
                this.addElement("d1041/f1041_prep.html");
            }
            this.addElement("d1041/f1041_other.html");
            this.addElement("d1041/f1041_income.html");
            if (this.IsFieldSet("rbF4684"))
            {
                this.addElement("d4684/f4684.html");
                this.addElement("d4684/f4684pb1.html");
                this.addElement("d4684/f4684pb2.html");
            }
            if (this.IsFieldSet("rbF6252"))
            {
                this.addElement("d6252/f6252.html");
            }
            // Brings two pages as one contiguous run. With only rbF8824 set, the list reads
            // indexes 0 to 2 fixed, 3 f1041_other, 4 f1041_income, 5 f8824, 6 f8824p2 and 7
            // f1041_deduct.
            if (this.IsFieldSet("rbF8824"))
            {
                this.addElement("d8824/f8824.html");
                this.addElement("d8824/f8824p2.html");
            }
            if (this.IsFieldSet("rbF4797"))
            {
                this.addElement("d4797/f4797.html");
                this.addElement("d4797/f4797ii.html");
                this.addElement("d4797/f4797t.html");
                this.addElement("d4797/f4797p2.html");
                this.addElement("d4797/f4797p2t.html");
            }
            if (this.IsFieldSet("rbF2439"))
            {
                this.addElement("d2439/f2439.html");
            }
            // rbFDCLW is read only inside this block, so it adds nothing while rbFSCHD is empty.
            // Its d1041 page follows the three schedule D pages.
            if (this.IsFieldSet("rbFSCHD"))
            {
                this.addElement("d1041_schedule_d/f1041_schedule_d.html");
                this.addElement("d1041_schedule_d/f1041_schedule_d1.html");
                this.addElement("d1041_schedule_d/f1041_schedule_d5.html");
                if (this.IsFieldSet("rbFDCLW"))
                {
                    this.addElement("d1041/f1041_wdcl.html");
                }
            }
            if (this.IsFieldSet("rbFSCHE"))
            {
                this.addElement("d1040_schedule_e/f1040_schedule_e.html");
                if (this.IsFieldSet("rbFSCHE_I"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_ei.html");
                    this.addElement("d1040_schedule_e/f1040_schedule_eit.html");
                }
                if (this.IsFieldSet("rbFSCHE_II"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_eii.html");
                    this.addElement("d1040_schedule_e/f1040_schedule_eiit.html");
                }
                if (this.IsFieldSet("rbFSCHE_III"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_eiii.html");
                }
                if (this.IsFieldSet("rbFSCHE_IV"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_eiv.html");
                }
                if (this.IsFieldSet("rbFSCHE_V"))
                {
                    this.addElement("d1040_schedule_e/f1040_schedule_ev.html");
                }
            }
            // Placed after the rbFSCHE block and before the rbFSCHF page, so its position does not
            // depend on the Schedule E part flags.
            if (this.IsFieldSet("rbF4835"))
            {
                this.addElement("d4835/f4835.html");
            }
            if (this.IsFieldSet("rbFSCHF"))
            {
                this.addElement("d1040_schedule_f/f1040_schedule_f.html");
            }
            if (this.IsFieldSet("rbFSCHC-EZ"))
            {
                this.addElement("d1040_schedule_c-ez/f1040_schedule_c_ez.html");
            }
            if (this.IsFieldSet("rbFSCHC"))
            {
                this.addElement("d1040_schedule_c/f1040_schedule_c.html");
            }
            // Fixed page that separates the optional pages checked above from those checked below.
            this.addElement("d1041/f1041_deduct.html");
            if (this.IsFieldSet("rbF4952"))
            {
                this.addElement("d4952/f4952.html");
            }
            if (this.IsFieldSet("rbF4970"))
            {
                this.addElement("d4970/f4970.html");
            }
            // The p2 and p3 flags count only while rbF4972 is set, and each one adds its page on
            // its own.
            if (this.IsFieldSet("rbF4972"))
            {
                this.addElement("d4972/f4972.html");
                if (this.IsFieldSet("rbF4972_II"))
                {
                    this.addElement("d4972/f4972p2.html");
                }
                if (this.IsFieldSet("rbF4972_III"))
                {
                    this.addElement("d4972/f4972p3.html");
                }
            }
            if (this.IsFieldSet("rbFWL20"))
            {
                this.addElement("d1041/f1041_wl20.html");
            }
            if (this.IsFieldSet("rbF1041_SCHA"))
            {
                this.addElement("d1041/f1041_scha.html");
            }
            if (this.IsFieldSet("rbF1041_SCHB"))
            {
                this.addElement("d1041/f1041_schb.html");
            }
            // Fixed page, appended regardless of the schedule A and B flags.
            this.addElement("d1041/f1041_schg.html");
            // One flag adds four consecutive pages, with no part flags to narrow them down.
            if (this.IsFieldSet("rbF1041_SCHI"))
            {
                this.addElement("d1041/f1041_schi.html");
                this.addElement("d1041/f1041_schi2.html");
                this.addElement("d1041/f1041_schi3.html");
                this.addElement("d1041/f1041_schi4.html");
            }
            // Fixed page. Every per-form page checked after it follows it in the list.
            this.addElement("d1041/fcredits.html");
            if (this.IsFieldSet("rbF1116"))
            {
                this.addElement("d1116/f1116.html");
                this.addElement("d1116/f1116p3t.html");
                this.addElement("d1116/f1116p4t.html");
            }
            if (this.IsFieldSet("rbF3468"))
            {
                this.addElement("d3468/f3468.html");
            }
            if (this.IsFieldSet("rbF4255"))
            {
                this.addElement("d4255/f4255.html");
            }
            if (this.IsFieldSet("rbF5884"))
            {
                this.addElement("d5884/f5884.html");
            }
            if (this.IsFieldSet("rbF6478"))
            {
                this.addElement("d6478/f6478.html");
            }
            if (this.IsFieldSet("rbF6765"))
            {
                this.addElement("d6765/f6765.html");
            }
            if (this.IsFieldSet("rbF8586"))
            {
                this.addElement("d8586/f8586.html");
            }
            // The flag tested is rbF8609A, and it adds only the first d8609 page.
            if (this.IsFieldSet("rbF8609A"))
            {
                this.addElement("d8609/f8609.html");
            }
            if (this.IsFieldSet("rbF8801"))
            {
                this.addElement("d8801/f8801.html");
                this.addElement("d8801/f8801p2.html");
            }
            if (this.IsFieldSet("rbF8820"))
            {
                this.addElement("d8820/f8820.html");
            }
            if (this.IsFieldSet("rbF8826"))
            {
                this.addElement("d8826/f8826.html");
            }
            if (this.IsFieldSet("rbF8830"))
            {
                this.addElement("d8830/f8830.html");
            }
            if (this.IsFieldSet("rbF8834"))
            {
                this.addElement("d8834/f8834.html");
            }
            if (this.IsFieldSet("rbF8835"))
            {
                this.addElement("d8835/f8835.html");
            }
            if (this.IsFieldSet("rbF8844"))
            {
                this.addElement("d8844/f8844.html");
            }
            if (this.IsFieldSet("rbF8845"))
            {
                this.addElement("d8845/f8845.html");
            }
            if (this.IsFieldSet("rbF8846"))
            {
                this.addElement("d8846/f8846.html");
            }
            // rbF8847A adds its schedule page only inside this block, directly after f8847.
            if (this.IsFieldSet("rbF8847"))
            {
                this.addElement("d8847/f8847.html");
                if (this.IsFieldSet("rbF8847A"))
                {
                    this.addElement("d8847_schedule_a/f8847_schedule_a.html");
                }
            }
            if (this.IsFieldSet("rbF8861"))
            {
                this.addElement("d8861/f8861.html");
            }
            // rbF8860 has no check in the rbF3800 else branch, so it adds the same two pages
            // whether or not rbF3800 is set.
            if (this.IsFieldSet("rbF8860"))
            {
                this.addElement("d8860/f8860.html");
                this.addElement("d8860/f8860p2.html");
            }
            if (this.IsFieldSet("rbF8864"))
            {
                this.addElement("d8864/f8864.html");
            }
            if (this.IsFieldSet("rbF8874"))
            {
                this.addElement("d8874/f8874.html");
            }
            // rbF8881 is also checked in the rbF3800 else branch. With rbF3800 empty and rbF8881
            // set, both d8881/f8881.html here and d3800/f8881p2.html later appear.
            if (this.IsFieldSet("rbF8881"))
            {
                this.addElement("d8881/f8881.html");
            }
            if (this.IsFieldSet("rbF8882"))
            {
                this.addElement("d8882/f8882.html");
            }
            if (this.IsFieldSet("rbF8896"))
            {
                this.addElement("d8896/f8896.html");
            }
            if (this.IsFieldSet("rbF4136"))
            {
                this.addElement("d4136/f4136.html");
                if (this.IsFieldSet("rbF4136_I"))
                {
                    this.addElement("d4136/f4136p1.html");
                }
                if (this.IsFieldSet("rbF4136_II"))
                {
                    this.addElement("d4136/f4136p2.html");
                }
                if (this.IsFieldSet("rbF4136_III"))
                {
                    this.addElement("d4136/f4136p3.html");
                }
                if (this.IsFieldSet("rbF4136_IV"))
                {
                    this.addElement("d4136/f4136p4.html");
                }
                if (this.IsFieldSet("rbF4136_V"))
                {
                    this.addElement("d4136/f4136p5.html");
                }
                if (this.IsFieldSet("rbF4136_VI"))
                {
                    this.addElement("d4136/f4136p6.html");
                }
                if (this.IsFieldSet("rbF4136_VII"))
                {
                    this.addElement("d4136/f4136p7.html");
                }
                if (this.IsFieldSet("rbF4136_VIII"))
                {
                    this.addElement("d4136/f4136p8.html");
                }
                if (this.IsFieldSet("rbF4136_IX"))
                {
                    this.addElement("d4136/f4136p9.html");
                }
                if (this.IsFieldSet("rbF4136_X"))
                {
                    this.addElement("d4136/f4136p10.html");
                }
                if (this.IsFieldSet("rbF4136_XI"))
                {
                    this.addElement("d4136/f4136p11.html");
                }
                if (this.IsFieldSet("rbF4136_XII"))
                {
                    this.addElement("d4136/f4136p12.html");
                }
                if (this.IsFieldSet("rbF4136_XIII"))
                {
                    this.addElement("d4136/f4136p13.html");
                }
                if (this.IsFieldSet("rbF4136_XIV"))
                {
                    this.addElement("d4136/f4136p14.html");
                }
            }
            // With rbF3800 set, only the two d3800 pages are added, and the else branch's per-form
            // p2 pages are skipped even for forms whose flags are set.
            if (this.IsFieldSet("rbF3800"))
            {
                this.addElement("d3800/f3800.html");
                this.addElement("d3800/f3800p2.html");
            }
            else
            {
                // Adds a d3800 second page for each listed flag that is set, in this branch's
                // order. For example, with rbF8826 and rbF8830 set, f8830p2 comes before f8826p2,
                // the reverse of the earlier order.
                if (this.IsFieldSet("rbF3468"))
                {
                    this.addElement("d3800/f3468p2.html");
                }
                if (this.IsFieldSet("rbF5884"))
                {
                    this.addElement("d3800/f5884p2.html");
                }
                if (this.IsFieldSet("rbF8861"))
                {
                    this.addElement("d3800/f8861p2.html");
                }
                if (this.IsFieldSet("rbF6478"))
                {
                    this.addElement("d3800/f6478p2.html");
                }
                if (this.IsFieldSet("rbF6765"))
                {
                    this.addElement("d3800/f6765p2.html");
                }
                if (this.IsFieldSet("rbF8586"))
                {
                    this.addElement("d3800/f8586p2.html");
                }
                if (this.IsFieldSet("rbF8830"))
                {
                    this.addElement("d3800/f8830p2.html");
                }
                if (this.IsFieldSet("rbF8826"))
                {
                    this.addElement("d3800/f8826p2.html");
                }
                if (this.IsFieldSet("rbF8835"))
                {
                    this.addElement("d3800/f8835p2.html");
                }
                if (this.IsFieldSet("rbF8845"))
                {
                    this.addElement("d3800/f8845p2.html");
                }
                if (this.IsFieldSet("rbF8846"))
                {
                    this.addElement("d3800/f8846p2.html");
                }
                if (this.IsFieldSet("rbF8820"))
                {
                    this.addElement("d3800/f8820p2.html");
                }
                if (this.IsFieldSet("rbF8847"))
                {
                    this.addElement("d3800/f8847p2.html");
                }
                // rbF8881 and rbF8882 were already checked above for their own pages. Here they
                // add only the d3800 second page.
                if (this.IsFieldSet("rbF8881"))
                {
                    this.addElement("d3800/f8881p2.html");
                }
                if (this.IsFieldSet("rbF8882"))
                {
                    this.addElement("d3800/f8882p2.html");
                }
            }
            // Comes after the rbF3800 section whichever branch ran. crp5 is appended whenever this
            // flag is set, even when no part flag is set.
            if (this.IsFieldSet("rbF8582CR"))
            {
                this.addElement("d8582-cr/f8582_cr.html");
                if (this.IsFieldSet("rbF8582CR_I"))
                {
                    this.addElement("d8582-cr/f8582_crp1.html");
                }
                if (this.IsFieldSet("rbF8582CR_II"))
                {
                    this.addElement("d8582-cr/f8582_crp2.html");
                }
                if (this.IsFieldSet("rbF8582CR_III"))
                {
                    this.addElement("d8582-cr/f8582_crp3.html");
                }
                if (this.IsFieldSet("rbF8582CR_IV"))
                {
                    this.addElement("d8582-cr/f8582_crp4.html");
                }
                this.addElement("d8582-cr/f8582_crp5.html");
                if (this.IsFieldSet("rbF8582CR_VI"))
                {
                    this.addElement("d8582-cr/f8582_crp6.html");
                }
            }
            // rbFSCHH_I and rbFSCHH_II are independent, and both count only while rbFSCHH is set.
            if (this.IsFieldSet("rbFSCHH"))
            {
                this.addElement("d1040_schedule_h/f1040_schedule_h.html");
                if (this.IsFieldSet("rbFSCHH_I"))
                {
                    this.addElement("d1040_schedule_h/fschhp1.html");
                }
                if (this.IsFieldSet("rbFSCHH_II"))
                {
                    this.addElement("d1040_schedule_h/fschhp2.html");
                    // The else-if allows at most one of fschhp2a and fschhp2b, with rbFSCHH_IIA
                    // taking precedence. fschhp3 is added after them in every case.
                    if (this.IsFieldSet("rbFSCHH_IIA"))
                    {
                        this.addElement("d1040_schedule_h/fschhp2a.html");
                    }
                    else if (this.IsFieldSet("rbFSCHH_IIB"))
                    {
                        this.addElement("d1040_schedule_h/fschhp2b.html");
                    }
                    this.addElement("d1040_schedule_h/fschhp3.html");
                }
            }
            // Fixed page, appended after every credit and schedule page.
            this.addElement("d1041_schedule_k-1/f1041_schedule_k_1.html");
            if (this.IsFieldSet("rbF8082"))
            {
                this.addElement("d8082/f8082.html");
                this.addElement("d8082/f8082p2.html");
                this.addElement("d8082/f8082p3.html");
            }
            if (this.IsFieldSet("rbF8271"))
            {
                this.addElement("d8271/f8271.html");
            }
            if (this.IsFieldSet("rbF8275"))
            {
                this.addElement("d8275/f8275.html");
                this.addElement("d8275/f8275pg2.html");
            }
            if (this.IsFieldSet("rbF8275R"))
            {
                this.addElement("d8275-r/f8275_r.html");
                this.addElement("d8275-r/f8275rpg2.html");
            }
            // Adds two pages, placed after the rbF8275R pages and before the fixed taxes page.
            if (this.IsFieldSet("rbF8886"))
            {
                this.addElement("d8886/f8886.html");
                this.addElement("d8886/f8886_p2.html");
            }
            // Fixed page. The optional rbFWGL1, rbFDTAX and rbF2210F pages follow it in that
            // order.
            this.addElement("d1041/f1041_taxes.html");
            if (this.IsFieldSet("rbFWGL1"))
            {
                this.addElement("d1041/f1041_wgl1.html");
            }
            if (this.IsFieldSet("rbFDTAX"))
            {
                this.addElement("d1041/f1041_wdtax.html");
            }
            // Placed after the rbFDTAX page and before the fixed f8453f page.
            if (this.IsFieldSet("rbF2210F"))
            {
                this.addElement("d2210f/f2210f.html");
            }
            // Fixed page that comes before the optional bank and dny pages.
            this.addElement("d1041/f8453f.html");
            if (this.IsFieldSet("rbFPAY"))
            {
                this.addElement("d1041/f1041_bank.html");
            }
            // Adds four consecutive dny pages just before the closing entry.
            if (this.IsFieldSet("rbFNYIT205"))
            {
                this.addElement("dny/fny_it205.html");
                this.addElement("dny/fny205p2.html");
                this.addElement("dny/fny205p3.html");
                this.addElement("dny/fny205p4.html");
            }
            // Repeats the opening entry, so default.html sits at index 0 and at the last index.
            // Vector.indexOf on it finds index 0.
            this.addElement("default.html");
        }
    }
}
