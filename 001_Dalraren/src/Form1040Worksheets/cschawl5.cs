using System;

namespace Dalraren.Form1040Worksheets {

    /**
     * Schedule A Line 5 worksheet for sales tax deduction
     */
    public class cschawl5 : Dalraren.@base.TaxCalculation {
        /// <summary>
        /// Each row holds the first code character, the second code character, the income from
        /// (inclusive), the income to (exclusive), and then one amount per exemption count from 1
        /// to 6. getTaxtbl reads this table directly, so it has to be filled before docalc runs; it
        /// is shared by all instances.
        /// </summary>
        public static long[][] taxtbl1;


        public override void docalc()
        {
            addTitle(
                    "Form 1040 Schedule A Line 5 Optional State Sales Tax Worksheet");
            // Two spaces are appended so the code always has at least two characters for getTaxtbl
            // to index. Each of the three pairs adds its difference only when its first field is
            // positive: 0475 = 900 and 0480 = 200 add 700, while 0475 = 0 adds nothing even if
            // 0480 is set.
            long tableAmount = setLong("mFWL5_0010", getTaxtbl(
                    getString("stateF1040_0087") + "  ",
                    getLong("mF1040_0770") + getLong("mF1040_0385") +
                    getLong("mF1040_1185")
                    + ((getLong("mF1040_0475") > 0)
                            ? (getLong("mF1040_0475") - getLong("mF1040_0480")) : 0)
                    + ((getLong("mF1040_0485") > 0)
                            ? (getLong("mF1040_0485") - getLong("mF1040_0495")) : 0)
                    +
                    ((getLong("mF1040_0553") > 0)
                            ? (getLong("mF1040_0553") - getLong("mF1040_0557")) : 0)
                    ));
            float stateRate;
            // The state rate comes from the code list only when rbFWL5_0050 is set. A code that is
            // not in the list gives 0.
            if (B("rbFWL5_0050")) {
                String _cc = getString("stateF1040_0087") + "  ";
                stateRate = setFloat("fFWL5_0100",
                        (_cc.StartsWith("AL")) ? 4f
                        : (_cc.StartsWith("AZ")) ? 5.6f
                        : (_cc.StartsWith("AR")) ? 6f
                        : (_cc.StartsWith("CA")) ? 7.25f
                        : (_cc.StartsWith("CO")) ? 2.9f
                        : (_cc.StartsWith("CT")) ? 6f
                        : (_cc.StartsWith("DC")) ? 5.75f
                        : (_cc.StartsWith("FL")) ? 6f
                        : (_cc.StartsWith("GA")) ? 4f
                        : (_cc.StartsWith("HI")) ? 4f
                        : (_cc.StartsWith("ID")) ? 6f
                        : (_cc.StartsWith("IL")) ? 6.25f
                        : (_cc.StartsWith("IN")) ? 6f
                        : (_cc.StartsWith("IA")) ? 5f
                        : (_cc.StartsWith("KS")) ? 5.3f
                        : (_cc.StartsWith("KY")) ? 6f
                        : (_cc.StartsWith("LA")) ? 4f
                        : (_cc.StartsWith("ME")) ? 5f
                        : (_cc.StartsWith("MD")) ? 5f
                        : (_cc.StartsWith("MA")) ? 5f
                        : (_cc.StartsWith("MI")) ? 6f
                        : (_cc.StartsWith("MN")) ? 6.5f
                        : (_cc.StartsWith("MS")) ? 7f
                        : (_cc.StartsWith("MO")) ? 4.225f
                        : (_cc.StartsWith("NE")) ? 5.5f
                        : (_cc.StartsWith("NV")) ? 6.5f
                        : (_cc.StartsWith("NJ")) ? 7f
                        : (_cc.StartsWith("NM")) ? 5f
                        : (_cc.StartsWith("NY")) ? 4f
                        : (_cc.StartsWith("NC")) ? 4.25f
                        : (_cc.StartsWith("ND")) ? 5f
                        : (_cc.StartsWith("OH")) ? 5.5f
                        : (_cc.StartsWith("OK")) ? 4.5f
                        : (_cc.StartsWith("PA")) ? 6f
                        : (_cc.StartsWith("RI")) ? 7f
                        : (_cc.StartsWith("SC")) ? 5.5863f
                        : (_cc.StartsWith("SD")) ? 4f
                        : (_cc.StartsWith("TN")) ? 7f
                        : (_cc.StartsWith("TX")) ? 6.25f
                        : (_cc.StartsWith("UT")) ? 4.75f
                        : (_cc.StartsWith("VT")) ? 6f
                        : (_cc.StartsWith("VA")) ? 5f
                        : (_cc.StartsWith("WA")) ? 6.5f
                        : (_cc.StartsWith("WV")) ? 6f
                        : (_cc.StartsWith("WI")) ? 5f
                        : (_cc.StartsWith("WY")) ? 4f
                        : 0f);
            } else {
                setFloat("fFWL5_0100", 0);
                stateRate = 0;
            }
            String localCode;
            // The local table amount needs both a non-blank local code and rbFWL5_0030. Only the
            // first character of the code reaches getTaxtbl, where it serves as the second key
            // character.
            if (((localCode = getString("chFWL5_0045")) != null &&
                    ((localCode.Trim()).Length > 0) &&
                    B("rbFWL5_0030"))) {
                setLong("mFWL5_0040", getTaxtbl("l" + localCode, getLong("mF1040_0770") +
                        getLong("mF1040_0385") + getLong("mF1040_1185")
                        + ((getLong("mF1040_0475") > 0)
                                ? (getLong("mF1040_0475") - getLong("mF1040_0480")) : 0)
                        + ((getLong("mF1040_0485") > 0)
                                ? (getLong("mF1040_0485") - getLong("mF1040_0495")) : 0)
                        +
                        ((getLong("mF1040_0553") > 0)
                                ? (getLong("mF1040_0553") - getLong("mF1040_0557")) : 0)));
            } else {
                setLong("mFWL5_0040", 0);
            }
            float localRate = getFloat("fFWL5_0070");
            // A zero state rate makes the ratio 0 instead of dividing by zero. Example: a table
            // amount of 800, a local rate of 1 and a state rate of 4 give a ratio of 0.25 and a
            // local tax of 200.
            float rateRatio = setFloat("fFWL5_0110",
                    ((float)((stateRate != 0) ? (localRate / stateRate) : 0)));
            long localTax = setLong("mFWL5_0140",
                    (long)(tableAmount * rateRatio));
            long otherAmount = getLong("mFWL5_0150");
            long salesTaxDeduction = setLong("mFWL5_0160", tableAmount + getLong("mFWL5_0040") + localTax +
                    otherAmount);
            setLong("mFSCHA_0090", salesTaxDeduction);
            setBoolean("rbFSCHA_0083", false);
            setBoolean("rbFSCHA_0085", true);

            addMsg("4. Deduction for general sales taxes", salesTaxDeduction);
        }

        public virtual long getTaxtbl(String in_st, long inc)
        {
            // The code characters are compared as numbers against the first two table columns.
            long firstChar = in_st[0];
            long secondChar = in_st[1];
            long[] tableRow = null;
            int index = 0;
            // With no matching row, the amount is 0.
            for (index = 0; index < taxtbl1.Length; index++) {
                // Rows are scanned in order, and the first row with a matching code and inc within
                // [from, to) is used.
                tableRow = taxtbl1[index];
                if (((tableRow[0] == firstChar) && ((tableRow[1] == secondChar) &&
                        ((inc >= tableRow[2]) && (inc < tableRow[3]))))) {
                    break;
                }
            }
            if (index >= taxtbl1.Length) {
                return 0;
            }
            // The exemption count selects the column, with 0 counted as 1 and anything over 5 as
            // 6, so columns 4 to 9 are used. For example, 3 exemptions read tableRow[6].
            int exemptions = ((int)(getLong("mF1040_0355")));
            if (exemptions > 5) {
                exemptions = 6;
            }
            if (exemptions == 0) {
                exemptions = 1;
            }
            return tableRow[exemptions + 3];
        }

        public cschawl5() {
        }
    }
}
