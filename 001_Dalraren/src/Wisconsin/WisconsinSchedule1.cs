/*
 * Adds the three mFSCHA amounts, subtracts mFWI01_0710 and applies a fixed 5% rate. For example,
 * 3,000 + 1,000 + 500 − 2,000 = 2,500, which gives 125. The result is copied to mFWI01_0400 and
 * turns on PWIS1 when it is above zero.
 */
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
    public class WisconsinSchedule1 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Wisconsin Schedule 1");
            setBoolean("rbFWISCH1", true);
            long itemp1 = setLong("mFWIS1_1550", getLong("mFSCHA_0080"));
            long itemp2 = setLong("mFWIS1_1600", getLong("mFSCHA_0290"));
            long itemp3 = setLong("mFWIS1_1610", getLong("mFSCHA_0380"));
            long itemp4 = setLong("mFWIS1_1650", itemp1 + itemp2 + itemp3);
            long itemp5 = setLong("mFWIS1_1660", getLong("mFWI01_0710"));
            long itemp6 = nsetLong("mFWIS1_1670", itemp4 - itemp5);
            double rate = setDouble("fFWIS1_9000", 0.05);
            long itemp7 = setLong("mFWIS1_1680", (itemp6 * rate));
            setLong("mFWI01_0400", itemp7);
            setBoolean("PWIS1", (itemp7 > 0L));
        }
    }
}
