/*
 * Walks the indexed W-2 entries (suffix _0, _1, …) in one pass. For each entry it filters the code
 * fields, records required-field and consistency errors, and fills computed Social Security,
 * Medicare and state wage amounts. Each entry's figures are added into running totals, split by
 * whether the entry is marked as the spouse's or the taxpayer's. After the loop the totals are
 * written into fields of other forms, and Schedule 2 is switched on when mFW2_0210 amounts are
 * present. getTotal12 supplies the per-code box 12 sums the loop needs.
 */
using Dalraren.@base;
using System;

namespace Dalraren.fw2y9
{
    public class cform_w2 : TaxCalculation
    {
        public override void docalc()
        {
            // Running totals across all entries. After the loop, each is written to its own
            // destination field; mtotm and mtotn also go into their sum, mF1040_1185.
            long mtotb = 0;
            long mtotc = 0;
            long mtote = 0;
            long mtotd = 0;
            long mtotf = 0;
            long mtotg = 0;
            long mtoth = 0;
            long mtoti = 0;
            long mlso = 0;
            long mtotj = 0;
            long mtotk = 0;
            long mtotl = 0;
            long mtotm = 0;
            long mtotn = 0;
            long mtotp = 0;
            long totalWages = 0;
            long totalWithholding = 0;
            long socialSecurityTax;
            long medicareWages;
            long medicareTax;
            long socialSecurityTips;

            addTitle("Form W-2");
            setBoolean("rbFW2", true);
            string capitalLetters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string digits = "0123456789";
            // Character set passed to strip for the four code fields. The letter and digit sets
            // serve sFW2_0085 and the four two-character numeric fields.
            string box12CodeChars = "ABCDEFGHJKLMNPQRSTVWYZ123456";
            int ic = 0;
            // Runs until the first index whose rFW2_0050 is null, or stops after index 50, so at
            // most 51 entries (0 to 50) are handled. A null rFW2_0050 ends the list even if later
            // indexes hold data.
            for ( ; ; )
            {
                if (isNull("rFW2_0050_" + ic))
                    break;
                setString("sFW2_0085_" + ic, RPad(strip(getString("sFW2_0085_" + ic), capitalLetters + digits), 14).Trim());
                setString("sFW2_0242_" + ic, strip(getString("sFW2_0242_" + ic), box12CodeChars));
                setString("sFW2_0252_" + ic, strip(getString("sFW2_0252_" + ic), box12CodeChars));
                setString("sFW2_0257_" + ic, strip(getString("sFW2_0257_" + ic), box12CodeChars));
                setString("sFW2_0260_" + ic, strip(getString("sFW2_0260_" + ic), box12CodeChars));
                setString("sFW2_0244_" + ic, RPad(strip(getString("sFW2_0244_" + ic), digits), 2).Trim());
                setString("sFW2_0254_" + ic, RPad(strip(getString("sFW2_0254_" + ic), digits), 2).Trim());
                setString("sFW2_0258_" + ic, RPad(strip(getString("sFW2_0258_" + ic), digits), 2).Trim());
                setString("sFW2_0261_" + ic, RPad(strip(getString("sFW2_0261_" + ic), digits), 2).Trim());
                if (isNull("einFW2_0040_" + ic))
                    addError("This is required", "einFW2_0040_" + ic);
                if (isNull("rFW2_0050_" + ic))
                    addError("This is required", "rFW2_0050_" + ic);
                if (isNull("rFW2_0060_" + ic))
                    addError("This is required", "rFW2_0060_" + ic);
                if (isNull("rFW2_0090_" + ic))
                    addError("This is required", "rFW2_0090_" + ic);
                if (isNull("rFW2_0100_" + ic))
                    addError("This is required", "rFW2_0100_" + ic);
                // This mFW2_0120 amount feeds the wage total, the default Social Security and
                // Medicare wages and each state wage field below.
                long wages = getLong("mFW2_0120_" + ic);
                // rbFW2_0265 has no index suffix, so the same key is tested for every entry. mlso
                // ends up in mFWL66B_0030.
                if (B("rbFW2_0265"))
                    mlso += wages;
                totalWages += wages;
                totalWithholding += getLong("mFW2_0130_" + ic);
                long socialSecurityWages = wages;
                // Default Social Security wages are capped at 102,000. A nonzero mFW2_0140A
                // replaces the computed value, and each A field below overrides its computed
                // partner the same way.
                if (socialSecurityWages > 102000L)
                    socialSecurityWages = 102000L;
                socialSecurityWages = setLong("mFW2_0140_" + ic, (getLong("mFW2_0140A_" + ic) == 0L) ? socialSecurityWages : getLong("mFW2_0140A_" + ic));
                // Example: wages of 120,000 give 102,000 × 6.2% = 6,324 in Social Security tax and
                // 120,000 × 1.45% = 1,740 in Medicare tax, unless 0150A or 0170A holds a nonzero
                // amount.
                socialSecurityTax = setLong("mFW2_0150_" + ic, (getLong("mFW2_0150A_" + ic) == 0L) ? (socialSecurityWages * 0.062) : getLong("mFW2_0150A_" + ic));
                medicareWages = setLong("mFW2_0160_" + ic, (getLong("mFW2_0160A_" + ic) == 0L) ? wages : getLong("mFW2_0160A_" + ic));
                medicareTax = setLong("mFW2_0170_" + ic, (getLong("mFW2_0170A_" + ic) == 0L) ? (medicareWages * 0.0145) : getLong("mFW2_0170A_" + ic));
                socialSecurityTips = getLong("mFW2_0180_" + ic);
                // mtotg adds both taxes, using override amounts where they were given, and is
                // later written to mF8812_0075A.
                mtotg += socialSecurityTax + medicareTax;
                mtoth += getLong("mFW2_0210_" + ic);
                // Each of the four state slots copies the mFW2_0120 wages only when its state code
                // trims to exactly two characters. Any other length, blank included, stores zero.
                if (getString("stateFW2_0370_" + ic).Trim().Length != 2)
                    setLong("mFW2_0390_" + ic, 0);
                else
                    setLong("mFW2_0390_" + ic, getLong("mFW2_0120_" + ic));
                if (getString("stateFW2_0440_" + ic).Trim().Length != 2)
                    setLong("mFW2_0460_" + ic, 0);
                else
                    setLong("mFW2_0460_" + ic, getLong("mFW2_0120_" + ic));
                if (getString("stateFW2_0490_" + ic).Trim().Length != 2)
                    setLong("mFW2_0515_" + ic, 0);
                else
                    setLong("mFW2_0515_" + ic, getLong("mFW2_0120_" + ic));
                if (getString("stateFW2_0540_" + ic).Trim().Length != 2)
                    setLong("mFW2_0565_" + ic, 0);
                else
                    setLong("mFW2_0565_" + ic, getLong("mFW2_0120_" + ic));
                // Code T amounts are totalled for every entry, whatever its owner; the L, P and Q
                // totals below are split by owner.
                mtotb += getTotal12("T", ic);
                // Entries with rbFW2_S_ set are compared with the spouse SSN and the rest with the
                // taxpayer SSN. Both sides go through strip with the digit set before the
                // case-insensitive comparison.
                if (B("rbFW2_S_" + ic))
                {
                    if (!string.Equals(strip(getString("ssnFW2_0035_" + ic), "0123456789"), strip(getString("ssnF1040_0030"), "0123456789"), StringComparison.OrdinalIgnoreCase))
                        addError("Must equal Spouse SSN", "ssnFW2_0035_" + ic);
                    // mtotp and mtotc get the same sum, Social Security wages plus tips, and go to
                    // two different forms. mtotf and mtoti do the same for the taxpayer.
                    mtotp += socialSecurityWages + socialSecurityTips;
                    mtotc += socialSecurityWages + socialSecurityTips;
                    mtote += getTotal12("L", ic);
                    mtotj += getTotal12("P", ic);
                    mtotm += getTotal12("Q", ic);
                }
                else
                {
                    if (!string.Equals(strip(getString("ssnFW2_0035_" + ic), "0123456789"), strip(getString("ssnF1040_0010"), "0123456789"), StringComparison.OrdinalIgnoreCase))
                        addError("Must equal Taxpayer SSN", "ssnFW2_0035_" + ic);
                    mtotf += socialSecurityWages + socialSecurityTips;
                    mtoti += socialSecurityWages + socialSecurityTips;
                    mtotd += getTotal12("L", ic);
                    mtotk += getTotal12("P", ic);
                    mtotn += getTotal12("Q", ic);
                    mtotl = getTotal12("A", ic) + getTotal12("B", ic) + getTotal12("M", ic) + getTotal12("N", ic);
                }
                // A null mFW2_0045 is filled from NameControl applied to rFW2_0050. The second
                // check reports an error only if that still leaves the field null.
                if (isNull("sFW2_0045_" + ic))
                    setString("sFW2_0045_" + ic, NameControl(getString("rFW2_0050_" + ic)));
                if (isNull("sFW2_0045_" + ic))
                    addError("This is required", "sFW2_0045_" + ic);
                if (isNull("chFW2_0590_" + ic))
                    addError("This is required", "chFW2_0590_" + ic);
                // A zip is required whenever stateFW2_0113 is filled, and in that case sFW2_0105
                // must be blank, as checked further down.
                if (!isEmpty("stateFW2_0113_" + ic) && isEmpty("zipFW2_0113_" + ic))
                    addError("This is required", "zipFW2_0113_" + ic);
                if (getString("rFW2_0070_" + ic).Length < 3)
                    addError("Must be at 3 letters", "rFW2_0070_" + ic);
                if (B("rbF1040EZ") && getLong("mFW2_0200_" + ic) > 0L)
                    addError("You may not file Form 1040EZ", "mFW2_0200_" + ic);
                // mtotm and mtotn are running totals that already include this entry. Once any
                // entry so far has a code Q amount, these three checks are skipped for this entry
                // and every later one.
                if (mtotm == 0L && mtotn == 0L && getLong("mFW2_0120_" + ic) == 0L)
                    addError("This is required", "mFW2_0120_" + ic);
                // Example: wages of 30,000 allow at most 15,000 in mFW2_0130 and in mFW2_0150, so
                // 16,000 raises the error.
                if (mtotm == 0L && mtotn == 0L && getLong("mFW2_0130_" + ic) > 0.5 * getLong("mFW2_0120_" + ic))
                    addError("Must be < 1/2 of Wages", "mFW2_0130_" + ic);
                if (mtotm == 0L && mtotn == 0L && getLong("mFW2_0150_" + ic) > 0.5 * getLong("mFW2_0120_" + ic))
                    addError("Must be < 1/2 of Wages", "mFW2_0150_" + ic);
                if (!isEmpty("sFW2_0105_" + ic) && !isEmpty("stateFW2_0113_" + ic))
                    addError("Must be blank", "sFW2_0105_" + ic);
                ic++;
                if (ic > 50)
                    break;
            }
            setLong("mFW2T_0001", totalWages);
            setLong("mFW2T_0002", totalWithholding);
            setLong("mFP972B_0100A", mtotl);
            setLong("mF4137_0210", mtoti);
            setLong("mF4137S_0210", mtotc);
            setLong("mFSCHSE_0088", mtotf);
            setLong("mFSCHSES_0088", mtotp);
            setLong("mF8839_0320", mtotb);
            setLong("mF8812_0075A", mtotg);
            setLong("mF2106_0032", mtotd);
            setLong("mF2106S_0032", mtote);
            setLong("mF3903_0052T", mtotk);
            setLong("mF3903_0052S", mtotj);
            setLong("mF1040_1185T", mtotm);
            setLong("mF1040_1185S", mtotn);
            setLong("mF1040_1185", mtotm + mtotn);
            setLong("mFWL66B_0030", mlso);
            setLong("mF8839_0340", mtotb - getLong("mF8839_0320"));
            // The Schedule 2 fields are set only when mtoth is nonzero; when it is zero, nothing
            // here clears them.
            if (mtoth != 0L)
            {
                setLong("mFSCH2_0350", mtoth);
                setBoolean("rbFSCH2", true);
                setBoolean("rbFSCH2_0101", true);
                setBoolean("rbFSCH2_0102", false);
            }

        }

