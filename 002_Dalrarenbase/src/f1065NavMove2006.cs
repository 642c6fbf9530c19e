/*
 * Fills a java.util.Vector, which this class extends, with the ordered relative paths of HTML form
 * pages that make up one navigation sequence. setTr stores the given Properties, then appends
 * paths one at a time. Twelve pages are always present, beginning and ending with default.html,
 * and every other page depends on IsFieldSet finding a non-empty getField value for a named field.
 * Some unset fields instead lead to a setBoolean call with a P-prefixed name and false. Static
 * Group flags are copied into instance fields when an object is built, and iformnames returns the
 * static formnames array shared by all instances.
 */
namespace Dalraren.@base
{
    using com.ms.vjsharp.cor;
    
    
    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1065NavMove2006: java.util.Vector, NavMove
    {
        /// <summary>
        /// Set by setTr to its argument before any page path is appended; nothing else in this file
        /// reads or changes it.
        /// </summary>
        [JavaFlags(0)]
        public Properties FormProperties;
        /// <summary>
        /// Static flags common to all instances. The constructor is their only reader, so a change
        /// made later does not reach objects already built.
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
        /// Each holds the value its static GroupN counterpart had when this object was constructed;
        /// it is false if that static was never set.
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
        /// Static array exposed through iformnames. This file never assigns it, so it is null
        /// unless other code fills it.
        /// </summary>
        public static string[] formnames;
        /// <summary>
        /// Takes the per-instance copies of Group2 through Group10. No page is added here, so a new
        /// instance is an empty vector until setTr runs.
        /// </summary>
        public f1065NavMove2006()
        {
            this.iGroup2 = f1065NavMove2006.Group2;
            this.iGroup3 = f1065NavMove2006.Group3;
            this.iGroup4 = f1065NavMove2006.Group4;
            this.iGroup5 = f1065NavMove2006.Group5;
            this.iGroup6 = f1065NavMove2006.Group6;
            this.iGroup7 = f1065NavMove2006.Group7;
            this.iGroup8 = f1065NavMove2006.Group8;
            this.iGroup9 = f1065NavMove2006.Group9;
            this.iGroup10 = f1065NavMove2006.Group10;
        }
        /// <summary>
        /// Builds the navigation order by appending paths, so index order in the vector matches the
        /// sequence of addElement calls below. Existing entries are kept, so calling setTr again on
        /// the same object appends another complete sequence after the first. Example: if
        /// IsFieldSet is false for every field, the vector holds 12 paths, with default.html at
        /// index 0 and at index 11.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            FormProperties = p1;
            // Opening entry. default.html is appended again at the very end, so it is both the
            // first and last path.
            this.addElement("default.html");
            this.addElement("dnameaddress.html");
            this.addElement("d1065/f1065_info.html");
            // rbFPREP controls this page and is tested again at the end, combined with
            // rbFESERVICES, for the billing page.
            if (IsFieldSet("rbFPREP"))
            {
                this.addElement("d1065/f1065_prep.html");
            }
            
            // Always added, after the info and optional preparer pages and before any optional
            // income-related form.
            this.addElement("d1065/f8453p.html");
            this.addElement("d1065/f1065_income.html");
            if (IsFieldSet("rbF4684"))
            {
                this.addElement("d4684/f4684.html");
                this.addElement("d4684/f4684pb1.html");
                this.addElement("d4684/f4684pb2.html");
            }
            
            // rbF6252 is checked before rbF6252M, and only one of their pages can be added.
            // Example: if both are set, f6252.html is added and f6252m.html is not. If only
            // rbF6252M is set, f6252m.html is added. If neither is set, setBoolean gets P6252 and
            // false.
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
            
            // In the if/else groups, an unset field adds no page and passes the group's P name
            // with false to setBoolean instead.
            if (IsFieldSet("rbF8824"))
            {
                this.addElement("d8824/f8824.html");
                this.addElement("d8824/f8824p2.html");
            }
            else
            {
                this.setBoolean("P8824", false);
            }
            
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
            
            // The rbF6781 part fields are only checked while rbF6781 is set, and each adds its own
            // page. Example: with rbF6781, rbF6781_I and rbF6781_III set, the result is
            // f6781.html, f6781p1.html, f6781p3.html.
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
            
            // Both 8825 pages are added together when rbF8825 is set.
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
            
            if (IsFieldSet("rbF1065_SCHA"))
            {
                this.addElement("d1065/f1065_scha.html");
            }
            
            // The deductions page is fixed, following every optional income form and preceding the
            // optional 8884 and 8886 pages.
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
            // rbF1065_0925 adds three schedule pages at once, after the fixed schb page.
            if (IsFieldSet("rbF1065_0925"))
            {
                this.addElement("d1065/f1065_schl.html");
                this.addElement("d1065/f1065_schm1.html");
                this.addElement("d1065/f1065_schm2.html");
            }
            
            
            // All three M-3 pages follow as a block when rbF1065SM3 is set, ahead of the optional
            // 8916a page and the fixed fcredits page.
            if (IsFieldSet("rbF1065SM3"))
            {
                this.addElement("d1065_schedule_m3/f1065_schedule_m3.html");
                this.addElement("d1065_schedule_m3/f1065m3_p2.html");
                this.addElement("d1065_schedule_m3/f1065m3_p3.html");
            }

            if (IsFieldSet("rbF8916A"))
            {
                this.addElement("d8916a/f8916a.html");
            }
            this.addElement("d1065/fcredits.html");
            if (IsFieldSet("rbF8611"))
            {
                this.addElement("d8611/f8611.html");
            }
            
            // Twenty part pages, rbF4136_I through rbF4136_XX, are each tested on their own, and
            // only inside this block. Example: with rbF4136, rbF4136_II and rbF4136_XX set, the
            // order is f4136.html, f4136p2.html, f4136p20.html. A part field set without rbF4136
            // adds nothing.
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
                
                if (IsFieldSet("rbF4136_XV"))
                {
                    this.addElement("d4136/f4136p15.html");
                }
                
                if (IsFieldSet("rbF4136_XVI"))
                {
                    this.addElement("d4136/f4136p16.html");
                }
                
                if (IsFieldSet("rbF4136_XVII"))
                {
                    this.addElement("d4136/f4136p17.html");
                }

                if (IsFieldSet("rbF4136_XVIII"))
                {
                    this.addElement("d4136/f4136p18.html");
                }
                
                if (IsFieldSet("rbF4136_XIX"))
                {
                    this.addElement("d4136/f4136p19.html");
                }
                
                if (IsFieldSet("rbF4136_XX"))
                {
                    this.addElement("d4136/f4136p20.html");
                }
                
            }
            
