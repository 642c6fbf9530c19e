using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

namespace Dalraren.Montana
{
    public class DependentCareCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Decpendent Care Assitance Credit");
            setBoolean("rbFMTDCAC", true);

            long mFMTDC_0010 = getLong("mFMTDC_0010");

            long mFMTDC_0015 = setLong("mFMTDC_0015", mFMTDC_0010 * 2500);

            long mFMTDC_0020 = getLong("mFMTDC_0020");

            long mFMTDC_0025 = setLong("mFMTDC_0025", mFMTDC_0020 * 0.15f);

            long mFMTDC_0030 = setLong("mFMTDC_0030", Math.Min(50000L, Math.Min(mFMTDC_0015, mFMTDC_0025)));

            long mFMTDC_0035 = setLong("mFMTDC_0035", mFMTDC_0030 / 10f);

            long mFMTDC_0040 = getLong("mFMTDC_0040");
            long mFMTDC_0045 = setLong("mFMTDC_0045", (mFMTDC_0035 + mFMTDC_0040));

            long mFMTDC_0050 = getLong("mFMTDC_0050");
            long mFMTDC_0055 = getLong("mFMTDC_0055");

            long mFMTDC_0060 = setLong("mFMTDC_0060", Math.Min(6300L, Utilities.floatToLong((float)mFMTDC_0050 / (float)mFMTDC_0055)));
            long mFMTDC_0065 = setLong("mFMTDC_0065", Math.Min(1575L, Utilities.floatToLong(mFMTDC_0060 * 0.25f)));

            long mFMTDC_0070 = setLong("mFMTDC_0070", mFMTDC_0055 * mFMTDC_0065);

            long mFMTDC_0075 = getLong("mFMTDC_0075");
            long mFMTDC_0080 = setLong("mFMTDC_0080", mFMTDC_0075 * 0.25f);

            long mFMTDC_0085 = setLong("mFMTDC_0085", (mFMTDC_0045 + mFMTDC_0070 + mFMTDC_0080));

            setBoolean("PMTDC", (mFMTDC_0085 > 0));
            setBoolean("rbFMT2ASCH5", true);
        }
    }
}
