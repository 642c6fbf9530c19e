/*
 * Totals the ten entered mFWICR amounts from 0100 to 0190 into mFWICR_0200 and the three from 0210
 * to 0230 into mFWICR_0240. Each total is copied onto its mFWI01 field. The entered amounts are
 * only read and are not checked.
 */
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleCR : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Wisconsin Schedule CR");
            setBoolean("rbFWISCHCR", true);
            long itemp1 = getLong("mFWICR_0100");
            long itemp2 = getLong("mFWICR_0110");
            long itemp3 = getLong("mFWICR_0120");
            long itemp4 = getLong("mFWICR_0130");
            long itemp5 = getLong("mFWICR_0140");
            long itemp6 = getLong("mFWICR_0150");
            long itemp7 = getLong("mFWICR_0160");
            long itemp8 = getLong("mFWICR_0170");
            long itemp9 = getLong("mFWICR_0180");
            long itemp10 = getLong("mFWICR_0190");
            long itemp11 = setLong("mFWICR_0200", itemp1 + itemp2 + itemp3 + itemp4 + itemp5 + itemp6 + itemp7 + itemp8 + itemp9 + itemp10);
            setLong("mFWI01_0830", itemp11);
            long itemp12 = getLong("mFWICR_0210");
            long itemp13 = getLong("mFWICR_0220");
            long itemp14 = getLong("mFWICR_0230");
            long itemp15 = setLong("mFWICR_0240", itemp12 + itemp13 + itemp14);
            setLong("mFWI01_0845", itemp15);
            // PWICR is true unless both totals are exactly zero. A negative total, such as 0 and
            // −50, still sets it.
            setBoolean("PWICR", (((((((itemp11 == 0L && itemp15 == 0L))) ? 0 : 1)) != 0)));
        }
    }
}
