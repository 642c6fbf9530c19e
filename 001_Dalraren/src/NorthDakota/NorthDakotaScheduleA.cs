/*
 * Stores the getLongTotal result for prefix mFNDSA_ and codes 9010, 9015 and 0020 in mFNDSA_0025,
 * sets PNDSA when it is nonzero, and copies it to mFND01_0415 for NorthDakotaReturn.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class NorthDakotaScheduleA : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("North Dakota State Taxes");
            setString("sFNDSA_0010", getString("rF1040_0060A"));
            setString("ssnFNDSA_0015", getString("ssnF1040_0010"));
            long total1 = setLong("mFNDSA_0025", getLongTotal("mFNDSA_", "9010,9015,0020"));
            setBoolean("PNDSA", (total1 != 0L) ? true : false);
            setBoolean("rbFND01_0305F8", true);
            setLong("mFND01_0415", total1);
        }
    }
}
