/*
 * Builds an ordered list of HTML page paths for stepping through pages. setTr appends them to the
 * inherited Vector according to which fields of the given Properties are set, and IsFieldSet
 * treats any value other than the empty string as set. The constructor copies the static Group
 * flags into instance fields and fills a 62-entry array of page titles for each instance, which
 * iformnames returns. A form's extra pages are tested only inside that form's block. Because setTr
 * only appends, it belongs on a fresh instance.
 */
namespace Dalraren.@base
{
    using System;
    using com.ms.vjsharp.cor;
    using java.util;

    [JavaInterfaces("1;Dalraren/base/NavMove;")]
    public partial class f1065NavMove2000 : Vector, NavMove
    {
        /// <summary>
        /// Holds the Properties given to setTr. It is null until setTr has been called.
        /// </summary>
        [JavaFlags(0)]
        public Properties FormProperties;
        /// <summary>
        /// Class-wide flags shared by every instance. Only their values at construction time reach
        /// an object, through the iGroup copies.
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
        /// Per-instance snapshot of the matching static flag, taken in the constructor. Later
        /// changes to the static flag do not reach existing objects.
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
        /// An instance field, so each object gets its own array, built in the constructor.
        /// </summary>
        public string[] formnames;

        /// <summary>
        /// Copies each static Group flag into its instance field, then builds this object's title
        /// array.
        /// </summary>
        public f1065NavMove2000()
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
            // Exactly 62 slots, indices 0 to 61, and every one is filled below. Adding an entry
            // means raising this size; otherwise writing the new index throws
            // IndexOutOfRangeException.
            string[] names = new string[62];
            // Each entry is a leading token, a space, then a display title. Some tokens that start
            // with '-' match page names used by setTr; for example, "-dnameaddress" matches
            // dnameaddress.html and "-d1065_info" matches d1065_info.html.
            names[0] = "p Form 1065, U.S. Partnership Return of Income";
            names[1] = "p Form 1065 Schedule D, Capital Gains";
            names[2] = "ps Form 1040 Schedule F, Profits or (Loss) from Farming";
            names[3] = "-d1040_schedule_f Form 1040 Schedule F, Profits or (Loss) from Farming";
            names[4] = "-dschedule_fi Form 1040 Schedule F, Profits or (Loss) from Farming";
            names[5] = "-dschedule_fiii Form 1040 Schedule F, Profits or (Loss) from Farming";
            names[6] = "p Form 1065 Schedule K-1, Partner's Share of Income, Credits, Deductions";
            names[7] = "p Form 926, Return by a U.S. Transfer of Property to a Foreign Corporation";
            names[8] = "c Form 982, Reduction Tax Attributes Due to Discharge of Indebtedness";
            names[9] = "csp Form 3468, Investment Tax Credit";
            names[10] = "csp Form 4255, Recapture of Investment Credit";
            names[11] = "-d4255t Form 4255, Recapture of Investment Credit";
            names[12] = "csp Form 4684, Casualties and Thefts";
            names[13] = "csp Form 4797, Sales of Business Property";
            names[14] = "p Form 4835, Farm Rental Income and Expenses";
            names[15] = "csp Form 5884, Work Opportunity Credit";
            names[16] = "csp Form 6478, Credit for Alcohol Used as Fuel";
            names[17] = "csp Form 6765, Credit for Increasing Research Activities";
            names[18] = "csp Form 6781, Gains and Losses from Section 1256 Contracts and Straddles";
            names[19] = "csp Form 8271, Investor Reporting of Tax Shelter Registration Number";
            names[20] = "p Form 8275, Disclosure Statement";
            names[21] = "-8275pg2 Form 8275-r, Regulation Disclosure Statement Comments";
            names[22] = "p Form 8275-r, Regulation Disclosure Statement";
            names[23] = "-8275rpg2 Form 8275-r, Regulation Disclosure Statement Comments";
            names[24] = "-d8453p 8453P, US Partnership Declaration and Signature for Electronic Filing";
            names[25] = "csp Form 8586, Low Income Housing Credit";
            names[26] = "p Form 8609, Low Income Housing Credit Allocation Certification";
            names[27] = "csp Form 8609 Schedule A, Annual Statement Low Income Housing Credit";
            names[28] = "p Form 8736, Application for Automatic Extension of Time to File";
            names[29] = "csp Form 8820, Orphan Drug Credit";
            names[30] = "csp Form 8824, Like-Kind Exchange";
            names[31] = "sp Form 8825, Rental Real Estate Income and Expenses";
            names[32] = "-8825t Form 8825, Continued";
            names[33] = "csp Form 8826, Disabled Access Credit";
            names[34] = "csp Form 8830,Enhanced Oil Recovery Credit";
            names[35] = "csp Form 8832, Entity Classification Election";
            names[36] = "p Form 8834, Qualified Electric Vehicle Credit";
            names[37] = "csp Form 8835, Renewable Electricity Production Credit";
            names[38] = "p Form 8844, Empowerment Zone Employment Credit";
            names[39] = "csp Form 8845, Indian Employment Credit";
            names[40] = "csp Form 8846, Credit for Employer Taxes Paid on Tips";
            names[41] = "csp Form 8847, Community Development Corporations";
            names[42] = "p Form 8847 Schedule A, Receipt for CDC";
            names[43] = "csp Form 8861, Welfare to Work Credit";
            names[44] = "-dnameaddress Name and Address";
            names[45] = "-default Start Page";
            names[46] = "-credits Credit Selection Page";
            names[47] = "-d1065_deduct Form 1065 Deductions";
            names[48] = "-d1065_income Form 1065 Income";
            names[49] = "-d1065_info Form 1065 Information";
            names[50] = "-d1065_prep Form 1065 Paid Preparer Information";
            names[51] = "-d1065_scha Form 1065 Schedule A - Cost of Goods";
            names[52] = "-d1065_schb Form 1065 Schedule B - Information";
            names[53] = "-d1065_schl Form 1065 Schedule L - Balance Sheet";
            names[54] = "-d1065_schm1 Form 1065 Schedule M-1";
            names[55] = "-d1065_schm2 Form 1065 Schedule M-2";
            names[56] = "-d1065_schedule_d Form 1065 Schedule D, Capital Gains";
            names[57] = "-d1065_schedule_d1 Form 1065 Schedule D, Capital Gains";
            names[58] = "-d1065_schk_pg2 Form 1065 Schedule K, Partners' Share of Income and Deductions";
            names[59] = "-d1065_schk Form 1065 Schedule K, Partners' Share of Income and Deductions";
            names[60] = "-d1065_schk1_pg2 Form 1065 Schedule K-1, Partners' Share of Income and Deductions";
            names[61] = "-f1065_schedule_k-1 Form 1065 Schedule K-1, Partners' Share of Income and Deductions";
            // The array is stored by reference, so iformnames hands out this same object, and
            // changes made through it persist.
            this.formnames = names;
        }

