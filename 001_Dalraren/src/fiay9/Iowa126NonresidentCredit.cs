/*
 * Computes the Iowa 126 credit as two parallel calculations. Each one sums a set of income lines,
 * subtracts a set of adjustment lines, and takes the result as a percentage of an Iowa 1040
 * amount. It then applies the complementary percentage to the difference of two other Iowa 1040
 * fields. The first calculation runs only when its flag test holds and feeds mFIA40S_0355; the
 * second always runs and feeds mFIA40_0605. Percentages are kept as floats and are also stored,
 * scaled by 100, in the L5/L4 fields.
 */
using Dalraren.@base;
namespace Dalraren.fiay9
{

    public class Iowa126NonresidentCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("IA 126 Iowa Nonresident and Part-year Resident Credit");
            this.setBoolean("rbFIA126", true);
            // Starts at zero, so mFIA40S_0355 receives 0 when the first calculation is skipped.
            long line1880 = 0L;
            long line1665;
            long line1670;
            long line1675;
            long line1680;
            float line1655;
            float line1660;
            if (this.B(""))
            {
                // The fourteen entries 1720–1785, less the nine entries 1795–1835 on the next
                // line.
                long line1790 = this.setLong("mFIA26_1790", this.getLongTotal("mFIA26_", "1720,1725,1730,1735,1740,1745,1750,1755,1760,1765,1770,1775,1780,1785"));
                long line1840 = this.setLong("mFIA26_1840", this.getLongTotal("mFIA26_", "1795,1800,1805,1810,1815,1820,1825,1830,1835"));
                long line1845 = this.setLong("mFIA26_1845", line1790 - line1840);
                long line1850 = this.nsetLong("mFIA26_1850", this.getLong("mFIA40_0225"));
                float line1855;
                float line1860;
                long line1865;
                long line1870;
                long line1875;
                // A zero base would be a divisor of zero, and a negative difference is not used,
                // so in both cases every line of this calculation is set to zero.
                if (line1850 == 0L || line1845 < 0L)
                {
                    line1855 = this.setFloat("fFIA26_91855", 0f);
                    this.setLong("mFIA26_1855L5", 0L);
                    line1860 = this.setFloat("fFIA26_91860", 0f);
                    this.setLong("mFIA26_1860L5", 0L);
                    line1865 = this.setLong("mFIA26_1865", 0L);
                    line1870 = this.setLong("mFIA26_1870", 0L);
                    line1875 = this.setLong("mFIA26_1875", 0L);
                    line1880 = this.setLong("mFIA26_1880", 0L);
                }
                else
                {
                    // Percentage of the base; for example 30000 of 120000 gives 25, which the L5
                    // field holds scaled by 100 as 2500.
                    line1855 = this.setFloat("fFIA26_91855", (float)((float)line1845 * 100.0 / (float)line1850));
                    this.setLong("mFIA26_1855L5", line1855 * 100f);
                    // The complement, 75 in that example.
                    line1860 = this.setFloat("fFIA26_91860", (float)(100.0 - line1855));
                    this.setLong("mFIA26_1860L5", line1860 * 100f);
                    line1865 = this.setLong("mFIA26_1865", this.getLong("mFIA40_0310"));
                    line1870 = this.setLong("mFIA26_1870", this.getLong("mFIA40_0345"));
                    line1875 = this.setLong("mFIA26_1875", line1865 - line1870);
                    // Applies the complement to the difference; for example 4000 × 75 / 100 =
                    // 3000, computed in double before setLong.
                    line1880 = this.setLong("mFIA26_1880", line1875 * line1860 / 100.0);
                }
            }
            else
            {
                this.setLong("mFIA26_1855L5", 0L);
                this.setLong("mFIA26_1855L5", 0L);
            }
            // The same steps for the calculation that always runs, using entries 1520–1585,
            // entries 1595–1635 and the base mFIA40_0475.
            long line1590 = this.setLong("mFIA26_1590", this.getLongTotal("mFIA26_", "1520,1525,1530,1535,1540,1545,1550,1555,1560,1565,1570,1575,1580,1585"));
            long line1640 = this.setLong("mFIA26_1640", this.getLongTotal("mFIA26_", "1595,1600,1605,1610,1615,1620,1625,1630,1635"));
            long line1645 = this.setLong("mFIA26_1645", line1590 - line1640);
            long line1650 = this.nsetLong("mFIA26_1650", this.getLong("mFIA40_0475"));
            if (line1650 == 0L || line1645 < 0L)
            {
                line1655 = this.setFloat("fFIA26_91655", 0f);
                this.setLong("mFIA26_1655L4", 0L);
                line1660 = this.setFloat("fFIA26_91660", 0f);
                this.setLong("mFIA26_1660L4", 0L);
                line1665 = this.setLong("mFIA26_1665", 0L);
                line1670 = this.setLong("mFIA26_1670", 0L);
                line1675 = this.setLong("mFIA26_1675", 0L);
                line1680 = this.setLong("mFIA26_1680", 0L);
            }
            else
            {
                line1655 = this.setFloat("fFIA26_91655", (float)((float)line1645 * 100.0 / (float)line1650));
                this.setLong("mFIA26_1655L4", line1655 * 100f);
                line1660 = this.setFloat("fFIA26_91660", (float)(100.0 - line1655));
                this.setLong("mFIA26_1660L4", line1660 * 100f);
                line1665 = this.setLong("mFIA26_1665", this.getLong("mFIA40_0560"));
                line1670 = this.setLong("mFIA26_1670", this.getLong("mFIA40_0595"));
                line1675 = this.setLong("mFIA26_1675", line1665 - line1670);
                line1680 = this.setLong("mFIA26_1680", line1675 * line1660 / 100.0);
            }
            this.setLong("mFIA40S_0355", line1880);
            this.setLong("mFIA40_0605", line1680);
            // The flag also turns on when line1645 is nonzero, even if both results are zero.
            this.setBoolean("PIA26", line1880 != 0L || line1680 != 0L || line1645 != 0L);
        }
    }
}
