/*
 * Adds 0104 and 0106 into 0119, then adds 0121, 0123, 0126, 0128 and 0130 to get 0131, then adds
 * 0132 to get 0133. It posts 0133 to mFVA60_0515 and sets PVANPYP6 when 0133 is positive.
 */
using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedulePart6 : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFVANPYP6",true);

            long wFVAPY_0119 = setLong("mFVAPY_0119",getLongTotal("mFVAPY_","0104,0106"));
            long wFVAPY_0131 = setLong("mFVAPY_0131",wFVAPY_0119 + getLongTotal("mFVAPY_","0121,0123,0126,0128,0130"));
            long wFVAPY_0132 = getLong("mFVAPY_0132");
            long wFVAPY_0133 = setLong("mFVAPY_0133",wFVAPY_0131 + wFVAPY_0132);
            setLong("mFVA60_0515",wFVAPY_0133);

            setBoolean("PVANPYP6",(wFVAPY_0133>0));

            setBoolean("PVAPY",(B("PVANPYP1")||B("PVANPYP2")||B("PVANPYP3")||B("PVANPYP4")||B("PVANPYP5")||B("PVANPYP6")));
        }
    }
}
