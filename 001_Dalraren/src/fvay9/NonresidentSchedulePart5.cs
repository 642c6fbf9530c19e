/*
 * Sums mFVAPY_0097, 0100 and 0101 into 0102 and posts it to mFVA60_0505. It sets PVANPYP5 when the
 * sum is positive and recomputes PVAPY from all six part flags.
 */
using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedulePart5 : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVANPYP5",true);

            long wFVAPY_0097 = getLong("mFVAPY_0097"); 
            long wFVAPY_0100 = getLong("mFVAPY_0100");
            long wFVAPY_0101 = getLong("mFVAPY_0101");

            long wFVAPY_0102 = setLong("mFVAPY_0102",wFVAPY_0097 + wFVAPY_0100 + wFVAPY_0101);
            setLong("mFVA60_0505",wFVAPY_0102);

            setBoolean("PVANPYP5",(wFVAPY_0102>0));

            setBoolean("PVAPY",(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")||B("PVANPYP4")||B("PVANPYP5")||B("PVANPYP6")));
        }
    }
}
