using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class CollegeContributionCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana College Contribution Credit");
            setBoolean("rbFMTCC", true);

            long mFMTCC_0015 = getLong("mFMTCC_0015");

            long mFMTCC_0025 = setLong("mFMTCC_0025", Math.Min(500f, mFMTCC_0015 * 0.1f));

            setBoolean("PMTCC", mFMTCC_0025 > 0);

            setBoolean("rbFMT2ASCH5", true);

        }
    }
}
