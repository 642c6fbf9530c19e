/*
 * Computes the Montana geothermal system credit from two difference lines, the first capped at
 * 1500, and sets PMTEA when the capped line and the second difference sum to a positive value.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class GeothermalSystemCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Geothermal System Credit");
            setBoolean("rbFMTENRGA", true);

            long mFMTEA_0025 = getLong("mFMTEA_0025");
            long mFMTEA_0030 = getLong("mFMTEA_0030");
            long mFMTEA_0035 = nsetLong("mFMTEA_0035",
                                            mFMTEA_0025 - mFMTEA_0030);

            long mFMTEA_0040 = nsetLong("mFMTEA_0040",
                                         Math.Min(mFMTEA_0035, 1500L));

            long mFMTEA_0045 = getLong("mFMTEA_0045");
            long mFMTEA_0050 = getLong("mFMTEA_0050");
            long mFMTEA_0055 = nsetLong("mFMTEA_0055",
                                        mFMTEA_0045 - mFMTEA_0050);

            setBoolean("PMTEA", mFMTEA_0040 + mFMTEA_0055 > 0);        

            setBoolean("rbFMT2ASCH5", true);
           
        }
    }
}
