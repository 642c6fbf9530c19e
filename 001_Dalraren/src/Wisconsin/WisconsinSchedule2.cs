/*
 * Builds two parallel columns. One uses mF1040_TEI with the mFSCHSE amounts and the other uses
 * mF1040_SEI with the mFSCHSES amounts. Each column takes the income less those two amounts, adds
 * them back, then subtracts its own reductions. The smaller column, capped at 16,000, is
 * multiplied by 3%. The product is capped at 480 and written to mFWI01_0450.
 */
using Dalraren.@base;
using System;

namespace Dalraren.Wisconsin
{
    public class WisconsinSchedule2 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Wisconsin Schedule 2");
            setBoolean("rbFWISCH2", true);
            long itemp1 = setLong("mFWIS1_1690", getLong("mF1040_TEI") - getLong("mFSCHSE_0030") - getLong("mFSCHSE_0040"));
            long itemp2 = setLong("mFWIS1_1740", getLong("mF1040_SEI") - getLong("mFSCHSES_0030") - getLong("mFSCHSES_0040"));
            long itemp3 = setLong("mFWIS1_1700", getLong("mFSCHSE_0030") + getLong("mFSCHSE_0040"));
            long itemp4 = setLong("mFWIS1_1750", getLong("mFSCHSES_0030") + getLong("mFSCHSES_0040"));
            long itemp5 = setLong("mFWIS1_1710", itemp1 + itemp3);
            long itemp6 = setLong("mFWIS1_1760", itemp2 + itemp4);
            long itemp7 = setLong("mFWIS1_1720", getLong("mFWL25_0090") + getLong("mF1040_0624") + getLong("mF1040_0650"));
            long itemp8 = setLong("mFWIS1_1770", getLong("mFWL25_0092"));
            long itemp9 = nsetLong("mFWIS1_1730", itemp5 - itemp7);
            long itemp10 = nsetLong("mFWIS1_1780", itemp6 - itemp8);
            // Example: columns of 20,000 and 12,000 give 12,000, and 3% of that is 360. The 480
            // cap matches the 16,000 limit exactly, since 16,000 × 3% = 480.
            long itemp11 = setLong("mFWIS1_1790", Math.Min(16000L, Math.Min(itemp9, itemp10)));
            double rate = setDouble("fFWIS1_9010", 0.03);
            long itemp12 = setLong("mFWIS1_1800", Math.Min(480d, (rate * itemp11)));
            setLong("mFWI01_0450", itemp12);
            // Schedule 1 also writes PWIS1 from its own result, so the flag ends up holding
            // whichever of the two schedules is computed later.
            setBoolean("PWIS1", (itemp12 > 0L));
        }
    }
}
