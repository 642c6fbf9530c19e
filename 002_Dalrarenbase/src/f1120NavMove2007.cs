/*
 * Builds an ordered list of page paths by appending strings to the java.util.Vector this class
 * extends, choosing each page from flags that are looked up by field name. setTr is the entry
 * point: it stores the given Properties in FormValues, then walks a fixed decision tree in which
 * IsFlagSet turns each field into a yes/no answer by comparing what getField returns with the
 * empty string. The first set flag among rbF1120A, rbF1120H and rbF1120POL picks one of four main
 * branches, and a fallback branch runs when none of them is set. Shared sections for rbF2220, for
 * per-state pages and for a billing page follow every branch. Separately, the constructor copies
 * nine static group switches into per-instance fields, and iformnames hands out the static
 * formnames array of flag names.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using System.Windows.Forms;


namespace Dalraren.@base
{

    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1120NavMove2007 : java.util.Vector, NavMove
    {
        /// variable for storing the property file
        [JavaFlags(0)]
        public Properties FormValues = null;

        /// <summary>
        /// Nine static switches shared by every instance in the process. Assigning one affects only
        /// instances constructed afterwards, because the constructor reads each of them once and
        /// copies it into the matching iGroup field.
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
        /// Per-instance copies of the static Group switches, fixed at construction time. Changing
        /// Group2 after an object exists leaves that object's iGroup2 unchanged, so code that needs
        /// the value in force when the object was built should read these fields rather than the
        /// statics.
        /// </summary>
        public bool iGroup2 = false;
        public bool iGroup3 = false;
        public bool iGroup4 = false;
        public bool iGroup5 = false;
        public bool iGroup6 = false;
        public bool iGroup7 = false;
        public bool iGroup8 = false;
        public bool iGroup9 = false;
        public bool iGroup10 = false;


        /// <summary>
        /// The only constructor takes no arguments and only snapshots the static switches. It does
        /// not call setTr, so a new instance is an empty Vector until setTr fills it.
        /// </summary>
        public f1120NavMove2007()
        {
            // The copies are made pair by pair, from Group2 to iGroup2 through Group10 to
            // iGroup10. A new switch added to the statics needs its own instance field and its own
            // copy line here; otherwise the instance field keeps its default of false.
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
        /// Fills this Vector with the page path sequence for the current flag values. Each
        /// addElement appends to the end, so the order of calls below is exactly the order of the
        /// elements. Nothing is removed first, so a second call on the same instance appends a
        /// second full sequence after the first; callers that need a fresh list should use a new
        /// instance. Flags are read through IsFlagSet and getField rather than by looking up p1
        /// directly in this method.
        /// </summary>
        public virtual void setTr(Dalraren.@base.Properties p1)
        {
            // Assigned before any flag is tested. If getField reads FormValues, this line must
            // stay ahead of the first IsFlagSet call; otherwise those calls would see the
            // properties from an earlier call or null.
            FormValues = p1;


            /// Always place the database selection step first in the Vector
            addElement((Object)("default.html"));
            // The first two entries are added unconditionally, so every sequence begins with
            // default.html and dnameaddress.html before any flag-dependent page. The
            // d1120/f1120.html entry that follows is also unconditional and is always the third
            // element.
            addElement((Object)("dnameaddress.html"));

            /// 1120 Forms
            addElement((Object)("d1120/f1120.html"));
            // Optional page placed right after d1120/f1120.html. The same rbFPREP flag is tested
            // again at the end of setTr, where the billing page needs it to be set together with
            // rbFESERVICES.
            if (IsFlagSet("rbFPREP"))
            {
                addElement((Object)("d1120/f1120_prep.html"));
            }

            // The main branches are exclusive and tested in order: rbF1120A first, then rbF1120H,
            // then rbF1120POL, and the final else runs only when all three are unset. If rbF1120A
            // and rbF1120H are both set, only the rbF1120A pages are added. Example: with rbF1120A
            // and rbF8825 set and every other flag unset, the three opening pages are followed by
            // f1120a_income.html, d8825/f8825.html and d8825/f8825t.html, and then by
            // f1120a_deduct, f1120a_parti, f1120a_partii, f1120a_taxes and f8453c.
            if (IsFlagSet("rbF1120A"))
            {
                addElement((Object)("d1120/f1120a_income.html"));
                // In this branch the optional pages tested between the income page and
                // f1120a_deduct.html form the income-side group. Each flag adds a fixed block in
                // the listed order: rbF8825 adds two pages, rbF8824 two, rbF4684 three and rbF4797
                // five.
                if (IsFlagSet("rbF8825"))
                {
                    addElement((Object)("d8825/f8825.html"));
                    addElement((Object)("d8825/f8825t.html"));
                }
                else
                {
                    this.setBoolean("P8825", false);
                }
                // rbF2439 is tested only in this branch. Setting it while the rbF1120H, rbF1120POL
                // or fallback branch is active adds nothing.
                if (IsFlagSet("rbF2439"))
                {
                    addElement((Object)("d2439/f2439.html"));
                }
                if (IsFlagSet("rbF6252"))
                {
                    addElement((Object)("d6252/f6252.html"));
                }
                else
                {
                    this.setBoolean("P6252", false);
                }
                if (IsFlagSet("rbF8824"))
                {
                    addElement((Object)("d8824/f8824.html"));
                    addElement((Object)("d8824/f8824p2.html"));
                }
                else
                {
                    this.setBoolean("P8824", false);
                }
                // rbF4684 and rbF4797 are tested in all four branches. Each adds the same pages in
                // the same order wherever it appears, so editing the page list of one of these
                // blocks means editing it in four places.
                if (IsFlagSet("rbF4684"))
                {
                    addElement((Object)("d4684/f4684.html"));
                    addElement((Object)("d4684/f4684pb1.html"));
                    addElement((Object)("d4684/f4684pb2.html"));
                }
                if (IsFlagSet("rbF4797"))
                {
                    addElement((Object)("d4797/f4797.html"));
                    addElement((Object)("d4797/f4797ii.html"));
                    addElement((Object)("d4797/f4797t.html"));
                    addElement((Object)("d4797/f4797p2.html"));
                    addElement((Object)("d4797/f4797p2t.html"));
                }
                // rbF6781 is tested only in this branch. Its three part flags are read only inside
                // this block, so rbF6781_I, rbF6781_II or rbF6781_III set without rbF6781 add
                // nothing. When several are set, their pages follow f6781.html in the order I, II,
                // III, whatever order they were chosen in.
                if (IsFlagSet("rbF6781"))
                {
                    addElement((Object)("d6781/f6781.html"));
                    if (IsFlagSet("rbF6781_I"))
                    {
                        addElement((Object)("d6781/f6781p1.html"));
                    }
                    if (IsFlagSet("rbF6781_II"))
                    {
                        addElement((Object)("d6781/f6781p2.html"));
                    }
                    if (IsFlagSet("rbF6781_III"))
                    {
                        addElement((Object)("d6781/f6781p3.html"));
                    }
                }
                // The rbFSCHD test appears in all four branches and adds the same two schedule_d
                // pages each time. In this branch it is the last income-side test before the fixed
                // deduct pages.
                if (IsFlagSet("rbFSCHD"))
                {
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d.html"));
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d1.html"));
                }
                else
                {
                    this.setBoolean("PSCHD", false);
                }
                // These three fixed pages close the income-side group of this branch. Anything
                // tested between f1120a_income.html and this line is placed before the deduct
                // page, so a new income-side page belongs above this line.
                addElement((Object)("d1120/f1120a_deduct.html"));
                addElement((Object)("d1120/f1120a_parti.html"));
                addElement((Object)("d1120/f1120a_partii.html"));
                // In this branch rbF1120_2695 adds the partiii and partiv pages right after
                // f1120a_partii.html. In the fallback branch the same flag adds the f1120_schl,
                // f1120_schm1 and f1120_schm2 trio after f1120_schk.html instead. It is not tested
                // in the rbF1120H or rbF1120POL branches.
                if (IsFlagSet("rbF1120_2695"))
                {
                    addElement((Object)("d1120/f1120a_partiii.html"));
                    addElement((Object)("d1120/f1120a_partiv.html"));
                }
                // rbF8082 is tested only in this branch and adds its three pages as one block.
                if (IsFlagSet("rbF8082"))
                {
                    addElement((Object)("d8082/f8082.html"));
                    addElement((Object)("d8082/f8082p2.html"));
                    addElement((Object)("d8082/f8082p3.html"));
                }
                // Each of the four branches tests rbF8275 and then rbF8275R. When both are set,
                // the d8275 pair always comes before the d8275_r pair.
                if (IsFlagSet("rbF8275"))
                {
                    addElement((Object)("d8275/f8275.html"));
                    addElement((Object)("d8275/f8275pg2.html"));
                }
                else
                {
                    this.setBoolean("P8275", false);
                }
                if (IsFlagSet("rbF8275R"))
                {
                    addElement((Object)("d8275_r/f8275_r.html"));
                    addElement((Object)("d8275_r/f8275rpg2.html"));
                }
                else
                {
                    this.setBoolean("P8275R", false);
                }
                // After the taxes page, d1120/f8453c.html is added unconditionally, then
                // f8050.html and f8453c_pay.html are added independently of each other. With
                // rbF8453_0200 and rbF8453_0220 both set, the branch ends with taxes, f8453c,
                // f8050 and f8453c_pay. The same three-step tail appears in the rbF1120POL and
                // fallback branches but not in the rbF1120H branch.
                addElement((Object)("d1120/f1120a_taxes.html"));
                addElement((Object)("d1120/f8453c.html"));
                if (IsFlagSet("rbF8453_0200"))
                {
                    addElement((Object)("d1120/f8050.html"));
                }
                if (IsFlagSet("rbF8453_0220"))
                {
                    addElement((Object)("d1120/f8453c_pay.html"));
                }
            }
            else if (IsFlagSet("rbF1120H"))
            {
                // Reached only when rbF1120A is unset and rbF1120H is set. This branch has no
                // rbF8825, rbF2439 or rbF8082 pages and no f8453c tail. With no optional flags set
                // it adds just h_info, h_income, h_deduct and h_taxes, four pages between the
                // opening three and the shared sections.
                addElement((Object)("d1120/f1120h_info.html"));
                addElement((Object)("d1120/f1120h_income.html"));
                // The income-side tests here run in the order 6252, 8824, 4684, 4797, Schedule D.
                // The rbF1120POL branch uses the same order, so the two branches place these pages
                // identically.
                if (IsFlagSet("rbF6252"))
                {
                    addElement((Object)("d6252/f6252.html"));
                }
                else
                {
                    this.setBoolean("P6252", false);
                }
                if (IsFlagSet("rbF8824"))
                {
                    addElement((Object)("d8824/f8824.html"));
                    addElement((Object)("d8824/f8824p2.html"));
                }
                else
                {
                    this.setBoolean("P8824", false);
                }
                if (IsFlagSet("rbF4684"))
                {
                    addElement((Object)("d4684/f4684.html"));
                    addElement((Object)("d4684/f4684pb1.html"));
                    addElement((Object)("d4684/f4684pb2.html"));
                }
                if (IsFlagSet("rbF4797"))
                {
                    addElement((Object)("d4797/f4797.html"));
                    addElement((Object)("d4797/f4797ii.html"));
                    addElement((Object)("d4797/f4797t.html"));
                    addElement((Object)("d4797/f4797p2.html"));
                    addElement((Object)("d4797/f4797p2t.html"));
                }
                else
                {
                    this.setBoolean("P4797", false);
                }
                if (IsFlagSet("rbFSCHD"))
                {
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d.html"));
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d1.html"));
                }
                else
                {
                    this.setBoolean("PSCHD", false);
                }
                // The deduct page follows the income-side group. Only the rbF8275 and rbF8275R
                // pairs can come between it and the taxes page.
                addElement((Object)("d1120/f1120h_deduct.html"));
                if (IsFlagSet("rbF8275"))
                {
                    addElement((Object)("d8275/f8275.html"));
                    addElement((Object)("d8275/f8275pg2.html"));
                }
                else
                {
                    this.setBoolean("P8275", false);
                }
                if (IsFlagSet("rbF8275R"))
                {
                    addElement((Object)("d8275_r/f8275_r.html"));
                    addElement((Object)("d8275_r/f8275rpg2.html"));
                }
                else
                {
                    this.setBoolean("P8275R", false);
                }
                // Last page of this branch. Control then continues to the rbF2220 block that
                // follows all four branches.
                addElement((Object)("d1120/f1120h_taxes.html"));
            }
            else if (IsFlagSet("rbF1120POL"))
            {
                // Reached only when neither rbF1120A nor rbF1120H is set and rbF1120POL is set.
                addElement((Object)("d1120/f1120pol_info.html"));
                // rbF1120_5130 is tested only here, so it has an effect only in this branch. Its
                // single page sits between the info page and the income page.
                if (IsFlagSet("rbF1120_5130"))
                {
                    addElement((Object)("d1120/f1120pol_pcc.html"));
                }
                // The income page comes after the optional pcc page. The income-side tests below
                // match the rbF1120H branch in both keys and order.
                addElement((Object)("d1120/f1120pol_income.html"));
                if (IsFlagSet("rbF6252"))
                {
                    addElement((Object)("d6252/f6252.html"));
                }
                else
                {
                    this.setBoolean("P6252", false);
                }
                if (IsFlagSet("rbF8824"))
                {
                    addElement((Object)("d8824/f8824.html"));
                    addElement((Object)("d8824/f8824p2.html"));
                }
                else
                {
                    this.setBoolean("P8824", false);
                }
                if (IsFlagSet("rbF4684"))
                {
                    addElement((Object)("d4684/f4684.html"));
                    addElement((Object)("d4684/f4684pb1.html"));
                    addElement((Object)("d4684/f4684pb2.html"));
                }
                if (IsFlagSet("rbF4797"))
                {
                    addElement((Object)("d4797/f4797.html"));
                    addElement((Object)("d4797/f4797ii.html"));
                    addElement((Object)("d4797/f4797t.html"));
                    addElement((Object)("d4797/f4797p2.html"));
                    addElement((Object)("d4797/f4797p2t.html"));
                }
                else
                {
                    this.setBoolean("P4797", false);
                }
                if (IsFlagSet("rbFSCHD"))
                {
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d.html"));
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d1.html"));
                }
                else
                {
                    this.setBoolean("PSCHD", false);
                }
                addElement((Object)("d1120/f1120pol_deduct.html"));
                if (IsFlagSet("rbF8275"))
                {
                    addElement((Object)("d8275/f8275.html"));
                    addElement((Object)("d8275/f8275pg2.html"));
                }
                else
                {
                    this.setBoolean("P8275", false);
                }
                if (IsFlagSet("rbF8275R"))
                {
                    addElement((Object)("d8275_r/f8275_r.html"));
                    addElement((Object)("d8275_r/f8275rpg2.html"));
                }
                else
                {
                    this.setBoolean("P8275R", false);
                }
                // This branch ends with the same f8453c tail as the rbF1120A branch. Without
                // rbF8453_0200 and rbF8453_0220 set, it ends at f8453c.html.
                addElement((Object)("d1120/f1120pol_taxes.html"));
                addElement((Object)("d1120/f8453c.html"));
                if (IsFlagSet("rbF8453_0200"))
                {
                    addElement((Object)("d1120/f8050.html"));
                }
                if (IsFlagSet("rbF8453_0220"))
                {
                    addElement((Object)("d1120/f8453c_pay.html"));
                }
            }
            else
            {
                // Fallback branch, run when none of rbF1120A, rbF1120H or rbF1120POL is set. Its
                // fixed pages are f1120_forms, f1120_income, f1120_deduct, f1120_schc, f1120_sche,
                // f1120_schj1, f1120_schk, f1120_taxes and f8453c. With every flag unset and
                // offlineflag true, the sequence is default.html, dnameaddress.html,
                // d1120/f1120.html, those nine and the closing default.html: thirteen entries.
                // With offlineflag false, dstates/fstatesc.html makes fourteen.
                addElement((Object)("d1120/f1120_forms.html"));
                addElement((Object)("d1120/f1120_income.html"));

                // Here rbF4684 is tested before rbF6252, whereas the other three branches test
                // rbF6252 first. The relative order of those two blocks therefore depends on which
                // branch runs.
                if (IsFlagSet("rbF4684"))
                {
                    addElement((Object)("d4684/f4684.html"));
                    addElement((Object)("d4684/f4684pb1.html"));
                    addElement((Object)("d4684/f4684pb2.html"));
                }
                if (IsFlagSet("rbF6252"))
                {
                    addElement((Object)("d6252/f6252.html"));
                }
                else
                {
                    this.setBoolean("P6252", false);
                }
                if (IsFlagSet("rbF8824"))
                {
                    addElement((Object)("d8824/f8824.html"));
                    addElement((Object)("d8824/f8824p2.html"));
                }
                else
                {
                    this.setBoolean("P8824", false);
                }
                if (IsFlagSet("rbF4797"))
                {
                    addElement((Object)("d4797/f4797.html"));
                    addElement((Object)("d4797/f4797ii.html"));
                    addElement((Object)("d4797/f4797t.html"));
                    addElement((Object)("d4797/f4797p2.html"));
                    addElement((Object)("d4797/f4797p2t.html"));
                }
                else
                {
                    this.setBoolean("P4797", false);
                }
                if (IsFlagSet("rbFSCHD"))
                {
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d.html"));
                    addElement((Object)("d1120_schedule_d/f1120_schedule_d1.html"));
                }
                else
                {
                    this.setBoolean("PSCHD", false);
                }
                // In this branch the rbF8825 pages come after the Schedule D pages, whereas in the
                // rbF1120A branch they come right after the income page.
                if (IsFlagSet("rbF8825"))
                {
                    addElement((Object)("d8825/f8825.html"));
                    addElement((Object)("d8825/f8825t.html"));
                }
                else
                {
                    this.setBoolean("P8825", false);
                }
                // rbFSCHF and rbF1120_SCHA are tested only in this branch. Each adds a single page
                // before the fixed deduct page.
                if (IsFlagSet("rbFSCHF"))
                {
                    addElement((Object)("d1040_schedule_f/f1040_schedule_f.html"));
                }
                if (IsFlagSet("rbF1120_SCHA"))
                {
                    addElement((Object)("d1120/f1120_scha.html"));
                }

                // These four pages are added unconditionally. Every fallback sequence contains
                // them in this order, between the income-side optional pages and the credit and
                // schedule pages that follow.
                addElement((Object)("d1120/f1120_deduct.html"));
                addElement((Object)("d1120/f1120_schc.html"));
                addElement((Object)("d1120/f1120_sche.html"));
                addElement((Object)("d1120/f1120_schj1.html"));

                // From here to f1120_taxes.html each test is independent of the others. Any
                // combination of flags adds its blocks in the order written, so the code fixes the
                // page order, not the order in which the flags were selected.
                if (IsFlagSet("rbF8611"))
                {
                    addElement((Object)("d8611/f8611.html"));
                }
                if (IsFlagSet("rbF8621"))
                {
                    addElement((Object)("d8621/f8621.html"));
                    addElement((Object)("d8621/f8621p1.html"));
                    addElement((Object)("d8621/f8621p2.html"));
                    addElement((Object)("d8621/f8621p3.html"));
                    addElement((Object)("d8621/f8621p4.html"));
                    addElement((Object)("d8621/f8621p5.html"));
                }
                if (IsFlagSet("rbF4255"))
                {
                    addElement((Object)("d4255/f4255.html"));
                }
                // The two part flags of rbF8697 are read only inside its block. Their pages follow
                // f8697.html in the order I, II, and the block yields one to three pages.
                if (IsFlagSet("rbF8697"))
                {
                    addElement((Object)("d8697/f8697.html"));
                    if (IsFlagSet("rbF8697_I"))
                    {
                        addElement((Object)("d8697/f8697p1.html"));
                    }
                    if (IsFlagSet("rbF8697_II"))
                    {
                        addElement((Object)("d8697/f8697p2.html"));
                    }
                }
                if (IsFlagSet("rbF8866"))
                {
                    addElement((Object)("d8866/f8866.html"));
                }
                if (IsFlagSet("rbF8827"))
                {
                    addElement((Object)("d8827/f8827.html"));
                }
                // f1120_schk.html is unconditional. The Schedule L and M pages after it need
                // rbF1120_2695 and are added as a group of three, never singly.
                addElement((Object)("d1120/f1120_schk.html"));
                if ((IsFlagSet("rbF1120_2695")))
                {
                    addElement((Object)("d1120/f1120_schl.html"));
                    addElement((Object)("d1120/f1120_schm1.html"));
                    addElement((Object)("d1120/f1120_schm2.html"));
                }
                if (IsFlagSet("rbF3468"))
                {
                    addElement((Object)("d3468/f3468.html"));
                }
                if (IsFlagSet("rbF5735"))
                {
                    addElement((Object)("d5735/f5735.html"));
                    if (IsFlagSet("rbF5735_II"))
                    {
                        addElement((Object)("d5735/f5735p2.html"));
                    }
                    if (IsFlagSet("rbF5735_III"))
                    {
                        addElement((Object)("d5735/f5735p3.html"));
                    }
                    if (IsFlagSet("rbF5735_IV"))
                    {
                        addElement((Object)("d5735/f5735p4.html"));
                    }
                    if (IsFlagSet("rbF5735_V"))
                    {
                        addElement((Object)("d5735/f5735p5.html"));
                    }
                    if (IsFlagSet("rbF5735_VI"))
                    {
                        addElement((Object)("d5735/f5735p6.html"));
                    }
                }
                if (IsFlagSet("rbF5735SP"))
                {
                    addElement((Object)("d5735/f5735_schedule_p.html"));
                    if (IsFlagSet("rbF573P_II"))
                    {
                        addElement((Object)("d5735/f5735sp_p2.html"));
                    }
                    if (IsFlagSet("rbF573P_III"))
                    {
                        addElement((Object)("d5735/f5735sp_p3.html"));
                    }
                    if (IsFlagSet("rbF573P_IV"))
                    {
                        addElement((Object)("d5735/f5735sp_p4.html"));
                    }
                }
                if (IsFlagSet("rbF5884"))
                {
                    addElement((Object)("d5884/f5884.html"));
                }
                if (IsFlagSet("rbF6478"))
                {
                    addElement((Object)("d6478/f6478.html"));
                    addElement((Object)("d6478/f6478p2.html"));
                }
                if (IsFlagSet("rbF6765"))
                {
                    addElement((Object)("d6765/f6765.html"));
                }
                if (IsFlagSet("rbF8283C"))
                {
                    addElement((Object)("d8283/f8283i.html"));
                }
                if (IsFlagSet("rbF8586"))
                {
                    addElement((Object)("d8586/f8586.html"));
                }
                if (IsFlagSet("rbF8609A"))
                {
                    addElement((Object)("d8609/f8609.html"));
                }
                if (IsFlagSet("rbF8820"))
                {
                    addElement((Object)("d8820/f8820.html"));
                }
                if (IsFlagSet("rbF8826"))
                {
                    addElement((Object)("d8826/f8826.html"));
                }
                if (IsFlagSet("rbF8830"))
                {
                    addElement((Object)("d8830/f8830.html"));
                }
                if (IsFlagSet("rbF8834"))
                {
                    addElement((Object)("d8834/f8834.html"));
                    addElement((Object)("d8834/f8834p2.html"));
                }
                if (IsFlagSet("rbF8835"))
                {
                    addElement((Object)("d8835/f8835.html"));
                    addElement((Object)("d8835/f8835bi.html"));
                    addElement((Object)("d8835/f8835iip2.html"));
                }
                if (IsFlagSet("rbF8844"))
                {
                    addElement((Object)("d8844/f8844.html"));
                }
                if (IsFlagSet("rbF8845"))
                {
                    addElement((Object)("d8845/f8845.html"));
                }
                if (IsFlagSet("rbF8846"))
                {
                    addElement((Object)("d8846/f8846.html"));
                }
                else
                {
                    this.setBoolean("P8846", false);
                }
                if (IsFlagSet("rbF8847"))
                {
                    addElement((Object)("d8847/f8847.html"));
                }
                if (IsFlagSet("rbF8860"))
                {
                    addElement((Object)("d8860/f8860.html"));
                }
                if (IsFlagSet("rbF8861"))
                {
                    addElement((Object)("d8861/f8861.html"));
                }
                if (IsFlagSet("rbF8864"))
                {
                    addElement((Object)("d8864/f8864.html"));
                }
                // rbF8873 always adds f8873.html, f8873p2.html and f8873p4.html. It puts
                // f8873p3.html between the second and last page only when rbF8873_III is set, so
                // the block yields three or four pages.
                if (IsFlagSet("rbF8873"))
                {
                    addElement((Object)("d8873/f8873.html"));
                    addElement((Object)("d8873/f8873p2.html"));
                    if (IsFlagSet("rbF8873_III"))
                    {
                        addElement((Object)("d8873/f8873p3.html"));
                    }
                    addElement((Object)("d8873/f8873p4.html"));
                }
                if (IsFlagSet("rbF8874"))
                {
                    addElement((Object)("d8874/f8874.html"));
                }
                if (IsFlagSet("rbF8881"))
                {
                    addElement((Object)("d8881/f8881.html"));
                }
                if (IsFlagSet("rbF8882"))
                {
                    addElement((Object)("d8882/f8882.html"));
                }
                if (IsFlagSet("rbF8884"))
                {
                    addElement((Object)("d8884/f8884.html"));
                    addElement((Object)("d8884/f8884p2.html"));
                }
                if (IsFlagSet("rbF8896"))
                {
                    addElement((Object)("d8896/f8896.html"));
                }
                if (IsFlagSet("rbF8903"))
                {
                    addElement((Object)("d8903/f8903.html"));
                }
                if (IsFlagSet("rbF8906"))
                {
                    addElement((Object)("d8906/f8906.html"));
                }
                if (IsFlagSet("rbF8907"))
                {
                    addElement((Object)("d8907/f8907.html"));
                }
                if (IsFlagSet("rbF8908"))
                {
                    addElement((Object)("d8908/f8908.html"));
                }
                if (IsFlagSet("rbF8910"))
                {
                    addElement((Object)("d8910/f8910.html"));
                }
                if (IsFlagSet("rbF8911"))
                {
                    addElement((Object)("d8911/f8911.html"));
                }
                if (IsFlagSet("rbF8912"))
                {
                    addElement((Object)("d8912/f8912.html"));
                }
                // rbF4136 adds f4136.html and then one page for each set part flag, rbF4136_I
                // through rbF4136_XVII, in numeric order p1 to p17. For example, with rbF4136_II
                // and rbF4136_X set, the block yields f4136.html, f4136p2.html and f4136p10.html.
                // The part flags are read only when rbF4136 is set.
                if (IsFlagSet("rbF4136"))
                {
                    addElement((Object)("d4136/f4136.html"));
                    if (IsFlagSet("rbF4136_I"))
                    {
                        addElement((Object)("d4136/f4136p1.html"));
                    }
                    if (IsFlagSet("rbF4136_II"))
                    {
                        addElement((Object)("d4136/f4136p2.html"));
                    }
                    if (IsFlagSet("rbF4136_III"))
                    {
                        addElement((Object)("d4136/f4136p3.html"));
                    }
                    if (IsFlagSet("rbF4136_IV"))
                    {
                        addElement((Object)("d4136/f4136p4.html"));
                    }
                    if (IsFlagSet("rbF4136_V"))
                    {
                        addElement((Object)("d4136/f4136p5.html"));
                    }
                    if (IsFlagSet("rbF4136_VI"))
                    {
                        addElement((Object)("d4136/f4136p6.html"));
                    }
                    if (IsFlagSet("rbF4136_VII"))
                    {
                        addElement((Object)("d4136/f4136p7.html"));
                    }
                    if (IsFlagSet("rbF4136_VIII"))
                    {
                        addElement((Object)("d4136/f4136p8.html"));
                    }
                    if (IsFlagSet("rbF4136_IX"))
                    {
                        addElement((Object)("d4136/f4136p9.html"));
                    }
                    if (IsFlagSet("rbF4136_X"))
                    {
                        addElement((Object)("d4136/f4136p10.html"));
                    }
                    if (IsFlagSet("rbF4136_XI"))
                    {
                        addElement((Object)("d4136/f4136p11.html"));
                    }
                    if (IsFlagSet("rbF4136_XII"))
                    {
                        addElement((Object)("d4136/f4136p12.html"));
                    }
                    if (IsFlagSet("rbF4136_XIII"))
                    {
                        addElement((Object)("d4136/f4136p13.html"));
                    }
                    if (IsFlagSet("rbF4136_XIV"))
                    {
                        addElement((Object)("d4136/f4136p14.html"));
                    }
                    if (IsFlagSet("rbF4136_XV"))
                    {
                        addElement((Object)("d4136/f4136p15.html"));
                    }
                    if (IsFlagSet("rbF4136_XVI"))
                    {
                        addElement((Object)("d4136/f4136p16.html"));
                    }
                    if (IsFlagSet("rbF4136_XVII"))
                    {
                        addElement((Object)("d4136/f4136p17.html"));
                    }

                }
                if (IsFlagSet("rbF3800"))
                {
                    addElement((Object)("d3800/f3800.html"));
                    addElement((Object)("d3800/f3800p2.html"));
                }
                if (IsFlagSet("rbF4626"))
                {
                    addElement((Object)("d4626/f4626.html"));
                }
                // The rbF8275 pair sits among the credit and schedule pages in this branch, after
                // rbF3800 and rbF4626. In the other three branches it comes right after the deduct
                // page.
                if (IsFlagSet("rbF8275"))
                {
                    addElement((Object)("d8275/f8275.html"));
                    addElement((Object)("d8275/f8275pg2.html"));
                }
                else
                {
                    this.setBoolean("P8275", false);
                }
                if (IsFlagSet("rbF8275R"))
                {
                    addElement((Object)("d8275_r/f8275_r.html"));
                    addElement((Object)("d8275_r/f8275rpg2.html"));
                }
                else
                {
                    this.setBoolean("P8275R", false);
                }
                if (IsFlagSet("rbF8594"))
                {
                    addElement((Object)("d8594/f8594.html"));
                    addElement((Object)("d8594/f8594p2.html"));
                    addElement((Object)("d8594/f8594p3.html"));
                }
                if (IsFlagSet("rbF8833"))
                {
                    addElement((Object)("d8833/f8833.html"));
                }
                // These three tests read keys beginning with P rather than rb. They are the only
                // P-prefixed keys passed to IsFlagSet in this method; the other P-prefixed keys
                // appear only in setBoolean calls.
                if (IsFlagSet("P8716"))
                {
                    addElement((Object)("d8716/f8716.html"));
                }
                if (IsFlagSet("P8810"))
                {
                    addElement((Object)("d8810/f8810.html"));
                }
                if (IsFlagSet("P8816"))
                {
                    addElement((Object)("d8816/f8816.html"));
                }
                if (IsFlagSet("rbF8832"))
                {
                    addElement((Object)("d8832/f8832.html"));
                }
                if (IsFlagSet("rbF926"))
                {
                    addElement((Object)("d926/f926.html"));
                }
                if (IsFlagSet("rbF8886"))
                {
                    addElement((Object)("d8886/f8886.html"));
                    addElement((Object)("d8886/f8886_p2.html"));
                }
                if (IsFlagSet("rbF970"))
                {
                    addElement((Object)("d970/f970.html"));
                }
                if (IsFlagSet("rbF972"))
                {
                    addElement((Object)("d972/f972.html"));
                }
                if (IsFlagSet("rbF982"))
                {
                    addElement((Object)("d982/f982.html"));
                }
                if (IsFlagSet("rbF1120SN"))
                {
                    addElement((Object)("d1120_schedule_n/f1120_schedule_n.html"));
                }
                if (IsFlagSet("rbF1120SPH"))
                {
                    addElement((Object)("d1120_schedule_ph/f1120_schedule_ph.html"));
                    addElement((Object)("d1120_schedule_ph/f1120_schedule_ph_p2.html"));
                }
                if (IsFlagSet("rbF1120SM3"))
                {
                    addElement((Object)("d1120_schedule_m3/f1120_schedule_m3.html"));
                    addElement((Object)("d1120_schedule_m3/f1120sm3_p2.html"));
                    addElement((Object)("d1120_schedule_m3/f1120sm3_p3.html"));
                }
                if (IsFlagSet("rbF8916A"))
                {
                    addElement((Object)("d8916a/f8916a.html"));
                    addElement((Object)("d8916a/f8916ap2.html"));
                    addElement((Object)("d8916a/f8916ap3.html"));
                }

                // The taxes page comes after all credit, schedule and 8916a pages and before the
                // rbF5471 and rbF5472 blocks. Moving it changes where every page after it appears.
                addElement((Object)("d1120/f1120_taxes.html"));
                // rbF5471 adds f5471.html and f5471_p1.html, then one page per set schedule flag
                // in the fixed order A, B, C, E, F, G, H, I, J, M, N, O. rbF5471_E is the only
                // schedule flag that adds two pages. Schedule flags set without rbF5471 add
                // nothing.
                if (IsFlagSet("rbF5471"))
                {
                    addElement((Object)("d5471/f5471.html"));
                    addElement((Object)("d5471/f5471_p1.html"));
                    if (IsFlagSet("rbF5471_A"))
                    {
                        addElement((Object)("d5471/f5471_scha.html"));
                    }
                    if (IsFlagSet("rbF5471_B"))
                    {
                        addElement((Object)("d5471/f5471_schb.html"));
                    }
                    if (IsFlagSet("rbF5471_C"))
                    {
                        addElement((Object)("d5471/f5471_schc.html"));
                    }
                    if (IsFlagSet("rbF5471_E"))
                    {
                        addElement((Object)("d5471/f5471_sche.html"));
                        addElement((Object)("d5471/f5471_sche2.html"));
                    }
                    if (IsFlagSet("rbF5471_F"))
                    {
                        addElement((Object)("d5471/f5471_schf.html"));
                    }
                    if (IsFlagSet("rbF5471_G"))
                    {
                        addElement((Object)("d5471/f5471_schg.html"));
                    }
                    if (IsFlagSet("rbF5471_H"))
                    {
                        addElement((Object)("d5471/f5471_schh.html"));
                    }
                    if (IsFlagSet("rbF5471_I"))
                    {
                        addElement((Object)("d5471/f5471_schi.html"));
                    }
                    if (IsFlagSet("rbF5471_J"))
                    {
                        addElement((Object)("d5471/f5471_schj1.html"));
                    }
                    if (IsFlagSet("rbF5471_M"))
                    {
                        addElement((Object)("d5471/f5471_schm.html"));
                    }
                    if (IsFlagSet("rbF5471_N"))
                    {
                        addElement((Object)("d5471/f5471_schn.html"));
                    }
                    if (IsFlagSet("rbF5471_O"))
                    {
                        addElement((Object)("d5471/f5471_scho.html"));
                    }
                }
                // rbF5472 adds its four pages together as one block; no part flags of its own are
                // read in this method.
                if (IsFlagSet("rbF5472"))
                {
                    addElement((Object)("d5472/f5472.html"));
                    addElement((Object)("d5472/f5472_partii.html"));
                    addElement((Object)("d5472/f5472_partiii.html"));
                    addElement((Object)("d5472/f5472_p2.html"));
                }
                if (IsFlagSet("rbF5712A"))
                {
                    addElement((Object)("d5712a/f5712a.html"));
                }
                if (IsFlagSet("rbF1120SH"))
                {
                    addElement((Object)("d1120_schedule_h/f1120_schedule_h.html"));
                }
                // rbF851 adds five pages as one block, and the rbF1122 page follows it when that
                // flag is set.
                if (IsFlagSet("rbF851"))
                {
                    addElement((Object)("d851/f851.html"));
                    addElement((Object)("d851/f851parti_iit.html"));
                    addElement((Object)("d851/f851partiii.html"));
                    addElement((Object)("d851/f851partiiit.html"));
                    addElement((Object)("d851/f851partiv.html"));
                }
                if (IsFlagSet("rbF1122"))
                {
                    addElement((Object)("d1122/f1122.html"));
                }
                // The fallback branch ends with the same f8453c tail as the rbF1120A and
                // rbF1120POL branches. These pages come after any 5471, 5472, 5712A, schedule H,
                // 851 and 1122 pages.
                addElement((Object)("d1120/f8453c.html"));
                if (IsFlagSet("rbF8453_0200"))
                {
                    addElement((Object)("d1120/f8050.html"));
                }
                if (IsFlagSet("rbF8453_0220"))
                {
                    addElement((Object)("d1120/f8453c_pay.html"));
                }
            }
            // Shared by all four branches and placed after whichever branch ran. f2220.html and
            // f2220_p2.html open the block, and f2220_p3.html and f2220_p4.html close it. In
            // between, ai and aii depend on their own flags, and aiii is added once if either is
            // set. Example: with only rbF2220_0310 set, the block yields f2220, f2220_p2,
            // f2220_aii, f2220_aiii, f2220_p3 and f2220_p4. With both set, the block contains ai,
            // aii and then a single aiii.
            if (IsFlagSet("rbF2220"))
            {
                addElement((Object)("d2220/f2220.html"));
                addElement((Object)("d2220/f2220_p2.html"));
                if (IsFlagSet("rbF2220_0300"))
                {
                    addElement((Object)("d2220/f2220_ai.html"));
                }
                if (IsFlagSet("rbF2220_0310"))
                {
                    addElement((Object)("d2220/f2220_aii.html"));
                }
                if (IsFlagSet("rbF2220_0300") || IsFlagSet("rbF2220_0310"))
                {
                    addElement((Object)("d2220/f2220_aiii.html"));
                }
                addElement((Object)("d2220/f2220_p3.html"));
                addElement((Object)("d2220/f2220_p4.html"));
            }

            /// State Info
            if (!(DalraRenApplet.offlineflag))
            {
                // Runs only when the static DalraRenApplet.offlineflag is false; when it is true,
                // the whole per-state section, including this first page, is skipped. Inside,
                // fstatesc.html is unconditional, and each state flag adds its own single page
                // independently, in the fixed order written below.
                addElement((Object)("dstates/fstatesc.html"));
                if (IsFlagSet("rbFAL"))
                {
                    addElement((Object)("dal/falc.html"));
                }
                if (IsFlagSet("rbFAK"))
                {
                    addElement((Object)("dak/fakc.html"));
                }
                if (IsFlagSet("rbFAR"))
                {
                    addElement((Object)("dar/farc.html"));
                }
                if (IsFlagSet("rbFAZ"))
                {
                    addElement((Object)("daz/fazc.html"));
                }
                if (IsFlagSet("rbFCA"))
                {
                    addElement((Object)("dca/fcac.html"));
                }
                if (IsFlagSet("rbFCO"))
                {
                    addElement((Object)("dco/fcoc.html"));
                }
                if (IsFlagSet("rbFCT"))
                {
                    addElement((Object)("dct/fctc.html"));
                }
                if (IsFlagSet("rbFDE"))
                {
                    addElement((Object)("dde/fdec.html"));
                }
                if (IsFlagSet("rbFDC"))
                {
                    addElement((Object)("ddc/fdcc.html"));
                }
                if (IsFlagSet("rbFFL"))
                {
                    addElement((Object)("dfl/fflc.html"));
                }
                if (IsFlagSet("rbFGA"))
                {
                    addElement((Object)("dga/fgac.html"));
                }
                if (IsFlagSet("rbFHI"))
                {
                    addElement((Object)("dhi/fhic.html"));
                }
                if (IsFlagSet("rbFID"))
                {
                    addElement((Object)("did/fidc.html"));
                }
                if (IsFlagSet("rbFIL"))
                {
                    addElement((Object)("dil/filc.html"));
                }
                if (IsFlagSet("rbFIN"))
                {
                    addElement((Object)("din/finc.html"));
                }
                if (IsFlagSet("rbFIA"))
                {
                    addElement((Object)("dia/fiac.html"));
                }
                if (IsFlagSet("rbFKS"))
                {
                    addElement((Object)("dks/fksc.html"));
                }
                if (IsFlagSet("rbFKY"))
                {
                    addElement((Object)("dky/fkyc.html"));
                }
                if (IsFlagSet("rbFLA"))
                {
                    addElement((Object)("dla/flac.html"));
                }
                if (IsFlagSet("rbFME"))
                {
                    addElement((Object)("dme/fmec.html"));
                }
                if (IsFlagSet("rbFMH"))
                {
                    addElement((Object)("dmh/fmhc.html"));
                }
                if (IsFlagSet("rbFMD"))
                {
                    addElement((Object)("dmd/fmdc.html"));
                }
                if (IsFlagSet("rbFMA"))
                {
                    addElement((Object)("dma/fmac.html"));
                }
                if (IsFlagSet("rbFMI"))
                {
                    addElement((Object)("dmi/fmic.html"));
                }
                if (IsFlagSet("rbFMN"))
                {
                    addElement((Object)("dmn/fmnc.html"));
                }
                if (IsFlagSet("rbFMS"))
                {
                    addElement((Object)("dms/fmsc.html"));
                }
                if (IsFlagSet("rbFMO"))
                {
                    addElement((Object)("dmo/fmoc.html"));
                }
                if (IsFlagSet("rbFMT"))
                {
                    addElement((Object)("dmt/fmtc.html"));
                }
                if (IsFlagSet("rbFNE"))
                {
                    addElement((Object)("dne/fnec.html"));
                }
                if (IsFlagSet("rbFNV"))
                {
                    addElement((Object)("dnv/fnvc.html"));
                }
                if (IsFlagSet("rbFNH"))
                {
                    addElement((Object)("dnh/fnhc.html"));
                }
                if (IsFlagSet("rbFNJ"))
                {
                    addElement((Object)("dnj/fnjc.html"));
                }
                if (IsFlagSet("rbFNM"))
                {
                    addElement((Object)("dnm/fnmc.html"));
                }
                if (IsFlagSet("rbFNY"))
                {
                    addElement((Object)("dny/fnyc.html"));
                }
                if (IsFlagSet("rbFNC"))
                {
                    addElement((Object)("dnc/fncc.html"));
                }
                if (IsFlagSet("rbFND"))
                {
                    addElement((Object)("dnd/fndc.html"));
                }
                if (IsFlagSet("rbFOH"))
                {
                    addElement((Object)("doh/fohc.html"));
                }
                if (IsFlagSet("rbFOK"))
                {
                    addElement((Object)("dok/fokc.html"));
                }
                if (IsFlagSet("rbFOR"))
                {
                    addElement((Object)("dor/forc.html"));
                }
                if (IsFlagSet("rbFPA"))
                {
                    addElement((Object)("dpa/fpac.html"));
                }
                if (IsFlagSet("rbFRI"))
                {
                    addElement((Object)("dri/fric.html"));
                }
                if (IsFlagSet("rbFSC"))
                {
                    addElement((Object)("dsc/fscc.html"));
                }
                if (IsFlagSet("rbFSD"))
                {
                    addElement((Object)("dsd/fsdc.html"));
                }
                if (IsFlagSet("rbFTN"))
                {
                    addElement((Object)("dtn/ftnc.html"));
                }
                if (IsFlagSet("rbFTX"))
                {
                    addElement((Object)("dtx/ftxc.html"));
                }
                if (IsFlagSet("rbFUT"))
                {
                    addElement((Object)("dut/futc.html"));
                }
                if (IsFlagSet("rbFVT"))
                {
                    addElement((Object)("dvt/fvtc.html"));
                }
                if (IsFlagSet("rbFVA"))
                {
                    addElement((Object)("dva/fvac.html"));
                }
                if (IsFlagSet("rbFWA"))
                {
                    addElement((Object)("dwa/fwac.html"));
                }
                if (IsFlagSet("rbFWV"))
                {
                    addElement((Object)("dwv/fwvc.html"));
                }
                if (IsFlagSet("rbFWI"))
                {
                    addElement((Object)("dwi/fwic.html"));
                }
                if (IsFlagSet("rbFWY"))
                {
                    addElement((Object)("dwy/fwyc.html"));
                }
                // At most one of these two closing state pages is added. When rbFSTATE_DDEP is
                // set, rbFSTATE_DPAY is not tested, so with both set only fstatedep.html appears.
                // Neither is added when both are unset.
                if (IsFlagSet("rbFSTATE_DDEP"))
                {
                    addElement((Object)("dstates/fstatedep.html"));
                }
                else if (IsFlagSet("rbFSTATE_DPAY"))
                {
                    addElement((Object)("dstates/fstatepay.html"));
                }
            }


            /// Delivery and Payment Forms
            if (IsFlagSet("rbFPREP") == true && IsFlagSet("rbFESERVICES") == true)
            {
                // Needs both rbFPREP and rbFESERVICES; either flag alone adds nothing here. This
                // test runs whatever the value of offlineflag, so the page can appear even when
                // the state section was skipped.
                addElement((Object)("deserv/fbill.html"));
            }
            // This closing entry is the same as the opening one, so every sequence both starts and
            // ends with default.html. A lookup with indexOf("default.html") returns 0, not the
            // last position.
            addElement((Object)("default.html"));

        }  /// setTr

        /// <summary>
        /// Turns a named field into a yes/no answer. The value getField returns for the name is
        /// compared with the empty string through StringImpl.compareTo, and any non-zero result,
        /// meaning the strings differ, counts as set. The content is not examined further, so any
        /// text other than the empty string, including "false" or "0", makes the flag true.
        /// </summary>
        public virtual bool IsFlagSet(string booleanfieldname)
        {
            bool blxOutcu21Browsable;
            bool isSelected;

            // isSelected starts false and becomes true only on a non-zero comparison, so the
            // method returns false exactly when the field value equals the empty string.
            isSelected = false;
            if (StringImpl.compareTo(this.getField(booleanfieldname), "") != 0)
            {
                isSelected = true;
            }
            blxOutcu21Browsable = isSelected;
            return (blxOutcu21Browsable);
        } /// IsFlagSet


        public virtual void setBoolean(string booleanfieldname, bool booleanvalue)
        {
        } /// setBoolean


        /// <summary>
        /// Returns the static formnames array itself, not a copy, so every caller and every
        /// instance share one array. Writing into the returned array changes what later callers
        /// receive.
        /// </summary>
        public virtual string[] iformnames()
        {
            string[] strOutinformnames;
            strOutinformnames = formnames;
            return (strOutinformnames);
        } /// iformnames


        /// Many of the forms have sub-forms to be included when the main form is active
        public static string[] formnames = new string[]{
"rbFPREP", "rb1120F", "rbF1120A", "rbF2220", "rbF1120H", "rbF1120POL", "rbF2439", "rbF3468",
"rbF4136_I", "rbF4136_II", "rbF4136_III", "rbF4136_IV", "rbF4136_V", "rbF4136_VI", "rbF4136_VII", "rbF4136_VIII",
"rbF4136_IX", "rbF4136_X", "rbF4136_XI", "rbF4136_XII", "rbF4136_XIII", "rbF4136_XIV", "rbF4136_XV",
"rbF4136_XVI", "rbF4136_XVII", "rbF4255", "rbF3800", "rbF4684", "rbF4626", "rbF4797", "rbF5213", "rbF5712A",
"rbF5735", "rbF5884", "rbF6252", "rbF6478", "rbF6765", "rbF6781", "rbF8082", "rbF8082", "rbF8083", "rbF8264",
"rbF8271", "rbF8275", "rbF8275", "rbF8275R", "rbF8275R", "rbF8283C", "rbF8586", "rbF8609A", "rbF8611", "rbF8637",
"rbF8820", "rbF8821", "rbF8824", "rbF8825", "rbF8826", "rbF8827", "rbF8830", "rbF8831", "rbF8832", "rbF8833",
"rbF8834", "rbF8835", "rbF8842", "rbF8844", "rbF8845", "rbF8846", "rbF8847", "rbF8860", "rbF8861", "rbF8864",
"rbF8864", "rbF8866", "rbF8872", "rbF8873", "rbF8874", "rbF8881", "rbF8882", "rbF8884", "rbF8896", "rbF8903",
"rbF8906", "rbF8907", "rbF8908", "rbF8910", "rbF8911", "rbF8912", "rBF8941", "rbF926", 
"rbF970", "rbF972", "rbF982", "rbF1120SN", "rbF1120SL", "rbF1120SM1", "rbF1120SM2", "rbF1120SM3", "rbF1120SPH", "rbF8186", "rbF8275",
"rbFSCHD", "rbFSCHD", "rbFSCHF", "rbFSCHF", "rbFSCHH",
"rbFSCHH", "rbFSCHJ", "rbFSCHJ", "rbFSCHK", "rbFSCHK", "rbFSCHL", "rbFSCHM", "rbFSCHR", "rbFSCHS", 
"rb1120W", "rbFAL", "rbFAK", "rbFAR", "rbFAZ", "rbFCA", "rbFCO", "rbFCT",
"rbFDE", "rbFDC", "rbFFL", "rbFGA", "rbFHI", "rbFID", "rbFIL", "rbFIN", "rbFIA", "rbFKS",
"rbFKY", "rbFLA", "rbFME", "rbFMH", "rbFMD", "rbFMA", "rbFMI", "rbFMN", 
"rbFMS", "rbFMO", "rbFMT", "rbFNE", "rbFNV", "rbFNH", "rbFNJ", "rbFNM", "rbFNY", "rbFNC",
"rbFND", "rbFOH", "rbFOK", "rbFOR", "rbFPA", "rbFRI", "rbFSC", "rbFSD", "rbFTN", "rbFTX",
"rbFUT", "rbFVT", "rbFVA", "rbFWA", "rbFWV", "rbFWI", "rbFWY", "rbF8283C", "rbF8271",
"rbF8275R", "rbF8271", "rbF8275", "rbF8453", "rbF8050", "rbF8453_0200", "rbF8453_0220",
"rbF5471", "rbF5471_A", "rbF5471_B", "rbF5471_C", "rbF5471_E", "rbF5471_F", "rbF5471_G", "rbF5471_H", "rbF5471_I",
"rbF5471_J", "rbF5471_M", "rbF5471_N", "rbF5471_O", "rbF5472", "rbF5472_partiii.html", "rbFESERVICES"};

    }//ends class


}//ends package
