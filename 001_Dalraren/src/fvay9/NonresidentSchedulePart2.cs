/*
 * Totals mFVAPY_0146, 0149 and 0152 into 0154, and 0145, 0148 and 0151 into 0153. It posts them to
 * mFVA60_0390 and mFVA60_0385, and sets PVANPYP2 when either total is positive.
 */
using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedulePart2 : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVANPYP2",true);

            long wFVAPY_0154 = setLong("mFVAPY_0154",getLongTotal("mFVAPY_","0146,0149,0152"));
            long wFVAPY_0153 = setLong("mFVAPY_0153",getLongTotal("mFVAPY_","0145,0148,0151"));
            setBoolean("PVANPYP2",((wFVAPY_0154>0 || wFVAPY_0153>0)));
            setLong("mFVA60_0390",wFVAPY_0154);
            setLong("mFVA60_0385",wFVAPY_0153);

            setBoolean("PVAPY",(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")||B("PVANPYP4")||B("PVANPYP5")||B("PVANPYP6")));
        }
    }
}