        /// <summary>
        /// Adds the amounts of those code/amount slot pairs (0242/0246, 0252/0256, 0257/0259,
        /// 0260/0262) whose code equals in_code after Trim, ignoring case. A code repeated in two
        /// slots counts both amounts, and no match returns 0.
        /// </summary>
        public virtual long getTotal12(string in_code, int ic)
        {
            int icalc = 0;
            if (string.Equals(getString("sFW2_0242_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0246_" + ic);
            if (string.Equals(getString("sFW2_0252_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0256_" + ic);
            if (string.Equals(getString("sFW2_0257_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0259_" + ic);
            if (string.Equals(getString("sFW2_0260_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0262_" + ic);
            return icalc;
        }

        /// <summary>
        /// Uses the same summing as getTotal12, over the 0270/0272, 0280/0282, 0290/0292 and
        /// 0300/0302 slot pairs.
        /// </summary>
        public virtual long getTotal14(string in_code, int ic)
        {
            int icalc = 0;
            if (string.Equals(getString("sFW2_0270_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0272_" + ic);
            if (string.Equals(getString("sFW2_0280_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0282_" + ic);
            if (string.Equals(getString("sFW2_0290_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0292_" + ic);
            if (string.Equals(getString("sFW2_0300_" + ic).Trim(), in_code, StringComparison.OrdinalIgnoreCase))
                icalc += (int)getLong("mFW2_0302_" + ic);
            return icalc;
        }
    }
}
