/*
 * Builds the ordered list of page paths for one session. The object is itself a java.util.Vector:
 * setTr stores the given Properties, then appends page names with addElement, opening and closing
 * with default.html. The pages in between are chosen by HasField checks on named flags, arranged
 * as three top-level blocks keyed by rbF2290, rbF720 and rbF8849, followed by an optional billing
 * page. The static Group flags are copied into per-instance iGroup fields when an object is
 * created, and iformnames hands out the shared static formnames array.
 */
using System;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public partial class fexciseNavMove2010 : java.util.Vector, NavMove
    {
        /// <summary>
        /// Holds the Properties passed to setTr and stays null until setTr runs.
        /// </summary>
        [JavaFlags(0)]
        public Properties FormProperties = null;

		/// <summary>
		/// Static flags shared by every instance of this class. Each one is read only by its
		/// matching iGroup initializer when a new object is built, so changing a flag affects
		/// objects created afterwards, not existing ones.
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
        /// Each iGroup field snapshots its static Group counterpart at construction. Example: with
        /// Group2 false, an object made now gets iGroup2 false. If Group2 is then set to true, a
        /// second object gets iGroup2 true while the first keeps false.
        /// </summary>
        public bool iGroup2 = Group2;
        public bool iGroup3 = Group3;
        public bool iGroup4 = Group4;
        public bool iGroup5 = Group5;
        public bool iGroup6 = Group6;
        public bool iGroup7 = Group7;
        public bool iGroup8 = Group8;
        public bool iGroup9 = Group9;
        public bool iGroup10 = Group10;
        /// <summary>
        /// This one static array is shared by all instances. iformnames returns this same array, so
        /// a caller that writes into one of its slots changes what every later caller sees.
        /// </summary>
        public static String[] formnames = new String[]{"dnameaddress", "fexciseinfo", "fexciseprep", "deserv/fbill", "fform720"};

        /// <summary>
        /// Creates an empty vector that holds no pages until setTr is called.
        /// </summary>
        public fexciseNavMove2010()
        {
        }

        /// <summary>
        /// Fills the vector with the page sequence. Nothing is cleared first, so a second call on
        /// the same object appends a second full sequence after the first, including another pair
        /// of default.html entries.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            // Assigned before any HasField check below, so code reading FormProperties during
            // those checks sees the properties from this call.
            FormProperties = p1;

            // default.html is both the first and the last entry, so the sequence is bracketed by
            // it whatever flags are set.
            this.addElement("default.html");

            // This page and the 2290 info page are appended on every call. With no flag set, the
            // list is exactly four entries: default, name/address, 2290 info and the closing
            // default.
            this.addElement("dnameaddress.html");
            this.addElement("d2290/f2290_info.html");
            // Inside this block, the prep page comes first when rbFPREP is set. Next comes either
            // the single f2290s.html page (rbF2290S) or the longer part 1, schedule and tax run.
            // One of two 8453ex pages follows, picked by rbFPREP, and the payment page comes last
            // when rbFPAY is set.
            if (HasField("rbF2290"))
            {
                if (HasField("rbFPREP"))
                {
                    this.addElement("d2290/f2290_prep.html");
                }
                // rbF2290S picks between two alternative runs, and exactly one of them is
                // appended.
                if (HasField("rbF2290S"))
                {
                    this.addElement("d2290/f2290s.html");
                }
                else
                {
                    this.addElement("d2290/f2290p1.html");
                    // When rbF2290_0115 is set, the amended page lands between part 1 and the
                    // schedule pages, because this check runs after part 1 has been appended.
                    if (HasField("rbF2290_0115"))
                    {
                        this.addElement("d2290/f2290_amended.html");
                    }
                    this.addElement("d2290/f2290_sch1.html");
                    this.addElement("d2290/f2290_sch1w.html");

                    this.addElement("d2290/f2290_tax.html");
                }
                // rbFPREP is tested a second time here to choose which of the two 8453ex pages
                // follows the form pages.
                if (HasField("rbFPREP"))
                {
                    this.addElement("d2290/f2290_8453ex.html");
                }
                else
                {
                    this.addElement("d2290/f8453exs.html");
                }
                // The payment page, when rbFPAY is set, is the last page of this block.
                if (HasField("rbFPAY"))
                {
                    this.addElement("d2290/f2290_pay.html");
                }
            }

            // Runs independently of the rbF2290 block. When both flags are set, the 720 pages
            // follow the complete 2290 sequence, so pages such as f2290_prep.html and
            // f2290_pay.html can appear twice in the vector.
            if (HasField("rbF720"))
            {
                if (HasField("rbFPREP"))
                {
                    this.addElement("d2290/f2290_prep.html");
                }
                // Parts 1 and 2 are always appended in this block. The optional 6197 and 6627
                // pages go between part 2 and part 3.
                this.addElement("d720/f720_p1.html");
                this.addElement("d720/f720_p2.html");
                if (HasField("rbF6197"))
                {
                    this.addElement("d6197/f6197.html");
                    this.addElement("d6197/f6197_pii.html");
                }
                // The four 6627 checks are independent, so any combination of the parts can be
                // added, always in I-to-IV order.
                if (HasField("rbF6627_I"))
                {
                    this.addElement("d6627/f6627_p1.html");
                }
                if (HasField("rbF6627_II"))
                {
                    this.addElement("d6627/f6627_p2.html");
                }
                if (HasField("rbF6627_III"))
                {
                    this.addElement("d6627/f6627_p3.html");
                }
                if (HasField("rbF6627_IV"))
                {
                    this.addElement("d6627/f6627_p4.html");
                }
                if (HasField(""))
                {
                    this.addElement("d720/f720_scha.html");
                }
                if (HasField(""))
                {
                    this.addElement("d720/f720_scht.html");
                }
                // Part 3 is appended unconditionally, after whatever the preceding checks added.
                this.addElement("d720/f720_p3.html");

                if (HasField(""))
                {
                    this.addElement("d720/f720_schc.html");
                    if (HasField(""))
                    {
                        this.addElement("d720/f720_schci.html");
                    }
                    // These checks are reached only when the enclosing condition holds. Each adds
                    // its page independently, in the order written.
                    if (HasField("rbF720C_II"))
                    {
                        this.addElement("d720/f720_schcii.html");
                    }
                    if (HasField("rbF720C_III"))
                    {
                        this.addElement("d720/f720_schciii.html");
                    }
                    if (HasField("rbF720C_IV"))
                    {
                        this.addElement("d720/f720_schciv.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d720/f720_schcv.html");
                    }
                    if (HasField("rbF720C_VI"))
                    {
                        this.addElement("d720/f720_schcvi.html");
                    }
                    if (HasField("rbF720C_VII"))
                    {
                        this.addElement("d720/f720_schcvii.html");
                    }
                    if (HasField("rbF720C_VIII"))
                    {
                        this.addElement("d720/f720_schcviii.html");
                    }
                    if (HasField("rbF720C_IX"))
                    {
                        this.addElement("d720/f720_schcix.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d720/f720_schcx.html");
                    }
                    if (HasField("rbF720C_XI"))
                    {
                        this.addElement("d720/f720_schcxi.html");
                    }
                    if (HasField("rbF720C_XII"))
                    {
                        this.addElement("d720/f720_schcxii.html");
                    }
                    if (HasField("rbF720C_XIII"))
                    {
                        this.addElement("d720/f720_schcxiii.html");
                    }
                    if (HasField("rbF720C_XIV"))
                    {
                        this.addElement("d720/f720_schcxiv.html");
                    }
                }
                // The 8833 page follows all schedule C pages and precedes the closing 8453ex and
                // payment pages.
                if (HasField("rbF8833"))
                {
                    this.addElement("d8833/f8833.html");
                }
                if (HasField("rbFPREP"))
                {
                    this.addElement("d2290/f2290_8453ex.html");
                }
                else
                {
                    this.addElement("d2290/f2290_8453ex.html");
                }
                // When rbFPAY is set, the payment page closes the 720 block.
                if (HasField("rbFPAY"))
                {
                    this.addElement("d2290/f2290_pay.html");
                }
            }
            // Appended after any 2290 and 720 pages. f8849.html always opens this block, and the
            // prep page comes after it here, whereas the other two blocks put the prep page first.
            if (HasField("rbF8849"))
            {
                this.addElement("d8849/f8849.html");
                if (HasField("rbFPREP"))
                {
                    this.addElement("d2290/f2290_prep.html");
                }
                // Each schedule flag (rbF8849_S1, S2, S3, S5, S6 and S8) adds its schedule page
                // independently and in this order. S1, S2, S3 and S5 carry further conditional
                // sub-pages inside their blocks.
                if (HasField("rbF8849_S1"))
                {
                    this.addElement("d8849/f8849_s1.html");
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p1.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p2.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p3.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p4.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p5.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p6.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p7.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s1_p8.html");
                    }
                }
                if (HasField("rbF8849_S2"))
                {
                    this.addElement("d8849/f8849_s2.html");
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p1.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p2.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p3.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p4.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p5.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p6.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s2_p7.html");
                    }

                }
                if (HasField("rbF8849_S3"))
                {
                    this.addElement("d8849/f8849_s3.html");
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s3_p1.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s3_p2.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s3_p3.html");
                    }

                }
                if (HasField("rbF8849_S5"))
                {
                    this.addElement("d8849/f8849_s5.html");
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s5_p1.html");
                    }
                    if (HasField(""))
                    {
                        this.addElement("d8849/f8849_s5_p2.html");
                    }
                }
                if (HasField("rbF8849_S6"))
                {
                    this.addElement("d8849/f8849_s6.html");
                }
                if (HasField("rbF8849_S8"))
                {
                    this.addElement("d8849/f8849_s8.html");
                }
                if (HasField("rbFPREP"))
                {
                    this.addElement("d2290/f2290_8453ex.html");
                }
                else
                {
                    this.addElement("d2290/f2290_8453ex.html");
                }
            }

            // Added only when both rbFPREP and rbFESERVICES are set, after all three form blocks.
            // The if has no braces, so only the next addElement belongs to it.
            if (HasField("rbFPREP") && HasField("rbFESERVICES"))

                this.addElement("deserv/fbill.html");

            // The closing entry is appended on every call, whatever the flags.
            this.addElement("default.html");
        }

        /// <summary>
        /// Returns true when getField's value for the name compares unequal to the empty string,
        /// and false when it compares equal. The answer depends only on what getField returns for
        /// that name.
        /// </summary>
        public virtual bool HasField(String booleanfieldname)
        {
            bool retval = false;
            if (this.getField(booleanfieldname).CompareTo("") != 0)
            {
                retval = true;
            }
            return retval;
        }

        /// <summary>
        /// Returns the static array itself rather than a copy, so every instance and caller shares
        /// it.
        /// </summary>
        public virtual String[] iformnames()
        {
            return formnames;
        }

    }
}
