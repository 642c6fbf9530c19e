/*
 * Fills Form 502-CR and passes its totals to Form 502 or 505. After copying names and SSNs from
 * the 1040 fields, it computes several credits. These are the excess of mFMD05_0580 over CalcTax
 * on reduced income, a share of mFSCH2_0339 whose rate falls as 1040 income rises, two amounts
 * capped at 1500, and one amount capped at 5000 or 10000. The sum l13 and a second total ss695 set
 * PMDCR. They go to mFMD05_0790/0850 when PMD505 is set, and to mFMD05_0595/0680 otherwise.
 */
using com.ms.vjsharp.util;
using System;
using System.Linq;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form502CrTaxCredits : TaxCalculation
    {

        public override void docalc()
        {

            setString("sFMDCR_0020L15", getString("rF1040_9000"));
            setString("sFMDCR_0030L1", getString("sF1040_9010"));
            setString("sFMDCR_0040L20", getString("rF1040_9020"));
            setString("ssnFMDCR_0050", getString("ssnF1040_0010"));
            setString("sFMDCR_0060L15", getString("sF1040_9040"));
            setString("sFMDCR_0070L1", getString("sF1040_9050"));
            setString("sFMDCR_0080L20", getString("sF1040_9060"));
            setString("ssnFMDCR_0090", getString("ssnF1040_0030"));

            addTitle("Form 502-CR Maryland Tax Credits for Individuals");
            setBoolean("rbFMD502CR", true);
            long s1_1 = setLong("mFMDCR_0100", getLong("mFMD05_0570"));
            long s1_2 = getLong("mFMDCR_0110");
            long s1_3 = setLong("mFMDCR_0120", (s1_1 - s1_2));
            long s1_4 = setLong("mFMDCR_0130", getLong("mFMD05_0580"));
            // Filing statuses FS2, FS4 and FS5 select the fs2 brackets in CalcTax; every other
            // status uses the other table.
            long s1_5 = setLong("mFMDCR_0140", Form502TaxTables.CalcTax(s1_3, (B("rbF1040_FS2") || B("rbF1040_FS4") || B("rbF1040_FS5"))));
            long l1_1 = nsetLong("mFMDCR_0150", (s1_4 - s1_5));
            long l1_2 = getLong("mFMDCR_0160");
            long l1_3 = setLong("mFMDCR_0180", Math.Min(l1_1, l1_2));
            long l2_1 = setLong("mFMDCR_0190", getLong("mF1040_0770"));
            long l2_2 = setLong("mFMDCR_0200", getLong("mFSCH2_0339"));
            float k1;
            // k1 starts as a count from 10 down to 0, and the middle bands use long division, so
            // each step truncates. For example, FS3 income of 45,500 gives (51000 − 45500) / 1000
            // = 5, and another status at 21,000 gives 4500 / 500 = 9.
            if (B("rbF1040_FS3"))
            {
                if (l2_1 < 41001)
                {
                    k1 = 10;
                }
                else if (l2_1 <= 50000)
                {
                    k1 = (51000 - l2_1) / 1000;
                }
                else
                {
                    k1 = 0;
                }
            }
            else if (l2_1 < 20501)
            {
                k1 = 10;
            }
            else if (l2_1 <= 25000)
            {
                k1 = (25500 - l2_1) / 500;
            }
            else
            {
                k1 = 0;
            }
            // Multiplying the count by 0.0325 turns it into a fraction, so 10 becomes 0.325 and 5
            // becomes 0.1625.
            k1 = setFloat("fFMDCR_9210", (float)(k1 * 0.0325));
            // The scaled value is left-padded with four zeros and cut to its last four characters,
            // so a converted 163 prints as .0163.
            string s1_10 = "0000" + Utilities.floatToLong(k1 * 10000);
            s1_10 = s1_10.Substring((s1_10.Length - 4));
            setString("sFMDCR_0210", "." + s1_10);
            long k2 = setLong("mFMDCR_0220", (l2_2 * k1));

            long s2_1 = getLong("mFMDCR_0230");
            long s2_2 = getLong("mFMDCR_0240");
            long s2_3 = setLong("mFMDCR_0250", (s2_1 - s2_2));

            long s3_1 = getLong("mFMDCR_0280");
            long s3_2 = getLong("mFMDCR_0290");
            long s3_3 = setLong("mFMDCR_0300", (s3_1 - s3_2));

            long s2_4 = 1500;
            // The shown limit is 0 when the difference is zero or less and 1500 otherwise; the
            // credit itself is the difference capped at 1500.
            setLong("mFMDCR_0260", (s2_3 <= 0 ? 0 : s2_4));

            long s3_4 = 1500;
            setLong("mFMDCR_0310", (s3_3 <= 0 ? 0 : s3_4));

            long s2_5 = setLong("mFMDCR_0270", Math.Min(s2_3, s2_4));
            long s3_5 = setLong("mFMDCR_0320", Math.Min(s3_3, s3_4));

            long s4 = setLong("mFMDCR_0330", (s2_5 + s3_5));

            long s5 = getLong("mFMDCR_0340");
            long s6 = setLong("mFMDCR_0455", getLongTotal("mFMDCR_", "0390,0440,0445,0450"));

            long s91 = getLong("mFMDCR_0490");
            long s92 = getLong("mFMDCR_0500");
            long s93 = setLong("mFMDCR_0510", (s91 - s92));
            long ss32_1 = getLong("mFMD05_0580");
            long ss32_2 = getLong("mFMD05_0775");
            // The cap is 10000 for FS2 and 5000 otherwise. It is further limited by mFMD05_0775
            // when PMD505 is set, or by mFMD05_0580 when it is not.
            long s32_3 = setLong("mFMDCR_0520", Math.Min((B("rbF1040_FS2") ? 10000 : 5000), (B("PMD505") ? ss32_2 : ss32_1)));
            long l5_1 = setLong("mFMDCR_0530", Math.Min(s93, s32_3));
            long l5_2 = setLong("mFMDCR_0540", (s93 - l5_1));

            long l6 = setLong("mFMDCR_0580", l1_3);
            long l7 = setLong("mFMDCR_0590", k2);
            long l8 = setLong("mFMDCR_0600", s4);
            long l9 = setLong("mFMDCR_0610", s5);
            long l10 = setLong("mFMDCR_0620", s6);
            long l11 = setLong("mFMDCR_0630", l5_1);
            long l12 = getLong("mFMDCR_0650");
            long l13 = setLong("mFMDCR_0660", l6 + l7 + l8 + l9 + l10 + l11 + l12);

            long s125 = getLong("mFMDCR_0670");
            long s126 = getLong("mFMDCR_0680");
            long s127 = setLong("mFMDCR_0685", getLong("mFMD50_1530"));
            long s128 = getLong("mFMDCR_0690");
            long s129 = getLong("mFMDCR_9010");
            long s1210 = setLong("mFMDCR_0700", s125 + s126 + s127 + s128 + s129);

            // The group is re-read and summed without mFMDCR_9010, which writes mFMDCR_0700 again;
            // this second sum, ss695, is the value used for the flag and passed on.
            long ss691 = getLong("mFMDCR_0670");
            long ss692 = getLong("mFMDCR_0680");
            long ss693 = getLong("mFMDCR_0685");
            long ss694 = getLong("mFMDCR_0690");
            long ss695 = setLong("mFMDCR_0700", ss691 + ss692 + ss693 + ss694);

            // PMDCR is false only when both totals are zero or less.
            setBoolean("PMDCR", ((l13 <= 0 & ss695 <= 0) ? false : true));

            if (B("PMD505"))
            {
                setLong("mFMD05_0790", l13);
                setLong("mFMD05_0850", ss695);
            }
            else
            {
                setLong("mFMD05_0595", l13);
                setLong("mFMD05_0680", ss695);
            }
        }
    }
}
