using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class ElderlyCareCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Elderly Care Credit");
            setBoolean("rbFMTECC", true);

            long mFMTEL_0030 = getLong("mFMTEL_0030");
            long mFMTEL_0035 = setLong("mFMTEL_0035", getLong("mFMT02_0560"));

            // Rates step down by 10 for married filers or 5 for others across each 2000 band.
            // Income of 25000 or less gets the top rate, 25001 falls in the below-27000 band, and
            // 55000 or more gets 0.
            long mFMTEL_0040 = setLong("mFMTEL_0040",
                (B("rbF1040_MARS")) || (B("rbF1040_MARJS")) ?
                 (mFMTEL_0035 <= 25000 ? 300 :
                  mFMTEL_0035 < 27000 ? 290 :
                  mFMTEL_0035 < 29000 ? 280 :
                  mFMTEL_0035 < 31000 ? 270 :
                  mFMTEL_0035 < 33000 ? 260 :
                  mFMTEL_0035 < 35000 ? 250 :
                  mFMTEL_0035 < 37000 ? 240 :
                  mFMTEL_0035 < 39000 ? 230 :
                  mFMTEL_0035 < 41000 ? 220 :
                  mFMTEL_0035 < 43000 ? 210 :
                  mFMTEL_0035 < 55000 ? 200 : 0) :
               (mFMTEL_0035 <= 25000 ? 150 :
                mFMTEL_0035 < 27000 ? 145 :
                mFMTEL_0035 < 29000 ? 140 :
                mFMTEL_0035 < 31000 ? 135 :
                mFMTEL_0035 < 33000 ? 130 :
                mFMTEL_0035 < 35000 ? 125 :
                mFMTEL_0035 < 37000 ? 120 :
                mFMTEL_0035 < 39000 ? 115 :
                mFMTEL_0035 < 41000 ? 110 :
                mFMTEL_0035 < 43000 ? 105 :
                mFMTEL_0035 < 55000 ? 100 : 0));

            long mFMTEL_0045 = setLong("mFMTEL_0045", mFMTEL_0030 * mFMTEL_0040 / 1000f);
            long mFMTEL_0050 = setLong("mFMTEL_0050", !B("rbF1040_MARS") && !B("rbF1040_MARJS") ?
                                                        (long)25000 :
                                                        (long)50000);

            long mFMTEL_0055 = nsetLong("mFMTEL_0055", mFMTEL_0035 - mFMTEL_0050);

            long mFMTEL_0060 = nsetLong("mFMTEL_0060", mFMTEL_0045 - mFMTEL_0055);

            long mFMTEL_0065 = setLong("mFMTEL_0065", Math.Min(
                (!B("rbF1040_MARS") && !B("rbF1040_MARJS") ? (long)2500 :
                                                                (long)5000),
                                                                mFMTEL_0060));

            setBoolean("PMTEL", mFMTEL_0065 > 0);
            setBoolean("rbFMT2ASCH5", true);

       }
    }
}
