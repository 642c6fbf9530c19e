/*
 * Computes the Montana alternative energy systems credit worksheet. It marks the form as used,
 * derives three difference lines and one capped line from entered amounts, and sets PMTEB when
 * three of the derived credit lines sum to a positive value. Each derived value is returned for
 * the later steps and also written back under its own field name.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class AlternativeEnergySystemsCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Alternative Energy Systems Credit");
            setBoolean("rbFMTENRGB", true);
          
            long mFMTEB_0030 = getLong("mFMTEB_0030");
            long mFMTEB_0035 = getLong("mFMTEB_0035");
            long mFMTEB_0040 = nsetLong("mFMTEB_0040",
                                            mFMTEB_0030 - mFMTEB_0035);

            long mFMTEB_0045 = nsetLong("mFMTEB_0045",
                                         Math.Min(mFMTEB_0040, 500L));

            long mFMTEB_0050 = getLong("mFMTEB_0050");
            long mFMTEB_0055 = getLong("mFMTEB_0055");
            long mFMTEB_0060 = nsetLong("mFMTEB_0060",
                                        mFMTEB_0050 - mFMTEB_0055);

            long mFMTEB_0065 = getLong("mFMTEB_0065");
            long mFMTEB_0070 = setLong("mFMTEB_0070",
                                        Math.Min(mFMTEB_0065, 500L));

            long mFMTEB_0075 = getLong("mFMTEB_0075");
            long mFMTEB_0080 = getLong("mFMTEB_0080");
            long mFMTEB_0085 = setLong("mFMTEB_0085",
                                        mFMTEB_0075 - mFMTEB_0080);

            setBoolean("PMTEB", mFMTEB_0045 + mFMTEB_0060 + mFMTEB_0070 > 0);        

            setBoolean("rbFMT2ASCH5", true);

        }
    }
}
