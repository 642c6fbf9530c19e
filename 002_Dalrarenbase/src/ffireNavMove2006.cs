/*
 * Builds an ordered list of HTML page paths. The class is itself a java.util.Vector, and setTr
 * appends one path per page with addElement, in the order the pages follow. Each optional page is
 * gated by IsFieldSet, which looks a flag name up through getField and counts any non-empty string
 * as set. Every sequence that setTr adds starts and ends with default.html. The constructor copies
 * the static group flags into instance fields, and iformnames returns the static formnames array.
 */
using System;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    
    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class ffireNavMove2006 : java.util.Vector, Dalraren.@base.NavMove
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
        /// static GroupN later does not change objects already built; only new instances pick up
        /// the new value.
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

        public ffireNavMove2006()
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
        /// Appends the sequence for the current flags without clearing the vector, so a second call
        /// on one object adds a second sequence after the first. Example: with only rbFPREP and
        /// rbF1099INT set, the list becomes default.html, dnameaddress.html,
        /// dfireprep/ffireprep.html, fireinfo.html, d1099-int/f1099_int.html, default.html.
        /// </summary>
        public virtual void setTr(Dalraren.@base.Properties p1)
        {
            FormProperties = p1;
            addElement("default.html");
            addElement("dnameaddress.html");
            // The preparer page depends on rbFPREP alone, not on any form flag, and it sits before
            // fireinfo.html.
            if (IsFieldSet("rbFPREP")) 
            {
                addElement("dfireprep/ffireprep.html");
            }
            addElement("fireinfo.html");

            if (IsFieldSet("rbFFIRE_FEDST")) addElement("d6847/f6847.html");

            // Each form flag adds one page on its own, so pages come out in this fixed order
            // whatever order the flags were chosen in.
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

            // The billing page needs both rbFPREP and rbFESERVICES, and && skips the second lookup
            // when rbFPREP is empty.
            if (IsFieldSet("rbFPREP")&&IsFieldSet("rbFESERVICES")) 
            {
                addElement("deserv/fbill.html");
            }
            addElement("default.html");
        } //end setTr

        //+++++++++++++++++++++++ latebinding methods +++++++++++++++++++++++++++++++
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool boo = false;
            // The getField result is cast to String, and any text other than the empty string
            // counts as set, so a value such as "false" still returns true. A null result would
            // make CompareTo throw instead of returning false.
            if (!(((String)getField(booleanfieldname)).CompareTo("") == 0))
            {
                boo = true;
            }
            return boo;
        }//----------end IsFieldSet-----------------
        //---------iformnames----------------
        public virtual string[] iformnames()
        {
            // Returns the shared static array itself, not a copy, so changes made through the
            // result reach every instance; it stays null until something assigns it.
            string[] st = formnames;
            return st;
        } //end iformnames
    } //end class
} //end namespace
