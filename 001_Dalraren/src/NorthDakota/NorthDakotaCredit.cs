/*
 * Fills the mFNDCR fields with the name and SSN from the federal form. It turns mFNDCR_0030 into a
 * share of a total, written as a percentage with four implied decimals, and applies that share to
 * the tax in mFND01_0425. The result is limited by a figure derived from mFNDCR_0060 and lands in
 * mFND01_0435, replacing the copy NorthDakotaReturn put there before calling this class. PNDCR
 * records whether the result is above zero.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class NorthDakotaCredit : TaxCalculation
    {
        public override void docalc()
        {
            setString("sFNDCR_0010", getString("rF1040_0060A"));
            setString("ssnFNDCR_0015", getString("ssnF1040_0010"));
            addTitle("North Dakota State Taxes");
            setBoolean("rbFND01_0305F5", true);
            long line25 = setLong("mFNDCR_0025", getLong("mFND01_0350"));
            long line30 = getLong("mFNDCR_0030");
            long line35 = setLong("mFNDCR_0035", line30);
            long line40;
            if (B(""))
            {
                line40 = setLong("mFNDCR_0040", getLong("mFNDNR_0175"));
            }
            else
            {
                line40 = setLong("mFNDCR_0040", getLong("mFND01_0350") - getLong("mFND01_0375"));
            }

            // Percentage scaled by 10000: line35 of 3000 over line40 of 12000 gives 2500, that is
            // 25.00%.
            long line45 = setLong("mFNDCR_0045L5", (10000d * line35) / line40);
            long line50 = setLong("mFNDCR_0050", getLong("mFND01_0425"));
            // Undoes the scaling: line50 of 800 times 2500 over 10000 gives 200.
            long line55 = setLong("mFNDCR_0055", ((line50 * line45) / 10000d));
            long line60 = getLong("mFNDCR_0060");
            // Each path sets every field from mFNDCR_0065 to mFNDCR_0085, writing zero to the ones
            // it does not use.
            if (B(""))
            {
                long line65 = setLong("mFNDCR_0065", 0L);
                long line70 = setLong("mFNDCR_0070", line30);
                long line75 = setLong("mFNDCR_0075L5", (10000d * line35) / line70);
                long line80 = setLong("mFNDCR_0080", ((line60 * line75) / 10000d));
                long line85 = setLong("mFNDCR_0085", java.lang.Math.min(line55, line80));
                setBoolean("PNDCR", line85 > 0L);
                setLong("mFND01_0435", line85);
            }
            else
            {
                long line65 = setLong("mFNDCR_0065", java.lang.Math.min(line55, line60));
                long line70 = setLong("mFNDCR_0070", 0L);
                long line75 = setLong("mFNDCR_0075L5", 0L);
                long line80 = setLong("mFNDCR_0080", 0L);
                long line85 = setLong("mFNDCR_0085", 0L);
                setBoolean("PNDCR", line65 > 0L);
                setLong("mFND01_0435", line65);
            }
        }
    }
}
