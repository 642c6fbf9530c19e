/*
 * Builds an ordered list of HTML page paths. The class is a java.util.Vector, and setTr appends
 * one path per page with addElement. After three fixed pages come the optional blocks for rbF2290
 * and rbF720; each has an info page, an optional preparer page, its main pages, the 8453 page and
 * an optional payment page. The information-return pages follow, gated first as a group and then
 * one flag at a time, then an optional billing page and a closing default.html. IsFieldSet decides
 * every branch by looking a flag name up through getField and counting any non-empty string as
 * set.
 */
using System;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    
    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class ffireNavMove2007 : java.util.Vector, Dalraren.@base.NavMove
    {
        /// <summary>
        /// Holds the Properties passed to setTr, which assigns it before any IsFieldSet lookup
        /// runs.
        /// </summary>
        [JavaFlags(0)]
        public Dalraren.@base.Properties FormProperties;
        //start group2 properties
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
        /// Per-instance copies of the static GroupN flags, taken once by the constructor. Setting a
        /// static GroupN later does not change objects already built; only new instances see the
        /// new value.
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

        //end group2 properties
        public static string[] formnames;

        public ffireNavMove2007()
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
        /// Appends the sequence for the current flags without clearing the vector first, so calling
        /// it twice on one object leaves two sequences back to back. With no flag set, only four
        /// pages are added: default.html, dnameaddress.html, fireinfo.html and default.html again.
        /// </summary>
        public virtual void setTr(Dalraren.@base.Properties p1)
        {
            FormProperties = p1;
            addElement("default.html");
            addElement("dnameaddress.html");
            addElement("fireinfo.html");

            // Pages for rbF2290 come as one run in fixed order. Example: with rbF2290 and rbFPAY
            // set but not rbFPREP, seven pages are added, running from f2290_info.html through
            // f2290_8453ex.html to f2290_pay.html.
            if (IsFieldSet("rbF2290"))
            {
                addElement("d2290/f2290_info.html"); 
                if (IsFieldSet("rbFPREP"))
                {
                    addElement("d2290/f2290_prep.html");
                } 
                addElement("d2290/f2290p1.html");
                addElement("d2290/f2290_sch1.html");
                addElement("d2290/f2290_sch1w.html");
                addElement("d2290/f2290_tax.html");
                addElement("d2290/f2290_8453ex.html");
                // The payment page is only reachable inside this block, so rbFPAY alone adds
                // nothing.
                if (IsFieldSet("rbFPAY")) 
                {
                    addElement("d2290/f2290_pay.html");
                }
            }
            // This block reuses the d2290 info, preparer, 8453 and payment pages. With both
            // rbF2290 and rbF720 set, each of those pages that applies appears twice, once in each
            // block.
            if (IsFieldSet("rbF720"))
            {
                addElement("d2290/f2290_info.html");
                if (IsFieldSet("rbFPREP"))
                {
                    addElement("d2290/f2290_prep.html");
                }
                addElement("d720/f720_p1.html");
                addElement("d720/f720_p2.html");
                // Both 6197 pages are added together or not at all.
                if(IsFieldSet("rbF6197"))
                {
                    addElement("d6197/f6197.html");
                    addElement("d6197/f6197_pii.html");
                }
                if(IsFieldSet("rbF6627_I")) addElement("d6627/f6627_p1.html");// allow 6627i by itself
                // Parts II to IV are checked on their own, so any part can appear without the
                // parts before it.
                if(IsFieldSet("rbF6627_II")) addElement("d6627/f6627_p2.html");
                if(IsFieldSet("rbF6627_III")) addElement("d6627/f6627_p3.html");
                if(IsFieldSet("rbF6627_IV")) addElement("d6627/f6627_p4.html");

                if(IsFieldSet("")) addElement("d720/f720_scha.html");
                if(IsFieldSet("")) addElement("d720/f720_scht.html");
                // Added whenever the rbF720 block runs, with no flag of its own.
                addElement("d720/f720_p3.html");

                if (IsFieldSet(""))
                {
                    addElement("d720/f720_schc.html");
                    if (IsFieldSet(""))
                    {
                        addElement("d720/f720_schci.html");
                    }
                    if (IsFieldSet("rbF720C_II")) addElement("d720/f720_schcii.html");
                    if (IsFieldSet("rbF720C_III")) addElement("d720/f720_schciii.html");
                    if (IsFieldSet("rbF720C_IV")) addElement("d720/f720_schciv.html");
                    if (IsFieldSet("")) addElement("d720/f720_schcv.html");
                    if (IsFieldSet("rbF720C_VI")) addElement("d720/f720_schcvi.html");
                    if (IsFieldSet("rbF720C_VII")) addElement("d720/f720_schcvii.html");
                    if (IsFieldSet("rbF720C_VIII")) addElement("d720/f720_schcviii.html");
                    if (IsFieldSet("rbF720C_IX")) addElement("d720/f720_schcix.html");
                    if (IsFieldSet("")) addElement("d720/f720_schcx.html");
                    if (IsFieldSet("rbF720C_XI")) addElement("d720/f720_schcxi.html");
                    if (IsFieldSet("rbF720C_XII")) addElement("d720/f720_schcxii.html");
                    if (IsFieldSet("rbF720C_XIII")) addElement("d720/f720_schcxiii.html");
                    if (IsFieldSet("rbF720C_XIV")) addElement("d720/f720_schcxiv.html");
                    if (IsFieldSet("rbF720C_XV")) addElement("d720/f720_schcxv.html");
                }
                // The 8833 page, when chosen, comes after every schedule page and before the
                // closing 8453 and payment pages.
                if (IsFieldSet("rbF8833")) addElement("d8833/f8833.html");
                // The 8453 page and the optional payment page close this block just as they close
                // the rbF2290 block.
                addElement("d2290/f2290_8453ex.html");
                if (IsFieldSet("rbFPAY")) 
                {
                    addElement("d2290/f2290_pay.html");
                }
            }
 
           // The information-return preparer page is added once if rbFPREP is set and at least one
           // of the form flags that add pages below is set; || stops at the first set flag.
           // Example: with rbF2290, rbF1099INT and rbFPREP set, both d2290/f2290_prep.html and
           // dfireprep/ffireprep.html end up in the list.
           if(IsFieldSet("rbF1098")||
                IsFieldSet("rbF1098C")||
                IsFieldSet("rbF1098E")||
                IsFieldSet("rbF1098T")||
                IsFieldSet("rbF1099A")||
                IsFieldSet("rbF1099B")||
                IsFieldSet("rbF1099C")||
                IsFieldSet("rbF1099CAP")||
                IsFieldSet("rbF1099DIV")||
                IsFieldSet("rbF1099G")||
                IsFieldSet("rbF1099H")||
                IsFieldSet("rbF1099INT")||
                IsFieldSet("rbF1099LTC")||
                IsFieldSet("rbF1099MISC")||
                IsFieldSet("rbF1099SA")||
                IsFieldSet("rbF1099OID")||
                IsFieldSet("rbF1099PATR")||
                IsFieldSet("rbF1099Q")||
                IsFieldSet("rbF1099R")||
                IsFieldSet("rbF1099S")||
                IsFieldSet("rbF5498")||
                IsFieldSet("rbF5498SA")||
                IsFieldSet("rbF5498ESA")||
                IsFieldSet("rbFW2G")||
                IsFieldSet("rbF8027")||
                IsFieldSet("rbF1042S")
                )
            {
                if (IsFieldSet("rbFPREP")) 
                {
                    addElement("dfireprep/ffireprep.html");
                }
            }
            // This checks the same flags as above except rbF8027 and rbF1042S. When only one of
            // those two is chosen, rbFFIRE_FEDST adds no 6847 page.
            if(IsFieldSet("rbF1098")||
                IsFieldSet("rbF1098C")||
                IsFieldSet("rbF1098E")||
                IsFieldSet("rbF1098T")||
                IsFieldSet("rbF1099A")||
                IsFieldSet("rbF1099B")||
                IsFieldSet("rbF1099C")||
                IsFieldSet("rbF1099CAP")||
                IsFieldSet("rbF1099DIV")||
                IsFieldSet("rbF1099G")||
                IsFieldSet("rbF1099H")||
                IsFieldSet("rbF1099INT")||
                IsFieldSet("rbF1099LTC")||
                IsFieldSet("rbF1099MISC")||
                IsFieldSet("rbF1099SA")||
                IsFieldSet("rbF1099OID")||
                IsFieldSet("rbF1099PATR")||
                IsFieldSet("rbF1099Q")||
                IsFieldSet("rbF1099R")||
                IsFieldSet("rbF1099S")||
                IsFieldSet("rbF5498")||
                IsFieldSet("rbF5498SA")||
                IsFieldSet("rbF5498ESA")||
                IsFieldSet("rbFW2G")
                )
            {
                if (IsFieldSet("rbFFIRE_FEDST")) 
                {
                    addElement("d6847/f6847.html");
                }
            }

            // Each flag adds its page on its own, in this fixed order whatever order the flags
            // were chosen in.
            if (IsFieldSet("rbF1098")) addElement("d1098/f1098.html");
            if (IsFieldSet("rbF1098C")) addElement("d1098-c/f1098_c.html");
            if (IsFieldSet("rbF1098E")) addElement("d1098-e/f1098_e.html");
            if (IsFieldSet("rbF1098T")) addElement("d1098-t/f1098_t.html");
            if (IsFieldSet("rbF1099A")) addElement("d1099-a/f1099_a.html");
            if (IsFieldSet("rbF1099B")) addElement("d1099-b/f1099_b.html");
            if (IsFieldSet("rbF1099C")) addElement("d1099-c/f1099_c.html");
            if (IsFieldSet("rbF1099CAP")) addElement("d1099-cap/f1099_cap.html");
            if (IsFieldSet("rbF1099DIV")) addElement("d1099-div/f1099_div.html");
            if (IsFieldSet("rbF1099G")) addElement("d1099-g/f1099_g.html");
            if (IsFieldSet("rbF1099H")) addElement("d1099-h/f1099_h.html");
            if (IsFieldSet("rbF1099INT")) addElement("d1099-int/f1099_int.html");
            if (IsFieldSet("rbF1099LTC")) addElement("d1099-ltc/f1099_ltc.html");
            if (IsFieldSet("rbF1099MISC")) addElement("d1099-misc/f1099_misc.html");
            if (IsFieldSet("rbF1099SA")) addElement("d1099-sa/f1099_sa.html");
            if (IsFieldSet("rbF1099OID")) addElement("d1099-oid/f1099_oid.html");
            if (IsFieldSet("rbF1099PATR")) addElement("d1099-patr/f1099_patr.html");
            if (IsFieldSet("rbF1099Q")) addElement("d1099-q/f1099_q.html");
            if (IsFieldSet("rbF1099R")) addElement("d1099-r/f1099_r.html");
            if (IsFieldSet("rbF1099S")) addElement("d1099-s/f1099_s.html");
            if (IsFieldSet("rbF5498")) addElement("d5498/f5498.html");
            if (IsFieldSet("rbF5498SA")) addElement("d5498-sa/f5498_sa.html");
            if (IsFieldSet("rbF5498ESA")) addElement("d5498-esa/f5498_esa.html");
            if (IsFieldSet("rbFW2G")) addElement("dw-2g/fw_2g.html");
            if (IsFieldSet("rbF8027")) addElement("d8027/f8027.html");
            // rbF1042S adds two pages, f1042sw.html before f1042s.html.
            if (IsFieldSet("rbF1042S"))
            {
                addElement("d1042s/f1042sw.html");
                addElement("d1042s/f1042s.html");
            }
            
            // Billing needs both rbFPREP and rbFESERVICES, and && skips the second lookup when
            // rbFPREP is empty.
            if (IsFieldSet("rbFPREP")&&IsFieldSet("rbFESERVICES")) 
            {
                addElement("deserv/fbill.html");
            }
            // Closes the sequence on the same page it opened with.
            addElement("default.html");
        } //end setTr

        //+++++++++++++++++++++++ latebinding methods +++++++++++++++++++++++++++++++
        /// <summary>This Boolean method finds a bool field in form application and parses it</summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            //actually returns object jan 2002
            bool boo = false;
            // Any text other than the empty string counts as set, so a value such as "false" still
            // returns true. The cast requires getField to yield a string, and a null result would
            // make CompareTo throw instead of returning false.
            if (!(((String)getField(booleanfieldname)).CompareTo("") == 0))
            {
                boo = true;
            }
            return boo;
        }//----------end IsFieldSet-----------------
        //---------iformnames----------------
        /// <summary>This returns an array that reflects form names but it is set in a different array so it is not a
        /// mistaken as a form name.  It is the final code to identify and run the form.</summary>
        public virtual string[] iformnames()
        {
            // Returns the shared static array itself, not a copy, so changes made through the
            // result reach every instance; it stays null until something assigns it.
            string[] st = formnames;
            return st;
        } //end iformnames
    } //end class
} //end namespace
