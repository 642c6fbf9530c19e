/*
 * Computes a capped amount from a count of filled sFVAPY entries and a federal figure, posts it to
 * mFVA60_0475 for CreditSchedule, and sets PVANPYP3 when the amount is positive.
 */
using System;

using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedulePart3 : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVANPYP3",true);

            long wFVAPY_0083  = setLong("mFVAPY_0083",getLongTotal("mFVAPY_","0060,0063,0066,0069"));
            // Counts how many of the four sFVAPY entries are non-null, giving a value from 0 to 4.
            long wFVAPY_0071  = setLong("mFVAPY_0071",
                            (isNull("sFVAPY_0058L25")?0:1)+
                            (isNull("sFVAPY_0061L25")?0:1)+
                            (isNull("sFVAPY_0064L25")?0:1)+
                            (isNull("sFVAPY_0067L25")?0:1));
            // 0072 is zero when both the 0060–0069 total and the count are zero. Otherwise it
            // takes mFVA60_0305F10L2.
            long wFVAPY_0072  = setLong("mFVAPY_0072",(wFVAPY_0083==0&&wFVAPY_0071==0)?0:getLong("mFVA60_0305F10L2"));
            long wFVAPY_0073  = setLong("mFVAPY_0073",wFVAPY_0072*300);
            long wFVAPY_0074  = setLong("mFVAPY_0074",getLong("mF1040_1180"));
            long wFVAPY_0075  = setLong("mFVAPY_0075",wFVAPY_0074*0.2);
            // The larger of 300 per 0072 and 20 percent of mF1040_1180 is used, then capped by
            // mFVA60_0445. For example, 0072 = 2 and 1180 = 4000 give the larger of 600 and 800,
            // which is 800.
            long wFVAPY_0076  = setLong("mFVAPY_0076",Math.Max(wFVAPY_0073,wFVAPY_0075));
            long wFVAPY_0077  = setLong("mFVAPY_0077",Math.Min(wFVAPY_0076,getLong("mFVA60_0445")));
            setLong("mFVA60_0475",wFVAPY_0077);
            setBoolean("PVANPYP3",(wFVAPY_0077>0));

            setBoolean("PVAPY",(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")||B("PVANPYP4")||B("PVANPYP5")||B("PVANPYP6")));
        }
    }
}
