/*
 * Builds the ordered list of HTML page paths for one form set, stored in this java.util.Vector.
 * setTr keeps the passed Properties, then appends fixed pages mixed with optional ones. Each
 * optional page is added only when HasFieldValue finds a non-empty value from getField for its
 * rb-prefixed field name. When such a field is empty, many branches also call setBoolean with a
 * matching P-prefixed name and false. The static Group flags and formnames are shared by every
 * instance, and the constructor snapshots the flags into instance fields. The expected order is to
 * construct the object, call setTr once, then read the list.
 */
using System;
using com.ms.vjsharp.lang;
using java.util;

namespace Dalraren.@base
{

    [com.ms.vjsharp.cor.JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1065NavMove2001 : java.util.Vector, NavMove
    {
        /// <summary>
        /// setTr stores its argument here before adding any page. HasFieldValue goes through
        /// getField rather than reading this field itself.
        /// </summary>
        [com.ms.vjsharp.cor.JavaFlags(0)]
        public Properties FormProperties;

        /// <summary>
        /// Class-wide flags shared by all instances. They are read only when an object is
        /// constructed, so a change made afterwards does not reach objects that already exist.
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
        /// Per-instance copies of Group2 through Group10, fixed when the constructor runs. setTr
        /// does not consult them.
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
        /// One static array for the whole class. iformnames returns this same array reference, so
        /// changing its elements through one caller changes what every instance returns.
        /// </summary>
        public static String[] formnames;

        /// <summary>
        /// Takes a snapshot of the static Group flags. Each assignment is independent, so their
        /// order does not matter.
        /// </summary>
        public f1065NavMove2001()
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
        /// Appends paths in the order pages appear, so list index equals sequence position. Nothing
        /// is cleared first, so a second call on the same object appends the whole sequence again.
        /// Example: with every rb field empty, 12 paths result: default, dnameaddress, d1065_info,
        /// f8453p, d1065_income, d1065_deduct, d1065_schb, credits, schk, schk_pg2, the K-1 page,
        /// and default again.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            FormProperties = p1;

            // default.html is added here and again as the last entry, so it sits at both ends of
            // the list. A lookup by value such as indexOf finds only the first one.
            addElement("default.html");
            addElement("dnameaddress.html");
            addElement("d1065/d1065_info.html");
            // The preparer page is placed right after the info page only when rbFPREP has a value.
            // Otherwise the signature page follows the info page directly.
            if (HasFieldValue("rbFPREP"))
            {
                addElement("d1065/d1065_prep.html");
            }
            addElement("d1065/f8453p.html");
            if (HasFieldValue("rbFEXT"))
            {
                addElement("d8736/f8736.html");
            }
            addElement("d1065/d1065_income.html");

            // In this block and the next two, the non-empty branch adds nothing. The only effect
            // is the setBoolean call made when the rb field is empty.
            if (HasFieldValue("rbF4684")) { }
            else
            {
                setBoolean("P4684", false);
            }

            if (HasFieldValue("rbF6252")) { }
            else
            {
                setBoolean("P6252", false);
            }

            if (HasFieldValue("rbF8824")) { }
            else
            {
                setBoolean("P8824", false);
            }

            // The two 4797 paths are added together in this order, or neither is. The same
            // all-or-none rule holds for the Schedule D and 8825 pairs below.
            if (HasFieldValue("rbF4797"))
            {
                addElement("d4797/f4797.html");
                addElement("d4797/f4797p2.html");

            }
            else
            {
                setBoolean("P4797", false);
            }
            if (HasFieldValue("rbFSCHD"))
            {
                addElement("d1065_schedule_d/f1065_schedule_d.html");
                addElement("d1065_schedule_d/f1065_schedule_d1.html");
            }
            else
            {
                setBoolean("PSCHD", false);
            }

            if (HasFieldValue("rbF8825"))
            {
                addElement("d8825/f8825.html");
                addElement("d8825/f8825t.html");
            }
            else
            {
                setBoolean("P8825", false);
            }
            // This call is made unconditionally, and no schedule F page is added anywhere in this
            // sequence.
            setBoolean("PSCHF", false);
            if (HasFieldValue("rbF1065_SCHA"))
            {
                addElement("d1065/d1065_scha.html");
            }
            addElement("d1065/d1065_deduct.html");
            addElement("d1065/d1065_schb.html");
            // One field controls three consecutive pages. With rbF1065_0925 empty, schb is
            // followed directly by credits.
            if (HasFieldValue("rbF1065_0925"))
            {
                addElement("d1065/d1065_schl.html");
                addElement("d1065/d1065_schm1.html");
                addElement("d1065/d1065_schm2.html");
            }
            addElement("d1065/credits.html");

            if (HasFieldValue("rbF982"))
            {
                addElement("d982/f982.html");
            }
            if (HasFieldValue("rbF3468"))
            {
                addElement("d3468/f3468.html");
            }
            if (HasFieldValue("rbF5884"))
            {
                addElement("d5884/f5884.html");
            }
            else
            {
                setBoolean("P5884", false);
            }
            if (HasFieldValue("rbF6478"))
            {
                addElement("d6478/f6478.html");
            }
            else
            {
                setBoolean("P6478", false);
            }
            if (HasFieldValue("rbF6765"))
            {
                addElement("d6765/f6765.html");
            }
            else
            {
                setBoolean("P6765", false);
            }
            // This check has no else branch, so an empty rbF8308 neither adds a page nor calls
            // setBoolean.
            if (HasFieldValue("rbF8308"))
            {
                addElement("d8308/f8308.html");
            }
            if (HasFieldValue("rbF8586"))
            {
                addElement("d8586/f8586.html");
            }
            else
            {
                setBoolean("P8586", false);
            }
            if (HasFieldValue("rbF8820"))
            {
                addElement("d8820/f8820.html");
            }
            else
            {
                setBoolean("P8820", false);
            }
            if (HasFieldValue("rbF8826"))
            {
                addElement("d8826/f8826.html");
            }
            else
            {
                setBoolean("P8826", false);
            }
            if (HasFieldValue("rbF8830"))
            {
                addElement("d8830/f8830.html");
            }
            else
            {
                setBoolean("P8830", false);
            }
            if (HasFieldValue("rbF8834"))
            {
                addElement("d8834/f8834.html");
            }
            else
            {
                setBoolean("P8834", false);
            }
            if (HasFieldValue("rbF8835"))
            {
                addElement("d8835/f8835.html");
            }
            else
            {
                setBoolean("P8835", false);
            }
            if (HasFieldValue("rbF8844"))
            {
                addElement("d8844/f8844.html");
            }
            else
            {
                setBoolean("P8844", false);
            }
            if (HasFieldValue("rbF8845"))
            {
                addElement("d8845/f8845.html");
            }
            else
            {
                setBoolean("P8845", false);
            }
            if (HasFieldValue("rbF8846"))
            {
                addElement("d8846/f8846.html");
            }
            else
            {
                setBoolean("P8846", false);
            }
            if (HasFieldValue("rbF8847"))
            {
                addElement("d8847/f8847.html");
            }
            else
            {
                setBoolean("P8847", false);
            }
            if (HasFieldValue("rbF8861"))
            {
                addElement("d8861/f8861.html");
            }
            else
            {
                setBoolean("P8861", false);
            }
            // These three pages are always present, between the credit forms and the 8271/8275
            // group.
            addElement("d1065/d1065_schk.html");
            addElement("d1065/d1065_schk_pg2.html");
            addElement("d1065_schedule_k-1/f1065_schedule_k-1.html");
            if (HasFieldValue("rbF8271"))
            {
                addElement("d8271/f8271.html");
            }
            else
            {
                setBoolean("P8271", false);
            }
            if (HasFieldValue("rbF8275"))
            {
                addElement("d8275/f8275.html");
                addElement("d8275/f8275pg2.html");
            }
            else
            {
                setBoolean("P8275", false);
            }
            if (HasFieldValue("rbF8275R"))
            {
                addElement("d8275-r/f8275-r.html");
                addElement("d8275-r/f8275rpg2.html");
            }
            else
            {
                setBoolean("P8275R", false);
            }

            // Closing default.html; every sequence ends with it, whatever fields are set.
            addElement("default.html");



        }


        /// <summary>
        /// Returns true exactly when StringImpl.compareTo reports getField's result as unequal to
        /// the empty string. Any non-empty text counts as selected, including "false" or "0".
        /// </summary>
        public virtual bool HasFieldValue(String booleanfieldname)
        {
            bool bl = false;
            if (StringImpl.compareTo(getField(booleanfieldname), "") != 0)
            {
                bl = true;
            }
            return bl;
        }

        public virtual void setBoolean(String booleanfieldname, bool booleanvalue)
        {
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy.
        /// </summary>
        public virtual String[] iformnames()
        {
            return formnames;
        }
    }
}