            if (IsFieldSet("rbF3468"))
            {
                this.addElement("d3468/f3468.html");
            }
            
            // The main 8697 page is followed by p1 and p2 only when their own part fields are set.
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
            
            // From here to rbF8847, each credit form without a separate note uses the else branch
            // to pass its P name and false to setBoolean; the checks for rbF8283C, rbF8308 and
            // rbF8621 have no else branch.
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
            
            // The field checked is rbF8283C, and the page added is d8283/f8283i.html.
            if (IsFieldSet("rbF8283C"))
            {
                this.addElement("d8283/f8283i.html");
            }

            if (IsFieldSet("rbF8308"))
            {
                this.addElement("d8308/f8308.html");
            }

            
            // The field name rbF8609A differs from the P8609 name passed to setBoolean when it is
            // unset.
            if (IsFieldSet("rbF8609A"))
            {
                this.addElement("d8609/f8609.html");
            }
            else
            {
                this.setBoolean("P8609", false);
            }
            
            // Six 8621 pages are added together, with no separate switches for the parts.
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
            
            // The 8873 block always includes p2 and p4 alongside the main page; only p3 depends on
            // rbF8873_III. Example: with both fields set, the order is f8873, f8873p2, f8873p3,
            // f8873p4.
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
            
            // The two schedule K pages and the K-1 page are always added at this point, after all
            // optional credit forms.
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
            
            // The two 8275 pages share one switch; when it is unset, P8275 and false go to
            // setBoolean.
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
            
            // The 8913 page is the last optional form page, placed just before the billing check.
            if (IsFieldSet("rbF8913"))
            {
                this.addElement("d8913/f8913.html");
            }

            // Adds the billing page only when rbFPREP and rbFESERVICES are both set. Because &&
            // stops at the first false, rbFESERVICES is not looked up when rbFPREP is unset.
            if ((IsFieldSet("rbFPREP") && IsFieldSet("rbFESERVICES")))
            {
                this.addElement("deserv/fbill.html");
            }
            
            // The sequence always ends on default.html, after every optional page.
            this.addElement("default.html");
        }
        
        /// <summary>
        /// Answers every condition in setTr by looking at the value getField returns for the given
        /// field name.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool tempBoolean = false;
            // Only the string length matters, so any non-empty value, "0" and "false" included,
            // counts as set, while an empty string counts as not set.
            if ((this.getField(booleanfieldname).Length != 0))
            {
                tempBoolean = true;
            }
            
            return tempBoolean;
        }
        
        /// <summary>
        /// setTr calls this only with false, passing names such as P5884, P8820 or P8861.
        /// </summary>
        public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
        {
        }
        
        /// <summary>
        /// Returns the one static formnames array rather than a copy, so element changes made by
        /// any caller are seen by every other caller; the result is null while formnames is
        /// unassigned.
        /// </summary>
        public virtual string[] iformnames()
        {
            string[] tempString = f1065NavMove2006.formnames;
            return tempString;
        }
    }
}