        /// <summary>
        /// Stores p1 and appends page paths in display order. With no optional field set, the list
        /// is twelve pages: default.html, dnameaddress.html, d1065_info.html, d8453p/f8453p.html,
        /// d1065_income.html, d1065_deduct.html, d1065_schb.html, credits.html, d1065_schk.html,
        /// d1065_schk_pg2.html, the K-1 page, and default.html again.
        /// </summary>
        public virtual void setTr(Properties p1)
        {
            // Assigned before the first IsFieldSet lookup below, so it is in place for every check
            // that follows.
            this.FormProperties = p1;
            this.addElement("default.html");
            this.addElement("dnameaddress.html");
            this.addElement("d1065_info.html");
            if (this.IsFieldSet("rbFPREP"))
            {
                this.addElement("d1065_prep.html");
            }
            // A fixed page placed before the optional extension page and the income section. It
            // appears whatever flags are set.
            this.addElement("d8453p/f8453p.html");
            if (this.IsFieldSet("rbFEXT"))
            {
                this.addElement("d8736/f8736.html");
            }
            this.addElement("d1065_income.html");
            if (this.IsFieldSet("rbF4684"))
            {
                this.addElement("d4684/f4684.html");
            }
            if (this.IsFieldSet("rbF6252"))
            {
                this.addElement("d6252/f6252.html");
            }
            if (this.IsFieldSet("rbF8824"))
            {
                this.addElement("d8824/f8824.html");
            }
            if (this.IsFieldSet("rbF4797"))
            {
                this.addElement("d4797/f4797.html");
            }
            // The two Schedule D pages always come together.
            if (this.IsFieldSet("rbFSCHD"))
            {
                this.addElement("d1065_schedule_d/f1065_schedule_d.html");
                this.addElement("d1065_schedule_d/f1065_schedule_d1.html");
            }
            // The 8825 page and its continuation page always come as a pair.
            if (this.IsFieldSet("rbF8825"))
            {
                this.addElement("d8825/f8825.html");
                this.addElement("d8825/f8825t.html");
            }
            if (this.IsFieldSet("rbFSCHF"))
            {
                this.addElement("d1040_schedule_f/f1040_schedule_f.html");
            }
            if (this.IsFieldSet("rbF1065_SCHA"))
            {
                this.addElement("d1065_scha.html");
            }
            this.addElement("d1065_deduct.html");
            this.addElement("d1065_schb.html");
            // A single flag controls Schedules L, M-1 and M-2 together, so all three pages appear
            // or none do.
            if (this.IsFieldSet("rbF1065_0925"))
            {
                this.addElement("d1065_schl.html");
                this.addElement("d1065_schm1.html");
                this.addElement("d1065_schm2.html");
            }
            // A fixed page that always precedes the credit forms. Each credit form below adds its
            // pages only when its own flag is set.
            this.addElement("credits.html");
            if (this.IsFieldSet("rbF3468"))
            {
                this.addElement("d3468/f3468.html");
            }
            // The 4255 continuation page always comes with the main 4255 page.
            if (this.IsFieldSet("rbF4255"))
            {
                this.addElement("d4255/f4255.html");
                this.addElement("d4255/f4255t.html");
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
            // The 8847 Schedule A page is reachable only inside this block, after f8847.html.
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
            // The Schedule K pages and the K-1 page are always added, after all credit forms and
            // before the disclosure forms.
            this.addElement("d1065_schk.html");
            this.addElement("d1065_schk_pg2.html");
            this.addElement("d1065_schedule_k-1/f1065_schedule_k-1.html");
            if (this.IsFieldSet("rbF8271"))
            {
                this.addElement("d8271/f8271.html");
            }
            // Each disclosure form brings its second page along with it.
            if (this.IsFieldSet("rbF8275"))
            {
                this.addElement("d8275/f8275.html");
                this.addElement("d8275/f8275pg2.html");
            }
            if (this.IsFieldSet("rbF8275R"))
            {
                this.addElement("d8275-r/f8275-r.html");
                this.addElement("d8275-r/f8275rpg2.html");
            }
            // The closing copy of the start page, so every list begins and ends with default.html.
            this.addElement("default.html");
        }

        /// <summary>
        /// Gets the value through getField and returns true for any value that differs from the
        /// empty string. Text such as "false" therefore still counts as set.
        /// </summary>
        public virtual bool IsFieldSet(string booleanfieldname)
        {
            bool result = false;
            if (this.getField(booleanfieldname).CompareTo("") != 0)
            {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Returns this instance's array itself, not a copy.
        /// </summary>
        public virtual string[] iformnames()
        {
            return this.formnames;
        }
    }
}
