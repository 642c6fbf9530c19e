/*
 * Builds an ordered list of HTML page paths by checking which named fields are filled. The class
 * is itself an ArrayList. setTr stores the Properties it is given and then appends paths in a
 * fixed order: a common header set, then one of three mutually exclusive branches, then an
 * optional 2220 group, an optional per-state group, an optional billing page and a closing default
 * page. Each field-based decision goes through IsFieldFilled, which counts a field as set whenever
 * getField returns anything other than the empty string. When a form is not selected, setTr passes
 * its flag name with false to setBoolean, which is virtual and has an empty body here.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using Dalraren;
namespace Dalraren.@base
{
    
    
    public partial class f1120NavMove2008 : ArrayList, NavMove
    {
        /// <summary>
        /// Holds the Properties passed to setTr. It is assigned at the start of every setTr call
        /// and stays null until the first call.
        /// </summary>
        public Properties formProperties;
        /// <summary>
        /// Per-instance copies of the static Group2 to Group10 flags. Only the constructor writes
        /// them.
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
        /// Copies each static GroupN flag into the matching iGroupN field when the instance is
        /// built. Because bool is a value type, later changes to the statics do not reach an
        /// existing instance. For example, an instance built while Group5 was false keeps iGroup5
        /// false even after Group5 becomes true.
        /// </summary>
        public f1120NavMove2008()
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
        /// Static, so one value is shared by every instance. Setting it affects only instances
        /// constructed afterwards, through the constructor's copy.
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
        /// Shared static array returned by iformnames. It has no initializer, so it is null until
        /// something assigns it.
        /// </summary>
        public static string[] formnames;
        
        /// <summary>
        /// Fills this list with page paths chosen from the filled fields. It does not clear the
        /// list first, so calling it twice on one instance appends a second full sequence after the
        /// first. For example, if no field is filled and offlineflag is true, the regular branch is
        /// taken and the list holds 13 paths: three header pages, forms, income, deduct, schc,
        /// sche, schj1, schk, taxes, f8453c_o and the closing default.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            formProperties = p1;
            // This opening default.html is matched by a closing one added last. As a result, the
            // first and last entries are always the same path and the list always contains that
            // duplicate.
            this.Add("default.html");
            this.Add("dnameaddress.html");
            this.Add("d1120/f1120.html");
            // This check runs before the branch choice, so the prep page always sits directly
            // after f1120.html whichever branch follows. rbFPREP is read again later for the 8453
            // page and the billing page.
            if (IsFieldFilled("rbFPREP"))
            {
                this.Add("d1120/f1120_prep.html");
            }
            #region F1120H...
            // rbF1120H is tested first, so if both rbF1120H and rbF1120POL are filled, only the
            // 1120H pages are added. Example: with only rbF1120H and rbF4684 filled and
            // offlineflag false, the result is 12 paths: default, dnameaddress, f1120, h_info,
            // h_income, the three 4684 pages, h_deduct, h_taxes, fstatesc and default.
            if (IsFieldFilled("rbF1120H"))
            {
                this.Add("d1120/f1120h_info.html");
                this.Add("d1120/f1120h_income.html");
                // rbF6252 takes precedence over rbF6252M. If both are filled, only f6252.html is
                // added.
                if (IsFieldFilled("rbF6252"))
                {
                    this.Add("d6252/f6252.html");
                }
                else
                {
                    if (IsFieldFilled("rbF6252M"))
                    {
                        this.Add("d6252/f6252m.html");
                    }
                    else
                    {
                        // Reached only when neither rbF6252 nor rbF6252M is filled. P6252 is then
                        // passed false to setBoolean.
                        this.setBoolean("P6252", false);
                    }
                }
                // The two 8824 pages are added together. If rbF8824 is empty, neither page is
                // added and P8824 is passed false instead.
                if (IsFieldFilled("rbF8824"))
                {
                    this.Add("d8824/f8824.html");
                    this.Add("d8824/f8824p2.html");
                }
                else
                {
                    this.setBoolean("P8824", false);
                }
                // Unlike the neighbouring forms, an empty rbF4684 adds nothing and triggers no
                // setBoolean call.
                if (IsFieldFilled("rbF4684"))
                {
                    this.Add("d4684/f4684.html");
                    this.Add("d4684/f4684pb1.html");
                    this.Add("d4684/f4684pb2.html");
                }
                // All five 4797 pages are added as one block in this fixed order.
                if (IsFieldFilled("rbF4797"))
                {
                    this.Add("d4797/f4797.html");
                    this.Add("d4797/f4797ii.html");
                    this.Add("d4797/f4797t.html");
                    this.Add("d4797/f4797p2.html");
                    this.Add("d4797/f4797p2t.html");
                }
                else
                {
                    this.setBoolean("P4797", false);
                }
                // The two Schedule D pages come as a pair, and PSCHD is passed false when they are
                // not added. The same check appears in all three branches.
                if (IsFieldFilled("rbFSCHD"))
                {
                    this.Add("d1120_schedule_d/f1120_schedule_d.html");
                    this.Add("d1120_schedule_d/f1120_schedule_d1.html");
                }
                else
                {
                    this.setBoolean("PSCHD", false);
                }
                // Added unconditionally, so the deduction page always sits after the income-side
                // forms and before the 8275 pages.
                this.Add("d1120/f1120h_deduct.html");
                if (IsFieldFilled("rbF8275"))
                {
                    this.Add("d8275/f8275.html");
                    this.Add("d8275/f8275pg2.html");
                }
                else
                {
                    this.setBoolean("P8275", false);
                }
                if (IsFieldFilled("rbF8275R"))
                {
                    this.Add("d8275_r/f8275_r.html");
                    this.Add("d8275_r/f8275rpg2.html");
                }
                else
                {
                    this.setBoolean("P8275R", false);
                }
                // Last page of the 1120H branch. This branch adds none of the 8453, 8050 or
                // payment pages that the other two branches add.
                this.Add("d1120/f1120h_taxes.html");
            }
            #endregion
            else
            {
                #region F1120POL...
                // Second branch, reached only when rbF1120H is empty. It mirrors the 1120H block
                // using pol_ pages, adds an optional pcc page, and ends with the same 8453 choice
                // as the regular branch.
                if (IsFieldFilled("rbF1120POL"))
                {
                    this.Add("d1120/f1120pol_info.html");
                    // The pcc page is the only page that can sit between the POL info and income
                    // pages.
                    if (IsFieldFilled("rbF1120_5130"))
                    {
                        this.Add("d1120/f1120pol_pcc.html");
                    }
                    this.Add("d1120/f1120pol_income.html");
                    // Only rbF6252 is checked here; rbF6252M is not read in this branch. So with
                    // only rbF6252M filled, no 6252 page is added and P6252 is passed false.
                    if (IsFieldFilled("rbF6252"))
                    {
                        this.Add("d6252/f6252.html");
                    }
                    else
                    {
                        this.setBoolean("P6252", false);
                    }
                    if (IsFieldFilled("rbF8824"))
                    {
                        this.Add("d8824/f8824.html");
                        this.Add("d8824/f8824p2.html");
                    }
                    else
                    {
                        this.setBoolean("P8824", false);
                    }
                    if (IsFieldFilled("rbF4684"))
                    {
                        this.Add("d4684/f4684.html");
                        this.Add("d4684/f4684pb1.html");
                        this.Add("d4684/f4684pb2.html");
                    }
                    if (IsFieldFilled("rbF4797"))
                    {
                        this.Add("d4797/f4797.html");
                        this.Add("d4797/f4797ii.html");
                        this.Add("d4797/f4797t.html");
                        this.Add("d4797/f4797p2.html");
                        this.Add("d4797/f4797p2t.html");
                    }
                    else
                    {
                        this.setBoolean("P4797", false);
                    }
                    if (IsFieldFilled("rbFSCHD"))
                    {
                        this.Add("d1120_schedule_d/f1120_schedule_d.html");
                        this.Add("d1120_schedule_d/f1120_schedule_d1.html");
                    }
                    else
                    {
                        this.setBoolean("PSCHD", false);
                    }
                    // Fixed POL deduction page. It sits between Schedule D and the 8275 pages, the
                    // same position f1120h_deduct.html takes in the 1120H branch.
                    this.Add("d1120/f1120pol_deduct.html");
                    if (IsFieldFilled("rbF8275"))
                    {
                        this.Add("d8275/f8275.html");
                        this.Add("d8275/f8275pg2.html");
                    }
                    else
                    {
                        this.setBoolean("P8275", false);
                    }
                    if (IsFieldFilled("rbF8275R"))
                    {
                        this.Add("d8275_r/f8275_r.html");
                        this.Add("d8275_r/f8275rpg2.html");
                    }
                    else
                    {
                        this.setBoolean("P8275R", false);
                    }
                    // Fixed POL taxes page. Unlike in the 1120H branch, the 8453 pages follow it.
                    this.Add("d1120/f1120pol_taxes.html");
                    // Exactly one of three 8453 pages is added. PREP and ESERVICES both filled
                    // gives f8453c_e. PREP filled alone gives f8453c_p. PREP empty gives f8453c_o,
                    // whatever ESERVICES holds.
                    if (IsFieldFilled("rbFPREP") && IsFieldFilled("rbFESERVICES"))
                    {
                        this.Add("d1120/f8453c_e.html");
                    }
                    else
                    {
                        if (IsFieldFilled("rbFPREP"))
                        {
                            this.Add("d1120/f8453c_p.html");
                        }
                        else
                        {
                            this.Add("d1120/f8453c_o.html");
                        }
                    }
                    // These two checks are independent of each other and of the 8453 choice above.
                    // Either page, both or neither may follow it.
                    if (IsFieldFilled("rbF8453_0200"))
                    {
                        this.Add("d1120/f8050.html");
                    }
                    if (IsFieldFilled("rbF8453_0220"))
                    {
                        this.Add("d1120/f8453c_pay.html");
                    }
                }
                    #endregion
                else
                {
                    // Regular 1120 branch, taken when both rbF1120H and rbF1120POL are empty. It
                    // starts with a forms page instead of an info page and holds most of the
                    // optional schedules.
                    this.Add("d1120/f1120_forms.html");
                    this.Add("d1120/f1120_income.html");
                    // In this branch 4684 comes before 6252, the reverse of the other two
                    // branches. The same selections therefore produce a different page order
                    // depending on the branch.
                    if (IsFieldFilled("rbF4684"))
                    {
                        this.Add("d4684/f4684.html");
                        this.Add("d4684/f4684pb1.html");
                        this.Add("d4684/f4684pb2.html");
                    }
                    if (IsFieldFilled("rbF6252"))
                    {
                        this.Add("d6252/f6252.html");
                    }
                    else
                    {
                        // As in the 1120H branch, rbF6252M is consulted only when rbF6252 is
                        // empty.
                        if (IsFieldFilled("rbF6252M"))
                        {
                            this.Add("d6252/f6252m.html");
                        }
                        else
                        {
                            this.setBoolean("P6252", false);
                        }
                    }
                    if (IsFieldFilled("rbF8824"))
                    {
                        this.Add("d8824/f8824.html");
                        this.Add("d8824/f8824p2.html");
                    }
                    else
                    {
                        this.setBoolean("P8824", false);
                    }
                    if (IsFieldFilled("rbF4797"))
                    {
                        this.Add("d4797/f4797.html");
                        this.Add("d4797/f4797ii.html");
                        this.Add("d4797/f4797t.html");
                        this.Add("d4797/f4797p2.html");
                        this.Add("d4797/f4797p2t.html");
                    }
                    else
                    {
                        this.setBoolean("P4797", false);
                    }
                    if (IsFieldFilled("rbFSCHD"))
                    {
                        this.Add("d1120_schedule_d/f1120_schedule_d.html");
                        this.Add("d1120_schedule_d/f1120_schedule_d1.html");
                    }
                    else
                    {
                        this.setBoolean("PSCHD", false);
                    }
                    // 8825 here and 8846 further down are the only forms specific to this branch
                    // whose absence is reported through setBoolean.
                    if (IsFieldFilled("rbF8825"))
                    {
                        this.Add("d8825/f8825.html");
                        this.Add("d8825/f8825t.html");
                    }
                    else
                    {
                        this.setBoolean("P8825", false);
                    }
                    // Schedule F and Schedule A each add one page and make no setBoolean call when
                    // empty.
                    if (IsFieldFilled("rbFSCHF"))
                    {
                        this.Add("d1040_schedule_f/f1040_schedule_f.html");
                    }
                    if (IsFieldFilled("rbF1120_SCHA"))
                    {
                        this.Add("d1120/f1120_scha.html");
                    }
                    // These four schedule pages are always added in the regular branch. They come
                    // right after any 8825, Schedule F or Schedule A pages.
                    this.Add("d1120/f1120_deduct.html");
                    this.Add("d1120/f1120_schc.html");
                    this.Add("d1120/f1120_sche.html");
                    this.Add("d1120/f1120_schj1.html");
                    // From here to 8827, each form is independent: a filled field adds its pages
                    // without affecting the others.
                    if (IsFieldFilled("rbF8611"))
                    {
                        this.Add("d8611/f8611.html");
                    }
                    if (IsFieldFilled("rbF8621"))
                    {
                        this.Add("d8621/f8621.html");
                        this.Add("d8621/f8621p1.html");
                        this.Add("d8621/f8621p2.html");
                        this.Add("d8621/f8621p3.html");
                        this.Add("d8621/f8621p4.html");
                        this.Add("d8621/f8621p5.html");
                    }
                    if (IsFieldFilled("rbF4255"))
                    {
                        this.Add("d4255/f4255.html");
                    }
                    // Nested check: rbF8697_I and rbF8697_II are read only when rbF8697 is filled.
                    // A part page therefore never appears without f8697.html before it.
                    if (IsFieldFilled("rbF8697"))
                    {
                        this.Add("d8697/f8697.html");
                        if (IsFieldFilled("rbF8697_I"))
                        {
                            this.Add("d8697/f8697p1.html");
                        }
                        if (IsFieldFilled("rbF8697_II"))
                        {
                            this.Add("d8697/f8697p2.html");
                        }
                    }
                    if (IsFieldFilled("rbF8866"))
                    {
                        this.Add("d8866/f8866.html");
                    }
                    if (IsFieldFilled("rbF8827"))
                    {
                        this.Add("d8827/f8827.html");
                    }
                    // Always added. It separates the fixed schedule pages from the long run of
                    // optional forms that follows.
                    this.Add("d1120/f1120_schk.html");
                    #region BASE...
                    // rbF1120_2695 controls three schedule pages at once: l, m1 and m2 are added
                    // together or not at all.
                    if (IsFieldFilled("rbF1120_2695"))
                    {
                        this.Add("d1120/f1120_schl.html");
                        this.Add("d1120/f1120_schm1.html");
                        this.Add("d1120/f1120_schm2.html");
                    }
                    if (IsFieldFilled("rbF3468"))
                    {
                        this.Add("d3468/f3468.html");
                    }
                    // Parts II to IV are examined only when rbF5735SP is filled, and each part is
                    // independent. For example, filling only rbF573P_III as well gives
                    // f5735_schedule_p.html followed by f5735sp_p3.html.
                    if (IsFieldFilled("rbF5735SP"))
                    {
                        this.Add("d5735/f5735_schedule_p.html");
                        if (IsFieldFilled("rbF573P_II"))
                        {
                            this.Add("d5735/f5735sp_p2.html");
                        }
                        if (IsFieldFilled("rbF573P_III"))
                        {
                            this.Add("d5735/f5735sp_p3.html");
                        }
                        if (IsFieldFilled("rbF573P_IV"))
                        {
                            this.Add("d5735/f5735sp_p4.html");
                        }
                    }
                    if (IsFieldFilled("rbF5884"))
                    {
                        this.Add("d5884/f5884.html");
                    }
                    if (IsFieldFilled("rbF6478"))
                    {
                        this.Add("d6478/f6478.html");
                        this.Add("d6478/f6478p2.html");
                    }
                    if (IsFieldFilled("rbF6765"))
                    {
                        this.Add("d6765/f6765.html");
                    }
                    if (IsFieldFilled("rbF8283C"))
                    {
                        this.Add("d8283/f8283i.html");
                    }
                    if (IsFieldFilled("rbF8586"))
                    {
                        this.Add("d8586/f8586.html");
                    }
                    if (IsFieldFilled("rbF8609A"))
                    {
                        this.Add("d8609/f8609.html");
                    }
                    if (IsFieldFilled("rbF8820"))
                    {
                        this.Add("d8820/f8820.html");
                    }
                    if (IsFieldFilled("rbF8826"))
                    {
                        this.Add("d8826/f8826.html");
                    }
                    if (IsFieldFilled("rbF8830"))
                    {
                        this.Add("d8830/f8830.html");
                    }
                    if (IsFieldFilled("rbF8834"))
                    {
                        this.Add("d8834/f8834.html");
                    }
                    if (IsFieldFilled("rbF8835"))
                    {
                        this.Add("d8835/f8835.html");
                        this.Add("d8835/f8835bi.html");
                        this.Add("d8835/f8835iip2.html");
                    }
                    if (IsFieldFilled("rbF8844"))
                    {
                        this.Add("d8844/f8844.html");
                    }
                    if (IsFieldFilled("rbF8845"))
                    {
                        this.Add("d8845/f8845.html");
                    }
                    // Within this run of optional forms, 8846 is the only one whose absence is
                    // passed to setBoolean.
                    if (IsFieldFilled("rbF8846"))
                    {
                        this.Add("d8846/f8846.html");
                    }
                    else
                    {
                        this.setBoolean("P8846", false);
                    }
                    if (IsFieldFilled("rbF8847"))
                    {
                        this.Add("d8847/f8847.html");
                    }
                    if (IsFieldFilled("rbF8860"))
                    {
                        this.Add("d8860/f8860.html");
                    }
                    if (IsFieldFilled("rbF8861"))
                    {
                        this.Add("d8861/f8861.html");
                    }
                    if (IsFieldFilled("rbF8864"))
                    {
                        this.Add("d8864/f8864.html");
                    }
                    // Pages 1, 2 and 4 are always added together. Page 3 is inserted between pages
                    // 2 and 4 only when rbF8873_III is filled, so the pages stay in numeric order.
                    if (IsFieldFilled("rbF8873"))
                    {
                        this.Add("d8873/f8873.html");
                        this.Add("d8873/f8873p2.html");
                        if (IsFieldFilled("rbF8873_III"))
                        {
                            this.Add("d8873/f8873p3.html");
                        }
                        this.Add("d8873/f8873p4.html");
                    }
                    if (IsFieldFilled("rbF8874"))
                    {
                        this.Add("d8874/f8874.html");
                    }
                    if (IsFieldFilled("rbF8881"))
                    {
                        this.Add("d8881/f8881.html");
                    }
                    if (IsFieldFilled("rbF8882"))
                    {
                        this.Add("d8882/f8882.html");
                    }
                    if (IsFieldFilled("rbF8884"))
                    {
                        this.Add("d8884/f8884.html");
                        this.Add("d8884/f8884p2.html");
                    }
                    if (IsFieldFilled("rbF8896"))
                    {
                        this.Add("d8896/f8896.html");
                    }
                    if (IsFieldFilled("rbF8903"))
                    {
                        this.Add("d8903/f8903.html");
                    }
                    if (IsFieldFilled("rbF8906"))
                    {
                        this.Add("d8906/f8906.html");
                    }
                    if (IsFieldFilled("rbF8907"))
                    {
                        this.Add("d8907/f8907.html");
                    }
                    if (IsFieldFilled("rbF8908"))
                    {
                        this.Add("d8908/f8908.html");
                    }
                    if (IsFieldFilled("rbF8910"))
                    {
                        this.Add("d8910/f8910.html");
                    }
                    if (IsFieldFilled("rbF8911"))
                    {
                        this.Add("d8911/f8911.html");
                    }
                    if (IsFieldFilled("rbF8912"))
                    {
                        this.Add("d8912/f8912.html");
                    }
                    // Up to seventeen part pages follow f4136.html, each gated by its own field
                    // and added in ascending part order. For example, filling rbF4136_II and
                    // rbF4136_IX adds f4136p2.html and then f4136p9.html.
                    if (IsFieldFilled("rbF4136"))
                    {
                        this.Add("d4136/f4136.html");
                        if (IsFieldFilled("rbF4136_I"))
                        {
                            this.Add("d4136/f4136p1.html");
                        }
                        if (IsFieldFilled("rbF4136_II"))
                        {
                            this.Add("d4136/f4136p2.html");
                        }
                        if (IsFieldFilled("rbF4136_III"))
                        {
                            this.Add("d4136/f4136p3.html");
                        }
                        if (IsFieldFilled("rbF4136_IV"))
                        {
                            this.Add("d4136/f4136p4.html");
                        }
                        if (IsFieldFilled("rbF4136_V"))
                        {
                            this.Add("d4136/f4136p5.html");
                        }
                        if (IsFieldFilled("rbF4136_VI"))
                        {
                            this.Add("d4136/f4136p6.html");
                        }
                        if (IsFieldFilled("rbF4136_VII"))
                        {
                            this.Add("d4136/f4136p7.html");
                        }
                        if (IsFieldFilled("rbF4136_VIII"))
                        {
                            this.Add("d4136/f4136p8.html");
                        }
                        if (IsFieldFilled("rbF4136_IX"))
                        {
                            this.Add("d4136/f4136p9.html");
                        }
                        if (IsFieldFilled("rbF4136_X"))
                        {
                            this.Add("d4136/f4136p10.html");
                        }
                        if (IsFieldFilled("rbF4136_XI"))
                        {
                            this.Add("d4136/f4136p11.html");
                        }
                        if (IsFieldFilled("rbF4136_XII"))
                        {
                            this.Add("d4136/f4136p12.html");
                        }
                        if (IsFieldFilled("rbF4136_XIII"))
                        {
                            this.Add("d4136/f4136p13.html");
                        }
                        if (IsFieldFilled("rbF4136_XIV"))
                        {
                            this.Add("d4136/f4136p14.html");
                        }
                        if (IsFieldFilled("rbF4136_XV"))
                        {
                            this.Add("d4136/f4136p15.html");
                        }
                        if (IsFieldFilled("rbF4136_XVI"))
                        {
                            this.Add("d4136/f4136p16.html");
                        }
                        if (IsFieldFilled("rbF4136_XVII"))
                        {
                            this.Add("d4136/f4136p17.html");
                        }
                    }
                    // 3800 adds two pages as a pair, placed after all the optional forms above it.
                    if (IsFieldFilled("rbF3800"))
                    {
                        this.Add("d3800/f3800.html");
                        this.Add("d3800/f3800p2.html");
                    }
                    if (IsFieldFilled("rbF4626"))
                    {
                        this.Add("d4626/f4626.html");
                    }
                    // Same 8275 and 8275R handling as the other branches. Here it comes after 3800
                    // and 4626 rather than directly after a deduction page.
                    if (IsFieldFilled("rbF8275"))
                    {
                        this.Add("d8275/f8275.html");
                        this.Add("d8275/f8275pg2.html");
                    }
                    else
                    {
                        this.setBoolean("P8275", false);
                    }
                    if (IsFieldFilled("rbF8275R"))
                    {
                        this.Add("d8275_r/f8275_r.html");
                        this.Add("d8275_r/f8275rpg2.html");
                    }
                    else
                    {
                        this.setBoolean("P8275R", false);
                    }
                    if (IsFieldFilled("rbF8594"))
                    {
                        this.Add("d8594/f8594.html");
                        this.Add("d8594/f8594p2.html");
                        this.Add("d8594/f8594p3.html");
                    }
                    if (IsFieldFilled("rbF8833"))
                    {
                        this.Add("d8833/f8833.html");
                    }
                    // These three are tested by their P-prefixed names rather than rb-prefixed
                    // ones. IsFieldFilled treats them exactly the same way.
                    if (IsFieldFilled("P8716"))
                    {
                        this.Add("d8716/f8716.html");
                    }
                    if (IsFieldFilled("P8810"))
                    {
                        this.Add("d8810/f8810.html");
                    }
                    if (IsFieldFilled("P8816"))
                    {
                        this.Add("d8816/f8816.html");
                    }
                    if (IsFieldFilled("rbF8832"))
                    {
                        this.Add("d8832/f8832.html");
                    }
                    if (IsFieldFilled("rbF926"))
                    {
                        this.Add("d926/f926.html");
                    }
                    if (IsFieldFilled("rbF8886"))
                    {
                        this.Add("d8886/f8886.html");
                        this.Add("d8886/f8886_p2.html");
                    }
                    if (IsFieldFilled("rbF970"))
                    {
                        this.Add("d970/f970.html");
                    }
                    if (IsFieldFilled("rbF972"))
                    {
                        this.Add("d972/f972.html");
                    }
                    if (IsFieldFilled("rbF982"))
                    {
                        this.Add("d982/f982.html");
                    }
                    if (IsFieldFilled("rbF1120SN"))
                    {
                        this.Add("d1120_schedule_n/f1120_schedule_n.html");
                    }
                    // Schedule O adds four pages together: the base page followed by parts II, III
                    // and IV.
                    if (IsFieldFilled("rbF1120SO"))
                    {
                        this.Add("d1120_schedule_o/f1120_schedule_o.html");
                        this.Add("d1120_schedule_o/f1120so_partii.html");
                        this.Add("d1120_schedule_o/f1120so_partiii.html");
                        this.Add("d1120_schedule_o/f1120so_partiv.html");
                    }
                    if (IsFieldFilled("rbF1120SPH"))
                    {
                        this.Add("d1120_schedule_ph/f1120_schedule_ph.html");
                        this.Add("d1120_schedule_ph/f1120_schedule_ph_p2.html");
                    }
                    if (IsFieldFilled("rbF1120SM3"))
                    {
                        this.Add("d1120_schedule_m3/f1120_schedule_m3.html");
                        this.Add("d1120_schedule_m3/f1120sm3_p2.html");
                        this.Add("d1120_schedule_m3/f1120sm3_p3.html");
                    }
                    if (IsFieldFilled("rbF8916A"))
                    {
                        this.Add("d8916a/f8916a.html");
                        this.Add("d8916a/f8916ap2.html");
                        this.Add("d8916a/f8916ap3.html");
                    }
                    #endregion
                    // Always added, after every optional form of the region above and before the
                    // 5471 block.
                    this.Add("d1120/f1120_taxes.html");
                    // The 5471 base page and page 1 are added together. Each schedule field after
                    // them is read only when rbF5471 is filled, and adds its page in the fixed
                    // order shown.
                    if (IsFieldFilled("rbF5471"))
                    {
                        this.Add("d5471/f5471.html");
                        this.Add("d5471/f5471_p1.html");
                        if (IsFieldFilled("rbF5471_A"))
                        {
                            this.Add("d5471/f5471_scha.html");
                        }
                        if (IsFieldFilled("rbF5471_B"))
                        {
                            this.Add("d5471/f5471_schb.html");
                        }
                        if (IsFieldFilled("rbF5471_C"))
                        {
                            this.Add("d5471/f5471_schc.html");
                        }
                        // Schedule E is the only 5471 schedule here that adds two pages.
                        if (IsFieldFilled("rbF5471_E"))
                        {
                            this.Add("d5471/f5471_sche.html");
                            this.Add("d5471/f5471_sche2.html");
                        }
                        if (IsFieldFilled("rbF5471_F"))
                        {
                            this.Add("d5471/f5471_schf.html");
                        }
                        if (IsFieldFilled("rbF5471_G"))
                        {
                            this.Add("d5471/f5471_schg.html");
                        }
                        if (IsFieldFilled("rbF5471_H"))
                        {
                            this.Add("d5471/f5471_schh.html");
                        }
                        if (IsFieldFilled("rbF5471_I"))
                        {
                            this.Add("d5471/f5471_schi.html");
                        }
                        if (IsFieldFilled("rbF5471_J"))
                        {
                            this.Add("d5471/f5471_schj1.html");
                        }
                        if (IsFieldFilled("rbF5471_M"))
                        {
                            this.Add("d5471/f5471_schm.html");
                        }
                        if (IsFieldFilled("rbF5471_N"))
                        {
                            this.Add("d5471/f5471_schn.html");
                        }
                        if (IsFieldFilled("rbF5471_O"))
                        {
                            this.Add("d5471/f5471_scho.html");
                        }
                    }
                    // 5472 adds four pages as a fixed block, with no sub-field checks.
                    if (IsFieldFilled("rbF5472"))
                    {
                        this.Add("d5472/f5472.html");
                        this.Add("d5472/f5472_partii.html");
                        this.Add("d5472/f5472_partiii.html");
                        this.Add("d5472/f5472_p2.html");
                    }
                    if (IsFieldFilled("rbF5712A"))
                    {
                        this.Add("d5712a/f5712a.html");
                    }
                    if (IsFieldFilled("rbF1120SH"))
                    {
                        this.Add("d1120_schedule_h/f1120_schedule_h.html");
                    }
                    // All five 851 pages go in together in the order shown.
                    if (IsFieldFilled("rbF851"))
                    {
                        this.Add("d851/f851.html");
                        this.Add("d851/f851parti_iit.html");
                        this.Add("d851/f851partiii.html");
                        this.Add("d851/f851partiiit.html");
                        this.Add("d851/f851partiv.html");
                    }
                    if (IsFieldFilled("rbF1122"))
                    {
                        this.Add("d1122/f1122.html");
                    }
                    // Same three-way 8453 choice as in the POL branch. Here it is placed after all
                    // other regular-branch forms.
                    if (IsFieldFilled("rbFPREP") && IsFieldFilled("rbFESERVICES"))
                    {
                        this.Add("d1120/f8453c_e.html");
                    }
                    else
                    {
                        if (IsFieldFilled("rbFPREP"))
                        {
                            this.Add("d1120/f8453c_p.html");
                        }
                        else
                        {
                            this.Add("d1120/f8453c_o.html");
                        }
                    }
                    if (IsFieldFilled("rbF8453_0200"))
                    {
                        this.Add("d1120/f8050.html");
                    }
                    if (IsFieldFilled("rbF8453_0220"))
                    {
                        this.Add("d1120/f8453c_pay.html");
                    }
                }
            }
            // Runs after whichever branch was taken, so the 2220 pages can follow 1120H, POL or
            // regular pages alike.
            if (IsFieldFilled("rbF2220"))
            {
                this.Add("d2220/f2220.html");
                this.Add("d2220/f2220_p2.html");
                if (IsFieldFilled("rbF2220_0300"))
                {
                    this.Add("d2220/f2220_ai.html");
                }
                if (IsFieldFilled("rbF2220_0310"))
                {
                    this.Add("d2220/f2220_aii.html");
                }
                // f2220_aiii.html is added when either sub-field is filled. Only rbF2220_0310
                // filled gives aii then aiii. Both filled gives ai, aii, aiii. Neither filled
                // gives no A pages, so p3 and p4 follow p2 directly.
                if ((IsFieldFilled("rbF2220_0300") || IsFieldFilled("rbF2220_0310")))
                {
                    this.Add("d2220/f2220_aiii.html");
                }
                this.Add("d2220/f2220_p3.html");
                this.Add("d2220/f2220_p4.html");
            }
            // The whole per-state section is skipped when DalraRenApplet.offlineflag is true. In
            // that case no state page reaches the list, not even fstatesc.html.
            if (!DalraRenApplet.offlineflag)
            {
                // Always the first entry of the state section when it runs. Each state field after
                // it adds its own page independently, so several states can be listed, in the
                // fixed order of these checks.
                this.Add("dstates/fstatesc.html");
                if (IsFieldFilled("rbFAL"))
                {
                    this.Add("dal/falc.html");
                }
                if (IsFieldFilled("rbFAK"))
                {
                    this.Add("dak/fakc.html");
                }
                if (IsFieldFilled("rbFAR"))
                {
                    this.Add("dar/farc.html");
                }
                if (IsFieldFilled("rbFAZ"))
                {
                    this.Add("daz/fazc.html");
                }
                if (IsFieldFilled("rbFCA"))
                {
                    this.Add("dca/fcac.html");
                }
                if (IsFieldFilled("rbFCO"))
                {
                    this.Add("dco/fcoc.html");
                }
                if (IsFieldFilled("rbFCT"))
                {
                    this.Add("dct/fctc.html");
                }
                if (IsFieldFilled("rbFDE"))
                {
                    this.Add("dde/fdec.html");
                }
                if (IsFieldFilled("rbFDC"))
                {
                    this.Add("ddc/fdcc.html");
                }
                if (IsFieldFilled("rbFFL"))
                {
                    this.Add("dfl/fflc.html");
                }
                if (IsFieldFilled("rbFGA"))
                {
                    this.Add("dga/fgac.html");
                }
                if (IsFieldFilled("rbFHI"))
                {
                    this.Add("dhi/fhic.html");
                }
                if (IsFieldFilled("rbFID"))
                {
                    this.Add("did/fidc.html");
                }
                if (IsFieldFilled("rbFIL"))
                {
                    this.Add("dil/filc.html");
                }
                if (IsFieldFilled("rbFIN"))
                {
                    this.Add("din/finc.html");
                }
                if (IsFieldFilled("rbFIA"))
                {
                    this.Add("dia/fiac.html");
                }
                if (IsFieldFilled("rbFKS"))
                {
                    this.Add("dks/fksc.html");
                }
                if (IsFieldFilled("rbFKY"))
                {
                    this.Add("dky/fkyc.html");
                }
                if (IsFieldFilled("rbFLA"))
                {
                    this.Add("dla/flac.html");
                }
                if (IsFieldFilled("rbFME"))
                {
                    this.Add("dme/fmec.html");
                }
                if (IsFieldFilled("rbFMH"))
                {
                    this.Add("dmh/fmhc.html");
                }
                if (IsFieldFilled("rbFMD"))
                {
                    this.Add("dmd/fmdc.html");
                }
                if (IsFieldFilled("rbFMA"))
                {
                    this.Add("dma/fmac.html");
                }
                if (IsFieldFilled("rbFMI"))
                {
                    this.Add("dmi/fmic.html");
                }
                if (IsFieldFilled("rbFMN"))
                {
                    this.Add("dmn/fmnc.html");
                }
                if (IsFieldFilled("rbFMS"))
                {
                    this.Add("dms/fmsc.html");
                }
                if (IsFieldFilled("rbFMO"))
                {
                    this.Add("dmo/fmoc.html");
                }
                if (IsFieldFilled("rbFMT"))
                {
                    this.Add("dmt/fmtc.html");
                }
                if (IsFieldFilled("rbFNE"))
                {
                    this.Add("dne/fnec.html");
                }
                if (IsFieldFilled("rbFNV"))
                {
                    this.Add("dnv/fnvc.html");
                }
                if (IsFieldFilled("rbFNH"))
                {
                    this.Add("dnh/fnhc.html");
                }
                if (IsFieldFilled("rbFNJ"))
                {
                    this.Add("dnj/fnjc.html");
                }
                if (IsFieldFilled("rbFNM"))
                {
                    this.Add("dnm/fnmc.html");
                }
                if (IsFieldFilled("rbFNY"))
                {
                    this.Add("dny/fnyc.html");
                }
                if (IsFieldFilled("rbFNC"))
                {
                    this.Add("dnc/fncc.html");
                }
                if (IsFieldFilled("rbFND"))
                {
                    this.Add("dnd/fndc.html");
                }
                if (IsFieldFilled("rbFOH"))
                {
                    this.Add("doh/fohc.html");
                }
                if (IsFieldFilled("rbFOK"))
                {
                    this.Add("dok/fokc.html");
                }
                if (IsFieldFilled("rbFOR"))
                {
                    this.Add("dor/forc.html");
                }
                if (IsFieldFilled("rbFPA"))
                {
                    this.Add("dpa/fpac.html");
                }
                if (IsFieldFilled("rbFRI"))
                {
                    this.Add("dri/fric.html");
                }
                if (IsFieldFilled("rbFSC"))
                {
                    this.Add("dsc/fscc.html");
                }
                if (IsFieldFilled("rbFSD"))
                {
                    this.Add("dsd/fsdc.html");
                }
                if (IsFieldFilled("rbFTN"))
                {
                    this.Add("dtn/ftnc.html");
                }
                if (IsFieldFilled("rbFTX"))
                {
                    this.Add("dtx/ftxc.html");
                }
                if (IsFieldFilled("rbFUT"))
                {
                    this.Add("dut/futc.html");
                }
                if (IsFieldFilled("rbFVT"))
                {
                    this.Add("dvt/fvtc.html");
                }
                if (IsFieldFilled("rbFVA"))
                {
                    this.Add("dva/fvac.html");
                }
                if (IsFieldFilled("rbFWA"))
                {
                    this.Add("dwa/fwac.html");
                }
                if (IsFieldFilled("rbFWV"))
                {
                    this.Add("dwv/fwvc.html");
                }
                if (IsFieldFilled("rbFWI"))
                {
                    this.Add("dwi/fwic.html");
                }
                if (IsFieldFilled("rbFWY"))
                {
                    this.Add("dwy/fwyc.html");
                }
                // At most one of the deposit and payment pages is added. rbFSTATE_DDEP takes
                // precedence, and rbFSTATE_DPAY is read only when it is empty. Either page sits
                // after every per-state page.
                if (IsFieldFilled("rbFSTATE_DDEP"))
                {
                    this.Add("dstates/fstatedep.html");
                }
                else
                {
                    if (IsFieldFilled("rbFSTATE_DPAY"))
                    {
                        this.Add("dstates/fstatepay.html");
                    }
                }
            }
            // This check is outside the state section, so it applies whether or not offlineflag is
            // set. It needs both PREP and ESERVICES filled, the same condition that picks f8453c_e
            // in the POL and regular branches.
            if (IsFieldFilled("rbFPREP") && IsFieldFilled("rbFESERVICES"))
            {
                this.Add("deserv/fbill.html");
            }
            // Closing entry, added on every call, after the billing page if there is one.
            this.Add("default.html");
        }
        
        /// <summary>
        /// Returns true when String.Compare finds getField's result for the name different from the
        /// empty string. Any non-empty text counts as filled, so a field holding "false" or "0"
        /// still selects its pages.
        /// </summary>
        public virtual bool IsFieldFilled(string booleanfieldname)
        {
            bool booleanvalue = false;
            if (String.Compare(getField(booleanfieldname), "") != 0)
            {
                booleanvalue = true;
            }
            return booleanvalue;
        }
        
        /// <summary>
        /// Takes a flag name and a value, but its body is empty here. Each setBoolean call made by
        /// setTr therefore has no effect on an instance of this class. Because the method is
        /// virtual, a derived class can override it to act on those calls.
        /// </summary>
        public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
        {
        }
        
        /// <summary>
        /// Returns the shared static formnames array itself, not a copy. All instances and callers
        /// see the same array, so a change made through one is visible to all.
        /// </summary>
        public virtual string[] iformnames()
        {
            return (string[])formnames;
        }
    }
}
