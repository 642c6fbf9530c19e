/*
 * Builds the ordered page list for stepping through a set of HTML form pages. The class is itself
 * a java.util.Vector, and setTr fills it with relative .html paths by calling addElement in a
 * fixed order. Twelve paths are always added, opening and closing with default.html. The rest are
 * added only when IsFieldSet reports that a named field has a non-empty value from getField, and
 * several checks that come out false instead pass a P-prefixed name and false to setBoolean. The
 * constructor copies the class-wide Group flags into per-instance fields, and iformnames hands
 * back the shared formnames array.
 */
namespace Dalraren.@base
{
    using com.ms.vjsharp.cor;
    
    
    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1065NavMove2005: java.util.Vector, NavMove
    {
        /// <summary>
        /// Holds the Properties passed to setTr, which stores them here as its very first step,
        /// before any page is added; no other member in this file reads it.
        /// </summary>
        [JavaFlags(0)]
        public Properties FormProperties;
        /// <summary>
        /// Class-wide switches shared by every instance. Only the constructor reads them, so
        /// changing one affects objects created afterwards but not ones that already exist.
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
        /// Per-instance snapshot of the matching static Group flag, taken once at construction; a
        /// static that was never assigned leaves its copy false, the default for bool fields.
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
        /// Shared array returned by iformnames. Nothing in this file assigns it, so it stays at its
        /// default of null until other code sets it.
        /// </summary>
        public static string[] formnames;
        /// <summary>
        /// Copies each static GroupN into iGroupN, for N from 2 to 10. The vector starts empty, and
        /// pages arrive only through setTr.
        /// </summary>
        public f1065NavMove2005()
        {
            this.iGroup2 = f1065NavMove2005.Group2;
            this.iGroup3 = f1065NavMove2005.Group3;
            this.iGroup4 = f1065NavMove2005.Group4;
            this.iGroup5 = f1065NavMove2005.Group5;
            this.iGroup6 = f1065NavMove2005.Group6;
            this.iGroup7 = f1065NavMove2005.Group7;
            this.iGroup8 = f1065NavMove2005.Group8;
            this.iGroup9 = f1065NavMove2005.Group9;
            this.iGroup10 = f1065NavMove2005.Group10;
        }
        /// <summary>
        /// Appends the page sequence for the given Properties. The order of the addElement calls is
        /// the navigation order, because each call puts its path at the next index of the vector.
        /// The vector is not cleared first, so a second call on the same instance leaves two full
        /// sequences back to back. Example: with no field set the vector ends with exactly 12
        /// entries, and index 0 and index 11 both hold default.html.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            FormProperties = p1;
            // First entry. The same path is appended again as the final entry, so default.html
            // appears twice in every list.
            this.addElement("default.html");
            this.addElement("dnameaddress.html");
            this.addElement("d1065/f1065_info.html");
            // The preparer page sits right after the info page only when rbFPREP is set. rbFPREP
            // is checked again near the end, together with rbFESERVICES, for the billing page.
            if (IsFieldSet("rbFPREP"))
            {
                this.addElement("d1065/f1065_prep.html");
            }
            
            // These two pages are always added, between the optional preparer page and the
            // optional form groups that follow.
            this.addElement("d1065/f8453p.html");
            this.addElement("d1065/f1065_income.html");
            // When rbF4684 is set, its main page and both pb pages are added together; there is no
            // separate switch for the pb pages.
            if (IsFieldSet("rbF4684"))
            {
                this.addElement("d4684/f4684.html");
                this.addElement("d4684/f4684pb1.html");
                this.addElement("d4684/f4684pb2.html");
            }
            
            // A chain in which rbF6252 takes precedence over rbF6252M. Example: with both set,
            // only d6252/f6252.html is added and rbF6252M is never checked. With only rbF6252M
            // set, f6252m.html is added. With neither set, setBoolean receives P6252 and false.
            if (IsFieldSet("rbF6252"))
            {
                this.addElement("d6252/f6252.html");
            }
            else
            {
                if (IsFieldSet("rbF6252M"))
                {
                    this.addElement("d6252/f6252m.html");
                }
                else
                {
                    this.setBoolean("P6252", false);
                }
            }
            
            // Each group with an else branch follows one pattern: a set field adds the pages, and
            // an unset field calls setBoolean with the P-prefixed name and false, adding no page.
            if (IsFieldSet("rbF8824"))
            {
                this.addElement("d8824/f8824.html");
                this.addElement("d8824/f8824p2.html");
            }
            else
            {
                this.setBoolean("P8824", false);
            }
            
            // All five 4797 pages go in as one block, in this order, whenever rbF4797 is set.
            if (IsFieldSet("rbF4797"))
            {
                this.addElement("d4797/f4797.html");
                this.addElement("d4797/f4797ii.html");
                this.addElement("d4797/f4797t.html");
                this.addElement("d4797/f4797p2.html");
                this.addElement("d4797/f4797p2t.html");
            }
            else
            {
                this.setBoolean("P4797", false);
            }
            
            // The part switches rbF6781_I to rbF6781_III are consulted only inside this block, so
            // a part field that is set while rbF6781 is not adds nothing. Each part is
            // independent: with rbF6781 and rbF6781_II set, the result is f6781.html followed by
            // f6781p2.html.
            if (IsFieldSet("rbF6781"))
            {
                this.addElement("d6781/f6781.html");
                if (IsFieldSet("rbF6781_I"))
                {
                    this.addElement("d6781/f6781p1.html");
                }
                
                if (IsFieldSet("rbF6781_II"))
                {
                    this.addElement("d6781/f6781p2.html");
                }
                
                if (IsFieldSet("rbF6781_III"))
                {
                    this.addElement("d6781/f6781p3.html");
                }
                
            }
            
            if (IsFieldSet("rbFSCHD"))
            {
                this.addElement("d1065_schedule_d/f1065_schedule_d.html");
                this.addElement("d1065_schedule_d/f1065_schedule_d1.html");
            }
            else
            {
                this.setBoolean("PSCHD", false);
            }
            
            if (IsFieldSet("rbF8825"))
            {
                this.addElement("d8825/f8825.html");
                this.addElement("d8825/f8825t.html");
            }
            else
            {
                this.setBoolean("P8825", false);
            }
            
            if (IsFieldSet("rbFSCHF"))
            {
                this.addElement("d1040_schedule_f/f1040_schedule_f.html");
            }
            else
            {
                this.setBoolean("PSCHF", false);
            }
            
            // Schedule A has no else branch, so nothing is passed to setBoolean when it is absent.
            if (IsFieldSet("rbF1065_SCHA"))
            {
                this.addElement("d1065/f1065_scha.html");
            }
            
            // The deductions page is always added, after every optional income-section form above
            // and before the 8884 and 8886 pages.
            this.addElement("d1065/f1065_deduct.html");
            if (IsFieldSet("rbF8884"))
            {
                this.addElement("d8884/f8884.html");
                this.addElement("d8884/f8884p2.html");
            }
            
            if (IsFieldSet("rbF8886"))
            {
                this.addElement("d8886/f8886.html");
                this.addElement("d8886/f8886_p2.html");
            }
            
            this.addElement("d1065/f1065_schb.html");
            // One switch, rbF1065_0925, brings in three schedule pages at once. They are placed
            // after the always-present schb page and before fcredits.
            if (IsFieldSet("rbF1065_0925"))
            {
                this.addElement("d1065/f1065_schl.html");
                this.addElement("d1065/f1065_schm1.html");
                this.addElement("d1065/f1065_schm2.html");
            }
            
            this.addElement("d1065/fcredits.html");
            if (IsFieldSet("rbF8611"))
            {
                this.addElement("d8611/f8611.html");
            }
            
            // Form 4136 has fourteen optional part pages, rbF4136_I through rbF4136_XIV, each
            // checked separately and only while rbF4136 is set. Example: with rbF4136, rbF4136_I
            // and rbF4136_III set, the result is f4136.html, f4136p1.html and f4136p3.html in that
            // order; the second part is skipped.
            if (IsFieldSet("rbF4136"))
            {
                this.addElement("d4136/f4136.html");
                if (IsFieldSet("rbF4136_I"))
                {
                    this.addElement("d4136/f4136p1.html");
                }
                
                if (IsFieldSet("rbF4136_II"))
                {
                    this.addElement("d4136/f4136p2.html");
                }
                
                if (IsFieldSet("rbF4136_III"))
                {
                    this.addElement("d4136/f4136p3.html");
                }
                
                if (IsFieldSet("rbF4136_IV"))
                {
                    this.addElement("d4136/f4136p4.html");
                }
                
                if (IsFieldSet("rbF4136_V"))
                {
                    this.addElement("d4136/f4136p5.html");
                }
                
                if (IsFieldSet("rbF4136_VI"))
                {
                    this.addElement("d4136/f4136p6.html");
                }
                
                if (IsFieldSet("rbF4136_VII"))
                {
                    this.addElement("d4136/f4136p7.html");
                }
                
                if (IsFieldSet("rbF4136_VIII"))
                {
                    this.addElement("d4136/f4136p8.html");
                }
                
                if (IsFieldSet("rbF4136_IX"))
                {
                    this.addElement("d4136/f4136p9.html");
                }
                
                if (IsFieldSet("rbF4136_X"))
                {
                    this.addElement("d4136/f4136p10.html");
                }
                
                if (IsFieldSet("rbF4136_XI"))
                {
                    this.addElement("d4136/f4136p11.html");
                }
                
                if (IsFieldSet("rbF4136_XII"))
                {
                    this.addElement("d4136/f4136p12.html");
                }
                
                if (IsFieldSet("rbF4136_XIII"))
                {
                    this.addElement("d4136/f4136p13.html");
                }
                
                if (IsFieldSet("rbF4136_XIV"))
                {
                    this.addElement("d4136/f4136p14.html");
                }
                
            }
            
            if (IsFieldSet("rbF3468"))
            {
                this.addElement("d3468/f3468.html");
            }
            
            // Form 8697 follows the same nested pattern with two parts: the main page comes first,
            // then p1 and p2 as their own fields allow.
            if (IsFieldSet("rbF8697"))
            {
                this.addElement("d8697/f8697.html");
                if (IsFieldSet("rbF8697_I"))
                {
                    this.addElement("d8697/f8697p1.html");
                }
                
                if (IsFieldSet("rbF8697_II"))
                {
                    this.addElement("d8697/f8697p2.html");
                }
                
            }
            
            if (IsFieldSet("rbF4255"))
            {
                this.addElement("d4255/f4255.html");
            }
            
            // From here through rbF8847, the credit forms pass their P name and false to
            // setBoolean when unset, except rbF8308 and rbF8621, which have no else branch.
            if (IsFieldSet("rbF5884"))
            {
                this.addElement("d5884/f5884.html");
            }
            else
            {
                this.setBoolean("P5884", false);
            }
            
            if (IsFieldSet("rbF6478"))
            {
                this.addElement("d6478/f6478.html");
            }
            else
            {
                this.setBoolean("P6478", false);
            }
            
            if (IsFieldSet("rbF6765"))
            {
                this.addElement("d6765/f6765.html");
            }
            else
            {
                this.setBoolean("P6765", false);
            }
            
            if (IsFieldSet("rbF8308"))
            {
                this.addElement("d8308/f8308.html");
            }
            
            // The field tested is rbF8609A, while the name passed to setBoolean on the unset path
            // is P8609.
            if (IsFieldSet("rbF8609A"))
            {
                this.addElement("d8609/f8609.html");
            }
            else
            {
                this.setBoolean("P8609", false);
            }
            
            // All six 8621 pages are added as one block; no part switch exists for them.
            if (IsFieldSet("rbF8621"))
            {
                this.addElement("d8621/f8621.html");
                this.addElement("d8621/f8621p1.html");
                this.addElement("d8621/f8621p2.html");
                this.addElement("d8621/f8621p3.html");
                this.addElement("d8621/f8621p4.html");
                this.addElement("d8621/f8621p5.html");
            }
            
            if (IsFieldSet("rbF8586"))
            {
                this.addElement("d8586/f8586.html");
            }
            else
            {
                this.setBoolean("P8586", false);
            }
            
            if (IsFieldSet("rbF8820"))
            {
                this.addElement("d8820/f8820.html");
            }
            else
            {
                this.setBoolean("P8820", false);
            }
            
            if (IsFieldSet("rbF8826"))
            {
                this.addElement("d8826/f8826.html");
            }
            else
            {
                this.setBoolean("P8826", false);
            }
            
            if (IsFieldSet("rbF8830"))
            {
                this.addElement("d8830/f8830.html");
            }
            else
            {
                this.setBoolean("P8830", false);
            }
            
            if (IsFieldSet("rbF8834"))
            {
                this.addElement("d8834/f8834.html");
            }
            else
            {
                this.setBoolean("P8834", false);
            }
            
            if (IsFieldSet("rbF8835"))
            {
                this.addElement("d8835/f8835.html");
            }
            else
            {
                this.setBoolean("P8835", false);
            }
            
            if (IsFieldSet("rbF8844"))
            {
                this.addElement("d8844/f8844.html");
            }
            else
            {
                this.setBoolean("P8844", false);
            }
            
            if (IsFieldSet("rbF8845"))
            {
                this.addElement("d8845/f8845.html");
            }
            else
            {
                this.setBoolean("P8845", false);
            }
            
            if (IsFieldSet("rbF8846"))
            {
                this.addElement("d8846/f8846.html");
            }
            else
            {
                this.setBoolean("P8846", false);
            }
            
            if (IsFieldSet("rbF8847"))
            {
                this.addElement("d8847/f8847.html");
            }
            else
            {
                this.setBoolean("P8847", false);
            }
            
            if (IsFieldSet("rbF8866"))
            {
                this.addElement("d8866/f8866.html");
            }
            
            if (IsFieldSet("rbF8861"))
            {
                this.addElement("d8861/f8861.html");
            }
            else
            {
                this.setBoolean("P8861", false);
            }
            
            if (IsFieldSet("rbF8864"))
            {
                this.addElement("d8864/f8864.html");
            }
            
            // Inside the 8873 block, p2 and p4 are always added with the main page, while p3
            // depends on rbF8873_III. Example: with rbF8873 set and rbF8873_III unset, the result
            // is f8873, f8873p2, f8873p4.
            if (IsFieldSet("rbF8873"))
            {
                this.addElement("d8873/f8873.html");
                this.addElement("d8873/f8873p2.html");
                if (IsFieldSet("rbF8873_III"))
                {
                    this.addElement("d8873/f8873p3.html");
                }
                
                this.addElement("d8873/f8873p4.html");
            }
            
            if (IsFieldSet("rbF8874"))
            {
                this.addElement("d8874/f8874.html");
            }
            
            if (IsFieldSet("rbF8881"))
            {
                this.addElement("d8881/f8881.html");
            }
            
            if (IsFieldSet("rbF8882"))
            {
                this.addElement("d8882/f8882.html");
            }
            
            if (IsFieldSet("rbF8896"))
            {
                this.addElement("d8896/f8896.html");
            }
            
            // Schedule K (two pages) and schedule K-1 are always added, after the optional credit
            // forms and before the optional forms that follow.
            this.addElement("d1065/f1065_schk.html");
            this.addElement("d1065/f1065_schk_pg2.html");
            this.addElement("d1065_schedule_k-1/f1065_schedule_k_1.html");
            if (IsFieldSet("rbF8082"))
            {
                this.addElement("d8082/f8082.html");
                this.addElement("d8082/f8082p2.html");
                this.addElement("d8082/f8082p3.html");
            }
            
            if (IsFieldSet("rbF8271"))
            {
                this.addElement("d8271/f8271.html");
            }
            else
            {
                this.setBoolean("P8271", false);
            }
            
            if (IsFieldSet("rbF8275"))
            {
                this.addElement("d8275/f8275.html");
                this.addElement("d8275/f8275pg2.html");
            }
            else
            {
                this.setBoolean("P8275", false);
            }
            
            if (IsFieldSet("rbF8275R"))
            {
                this.addElement("d8275-r/f8275_r.html");
                this.addElement("d8275-r/f8275rpg2.html");
            }
            
            if (IsFieldSet("rbF8594"))
            {
                this.addElement("d8594/f8594.html");
                this.addElement("d8594/f8594p2.html");
                this.addElement("d8594/f8594p3.html");
            }
            
            if (IsFieldSet("rbF8832"))
            {
                this.addElement("d8832/f8832.html");
            }
            
            if (IsFieldSet("rbF982"))
            {
                this.addElement("d982/f982.html");
            }
            
            // The billing page needs both rbFPREP and rbFESERVICES; with rbFESERVICES set but
            // rbFPREP unset, it is left out. The && stops at the first false, so rbFESERVICES is
            // not looked up when rbFPREP is unset.
            if ((IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES")))
            {
                this.addElement("deserv/fbill.html");
            }
            
            // Closing entry, placed after every optional page so that the sequence always ends on
            // default.html.
            this.addElement("default.html");
        }
        
        /// <summary>
        /// Turns a named field into the yes/no answer used by every condition in setTr.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool tempBoolean = false;
            // Only the length of getField's result is checked, so any non-empty string counts as
            // set, including "0" or "false"; only an empty string gives false.
            if ((this.getField(booleanfieldname).Length != 0))
            {
                tempBoolean = true;
            }
            
            return tempBoolean;
        }
        
        /// <summary>
        /// Every call from setTr passes false, with names such as P6252, P4797 or P8609.
        /// </summary>
        public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
        {
        }
        
        /// <summary>
        /// Returns the static formnames array itself, not a copy, so every caller gets the same
        /// array object and element changes are visible to all; while formnames is unassigned the
        /// result is null.
        /// </summary>
        public virtual string[] iformnames()
        {
            string[] tempString = f1065NavMove2005.formnames;
            return tempString;
        }
    }
}
