/*
 * Stores the getLongTotal result for prefix mFNDTC_ over its twelve listed codes in mFNDTC_9010
 * and sets PNDTC when it is nonzero. It also copies the result to mFND01_0450, which
 * NorthDakotaReturn repeats into mFND01_0460 when PNDTC is set.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class NorthDakotaTaxCredits : TaxCalculation
    {
        public override void docalc()
        {
            setString("sFNDTC_0010", getString("rF1040_0060A"));
            setString("ssnFNDTC_0015", getString("ssnF1040_0010"));
            addTitle("North Dakota State Taxes");
            long line9010 = setLong("mFNDTC_9010", getLongTotal("mFNDTC_", "9020,9025,0020,0025,9000,0030,0035,0040,0055,0070,0080,0085"));
            setBoolean("PNDTC", (line9010 != 0L) ? true : false);
            setBoolean("rbFND01_0305F9", true);
            setLong("mFND01_0450", line9010);
        }
    }
}
