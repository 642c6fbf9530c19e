using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class AlternativeFuelCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Alternative Fuel Credit");
            setBoolean("rbFMTAFCR", true);

            long mFMTAC_0040 = setLong("mFMTAC_0040", getLong("mFMTAC_0035") / 2);
            long mFMTAC_0045 = setLong("mFMTAC_0045", (getLong("mFMTAC_0025")) > 10000 ? 1000 : 500);
            long mFMTAC_0050 = setLong("mFMTAC_0050", Math.Min(mFMTAC_0040, mFMTAC_0045));
            long mFMTAC_0055 = setLong("mFMTAC_0055", mFMTAC_0050);

            setBoolean("PMTAC", mFMTAC_0055 > 0);
            setBoolean("rbFMT2ASCH5", true);
        }
    }
}
