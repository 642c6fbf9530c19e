using System;

namespace Dalraren.Form1040Worksheets {

    /**
     * Schedule A Line 5 worksheet for sales tax deduction
     */
    public class cschawl5 : Dalraren.@base.TaxCalculation {
        /// <summary>
        /// Rows hold two character codes, an income range whose low end is included and whose high
        /// end is not, and then one amount for each family size from 1 to 6 or more.
        /// </summary>
        public static long[][] taxtbl1;


        public override void docalc()
        {
            addTitle(
                    "Form 1040 Schedule A Line 5 Optional State Sales Tax Worksheet");
            // The income used for the table is line mF1040_0770 plus the listed additions, each
            // pair counting only when its first amount is positive.
            long _ilr0010 = setLong("mFWL5_0010", getTaxtbl(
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
            float _fv;
            if (B("rbFWL5_0050")) {
                // Two spaces are appended so a short or empty state code still has two characters;
                // unmatched codes get a rate of 0.
                String _cc = getString("stateF1040_0087") + "  ";
                _fv = setFloat("fFWL5_0100",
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
                _fv = 0;
            }
            String _cc_5;
            if (((_cc_5 = getString("chFWL5_0045")) != null &&
                    ((_cc_5.Trim()).Length > 0) &&
                    B("rbFWL5_0030"))) {
                setLong("mFWL5_0040", getTaxtbl("l" + _cc_5, getLong("mF1040_0770") +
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
            float _fl_0070 = getFloat("fFWL5_0070");
            // The local rate is divided by the state rate, and a state rate of 0 gives a ratio of
            // 0 rather than a division by zero.
            float _fl_0110 = setFloat("fFWL5_0110",
                    ((float)((_fv != 0) ? (_fl_0070 / _fv) : 0)));
            // Example: a table amount of 800 with a local rate of 2 and a state rate of 4 adds
            // 400.
            long _lv_0140 = setLong("mFWL5_0140",
                    (long)(_ilr0010 * _fl_0110));
            long _ilr0150 = getLong("mFWL5_0150");
            long _lv_0 = setLong("mFWL5_0160", _ilr0010 + getLong("mFWL5_0040") + _lv_0140 +
                    _ilr0150);
            // The result goes to line 5 of Schedule A, replacing any income tax amount entered
            // there, and the radio flags switch to the sales tax option.
            setLong("mFSCHA_0090", _lv_0);
            setBoolean("rbFSCHA_0083", false);
            setBoolean("rbFSCHA_0085", true);

            addMsg("4. Deduction for general sales taxes", _lv_0);
        }

        public virtual long getTaxtbl(String in_st, long inc)
        {
            long _str = 0;
            // Needs at least two characters, which is why callers pad the state code.
            long _ss = (int)in_st[0];
            long _ss2 = (int)in_st[1];
            long[] _tbl_p = null;
            int _ins = 0;
            // With no matching row, the amount is 0.
            for (_ins = 0; _ins < taxtbl1.Length; _ins++) {
                _tbl_p = taxtbl1[_ins];
                if (((_tbl_p[0] == _ss) && ((_tbl_p[1] == _ss2) &&
                        ((inc >= _tbl_p[2]) && (inc < _tbl_p[3]))))) {
                    break;
                }
            }
            if (_ins >= taxtbl1.Length) {
                return 0;
            }
            // A family size of 0 is counted as 1, and anything above 5 uses the column for 6 or
            // more.
            int _in_def = ((int)(getLong("mF1040_0355")));
            if (_in_def > 5) {
                _in_def = 6;
            }
            if (_in_def == 0) {
                _in_def = 1;
            }
            return (_str = _tbl_p[_in_def + 3]);
        }

        public cschawl5() {
        }
    }
}
