/*
 * Computes the Form 502UP underpayment penalty and passes it to Form 502 or 505. It first copies
 * names and SSNs from the 1040 fields and fixes four quarterly rates. It then reads the annual
 * amounts from mFMD05 fields chosen by PMD505. The required total is the smaller of 90% of s3 and
 * 110% of mFMDUP_0160, spread over cumulative quarterly fractions. Each fraction is compared with
 * cumulative payments from s15, and rate times shortfall is summed.
 */
using com.ms.vjsharp.util;
using System;
using System.Linq;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form502UpUnderpayment : TaxCalculation
    {

        // md502up Form 502 UP

        public override void docalc()
        {

            setString("sFMDUP_0020L15", getString("rF1040_9000"));
            setString("sFMDUP_0025L1", getString("sF1040_9010"));
            setString("sFMDUP_0030L20", getString("rF1040_9020"));
            setString("ssnFMDUP_0040", getString("ssnF1040_0010"));
            setString("sFMDUP_0050L15", getString("sF1040_9040"));
            setString("sFMDUP_0055L1", getString("sF1040_9050"));
            setString("sFMDUP_0060L20", getString("sF1040_9060"));
            setString("ssnFMDUP_0070", getString("ssnF1040_0030"));

            addTitle("Maryland Form 502UP Underpayment of Estimated Maryland Income Tax by Individuals");
            setBoolean("rbFMD502UP", true);

            float u3_1 = 0.0217f;
            setString("sFMDUP_0230", ".0217");
            float u3_2 = 0.0325f;
            setString("sFMDUP_0300", ".0325");
            float u3_3 = 0.0433f;
            setString("sFMDUP_0370", ".0433");
            float u3_4 = 0.0325f;
            setString("sFMDUP_0440", ".0325");

            // Each of these four reads uses the first field when PMD505 is false and the second
            // field when it is true.
            long s1_1 = nsetLong("mFMDUP_0080", ((B("PMD505") ? false : true) ? getLong("mFMD05_0535") : getLong("mFMD05_0715")));
            long s1_2 = setLong("mFMDUP_0090", ((B("PMD505") ? false : true) ? getLong("mFMD05_0640") : getLong("mFMD05_0805")));

            long s2_1 = setLong("mFMDUP_0100", ((B("PMD505") ? false : true) ? getLong("mFMD05_0675") : getLong("mFMD05_0840")));
            long s2_2 = setLong("mFMDUP_0110", ((B("PMD505") ? false : true) ? getLong("mFMD05_0680") : getLong("mFMD05_0850")));
            long s2_3 = getLong("mFMDUP_0120");
            long s2_4 = setLong("mFMDUP_0130", (s2_1 + s2_2 + s2_3));

            long s3 = setLong("mFMDUP_0140", (s1_2 - s2_4));

            long s5 = setLong("mFMDUP_0150", (s3 * 0.9));
            long s6 = getLong("mFMDUP_0160");
            long s7 = setLong("mFMDUP_0165", (s6 * 1.1));
            long s8 = setLong("mFMDUP_0170", Math.Min(s5, s7));

            // The installment amounts are cumulative: with s1_1 = 1000 they are 250, 500, 750 and
            // 1000, giving fractions .2500, .5000, .7500 and 1.0000.
            long s9 = setLong("mFMDUP_0180", (s1_1 / 4));
            long k2_1 = setLong("mFMDUP_0250", ((s1_1 - s9) / 3 + s9));
            long s10 = setLong("mFMDUP_0320", ((s1_1 - k2_1) / 2 + k2_1));
            long s11 = setLong("mFMDUP_0390", s1_1);

            // Negative cumulative amounts are zeroed only after setLong has received them, so the
            // fractions below use the clamped values.
            if (s9 < 0)
            {
                s9 = 0;
            }
            if (k2_1 < 0)
            {
                k2_1 = 0;
            }
            if (s10 < 0)
            {
                s10 = 0;
            }
            if (s11 < 0)
            {
                s11 = 0;
            }

            // The fractions divide by s1_1 in float, so an s1_1 of zero yields NaN rather than an
            // exception.
            float k1_1 = setFloat("fFMDUP_9190", (float)((float)s9 / (float)s1_1));
            setString("sFMDUP_0190", "." + ifix(Utilities.doubleToInt(k1_1 * 10000f + 0.5), 4));

            float k2_2 = setFloat("fFMDUP_9260", (float)((float)k2_1 / (float)s1_1));
            setString("sFMDUP_0260", "." + ifix(Utilities.doubleToInt(k2_2 * 10000f + 0.5), 4));

            float k2_3 = setFloat("fFMDUP_9330", (float)((float)s10 / (float)s1_1));
            setString("sFMDUP_0330", "." + ifix(Utilities.doubleToInt(k2_3 * 10000f + 0.5), 4));

            float k2_4 = setFloat("fFMDUP_9400", (float)((float)s11 / (float)s1_1));
            var r4 = Utilities.doubleToInt(k2_4 * 10000f + 0.5);
            // The last fraction reaches 1 when s11 equals s1_1, so it is printed as 1.0000 rather
            // than as a leading-dot string.
            setString("sFMDUP_0400", (r4 >= 10000) ? "1.0000" : "." + ifix(r4, 4));

            // Multiplying the required total s8 by each fraction gives the cumulative amount due
            // by that quarter.
            long t1_1 = setLong("mFMDUP_0200", (s8 * k1_1));
            long t1_2 = setLong("mFMDUP_0270", (s8 * k2_2));
            long t1_3 = setLong("mFMDUP_0340", (s8 * k2_3));
            long t1_4 = setLong("mFMDUP_0410", (s8 * k2_4));

            long s15 = (B("rbFMD505") ? getLong("mFMD05_0855") : getLong("mFMD05_0685"));
            // Payments in s15 are split the same way, with the fourth quarter taking the
            // remainder; 1001 gives 250, 250, 250 and 251.
            long u1_1 = setLong("mFMDUP_0210", (s15 / 4));
            long u1_2 = setLong("mFMDUP_0280", ((s15 - u1_1) / 3));
            long u1_3 = setLong("mFMDUP_0350", ((s15 - u1_1 - u1_2) / 2));
            long u1_4 = setLong("mFMDUP_0420", (s15 - u1_1 - u1_3 - u1_2));

            // Each shortfall subtracts the running total of payments from the cumulative amount
            // due.
            long u2_1 = nsetLong("mFMDUP_0220", (t1_1 - u1_1));
            long u2_2 = nsetLong("mFMDUP_0290", (t1_2 - (u1_1 + u1_2)));
            long u2_3 = nsetLong("mFMDUP_0360", (t1_3 - (u1_1 + u1_2 + u1_3)));
            long u2_4 = nsetLong("mFMDUP_0430", (t1_4 - (u1_1 + u1_2 + u1_3 + u1_4)));

            long u4_1 = setLong("mFMDUP_0240", (u2_1 * u3_1));
            long u4_2 = setLong("mFMDUP_0310", (u2_2 * u3_2));
            long u4_3 = setLong("mFMDUP_0380", (u2_3 * u3_3));
            long u4_4 = setLong("mFMDUP_0450", (u2_4 * u3_4));

            long t2 = nsetLong("mFMDUP_0460", ((u4_1 + u4_2 + u4_3 + u4_4)));
            // The penalty goes to mFMD05_0880 when PMD505 is set and to mFMD05_0710 when PMD502 is
            // set; both writes happen if both flags are set.
            if (B("PMD505"))
            {
                setLong("mFMD05_0880", t2);
            }
            if (B("PMD502"))
            {
                setLong("mFMD05_0710", t2);
            }
            setBoolean("PMDUP", ((t2 <= 0) ? false : true));
            addMsg("18. Underpayment of tax penalty", (float)t2);
        }
    }
}
