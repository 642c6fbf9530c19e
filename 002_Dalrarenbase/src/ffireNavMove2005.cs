/*
 * Builds the ordered page list for the fireinfo forms. The object is a java.util.Vector, and setTr
 * stores the Properties and appends default.html and dnameaddress.html. A prep page follows when
 * rbFPREP is set, then fireinfo.html, the optional 6847 page and one page per set 1098, 1099, 5498
 * and W-2G flag. Next comes a billing page when rbFPREP and rbFESERVICES are both set, and
 * default.html is last. rbFPREP is therefore consulted twice, once near the start and once at the
 * end. Static Group flags are copied into iGroup fields per object, and iformnames returns the
 * shared formnames array.
 */
using System;
using com.ms.vjsharp.cor;

namespace Dalraren.@base
{
    public partial class ffireNavMove2005 : java.util.Vector, NavMove
    {
        /// <summary>
        /// Null until setTr assigns the Properties it receives.
        /// </summary>
        [JavaFlags(0)]
        public Properties FormProperties = null;

        /// <summary>
        /// Static flags common to all instances. Each is read only when a new object's iGroup
        /// fields are initialized.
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
        /// Snapshot of the static flags taken at construction. Later changes to Group flags do not
        /// alter an existing object's copies.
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
        /// One shared array; iformnames hands out this instance itself, so any caller's writes are
        /// visible to all.
        /// </summary>
        public static String[] formnames = new String[]{"dnameaddress", "fexciseinfo", "fexciseprep", "fform720", "fform8849"};

        /// <summary>
        /// No constructor is declared, so a new object is an empty vector until this runs. Calls
        /// are cumulative because nothing is cleared. Example: with only rbFPREP and rbFESERVICES
        /// reported set, the list is default.html, dnameaddress.html, dfireprep/ffireprep.html,
        /// fireinfo.html, deserv/fbill.html, default.html, six entries.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            FormProperties = p1;

            this.addElement("default.html");

            this.addElement("dnameaddress.html");

            // The prep page goes between the name/address page and fireinfo.html, before every
            // form page.
            if (HasField("rbFPREP"))
            {
                this.addElement("dfireprep/ffireprep.html");
            }

            this.addElement("fireinfo.html");

            // Checked first among the form flags, so the 6847 page directly follows fireinfo.html.
            if (HasField("rbFFIRE_FEDST"))
            {
                this.addElement("d6847/f6847.html");
            }
            if (HasField("rbF1098"))
            {
                this.addElement("d1098/f1098.html");
            }
            // The 1098-C page sits between the plain 1098 page and the 1098-E page, following the
            // order of the checks.
            if (HasField("rbF1098C"))
            {
                this.addElement("d1098-c/f1098_c.html");
            }
            if (HasField("rbF1098E"))
            {
                this.addElement("d1098-e/f1098_e.html");
            }
            if (HasField("rbF1098T"))
            {
                this.addElement("d1098-t/f1098_t.html");
            }

            if (HasField("rbF1099A"))
            {
                this.addElement("d1099-a/f1099_a.html");
            }
            if (HasField("rbF1099B"))
            {
                this.addElement("d1099-b/f1099_b.html");
            }
            if (HasField("rbF1099C"))
            {
                this.addElement("d1099-c/f1099_c.html");
            }
            if (HasField("rbF1099CAP"))
            {
                this.addElement("d1099-cap/f1099_cap.html");
            }
            if (HasField("rbF1099DIV"))
            {
                this.addElement("d1099-div/f1099_div.html");
            }
            if (HasField("rbF1099G"))
            {
                this.addElement("d1099-g/f1099_g.html");
            }
            if (HasField("rbF1099H"))
            {
                this.addElement("d1099-h/f1099_h.html");
            }
            if (HasField("rbF1099INT"))
            {
                this.addElement("d1099-int/f1099_int.html");
            }
            if (HasField("rbF1099LTC"))
            {
                this.addElement("d1099-ltc/f1099_ltc.html");
            }
            if (HasField("rbF1099MISC"))
            {
                this.addElement("d1099-misc/f1099_misc.html");
            }
            if (HasField("rbF1099SA"))
            {
                this.addElement("d1099-sa/f1099_sa.html");
            }
            if (HasField("rbF1099OID"))
            {
                this.addElement("d1099-oid/f1099_oid.html");
            }
            if (HasField("rbF1099PATR"))
            {
                this.addElement("d1099-patr/f1099_patr.html");
            }
            if (HasField("rbF1099Q"))
            {
                this.addElement("d1099-q/f1099_q.html");
            }
            if (HasField("rbF1099R"))
            {
                this.addElement("d1099-r/f1099_r.html");
            }
            if (HasField("rbF1099S"))
            {
                this.addElement("d1099-s/f1099_s.html");
            }
            if (HasField("rbF5498"))
            {
                this.addElement("d5498/f5498.html");
            }
            if (HasField("rbF5498SA"))
            {
                this.addElement("d5498-sa/f5498_sa.html");
            }
            if (HasField("rbF5498ESA"))
            {
                this.addElement("d5498-esa/f5498_esa.html");
            }
            if (HasField("rbFW2G"))
            {
                this.addElement("dw-2g/fw_2g.html");
            }

            // rbFPREP is checked again here together with rbFESERVICES. The billing page therefore
            // needs both flags and comes after all form pages.
            if (HasField("rbFPREP") && HasField("rbFESERVICES"))
                this.addElement("deserv/fbill.html");

            // The closing default.html is appended on every call.
            this.addElement("default.html");

        }

        /// <summary>
        /// True when getField's value for the name compares unequal to the empty string, false when
        /// it compares equal.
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
        /// Returns the static formnames array itself, shared by every instance.
        /// </summary>
        public virtual String[] iformnames()
        {
            return formnames;
        }

    }
}
