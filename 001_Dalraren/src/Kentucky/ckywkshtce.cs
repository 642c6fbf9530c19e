using System;

namespace Dalraren.Kentucky
{
    public class ckywkshtce : Dalraren.@base.TaxCalculation
    {
        public override void  docalc()
        {
            addTitle("Kentucky Worksheet C");
            setBoolean("rbFKYWKSHTCE", true);
            setBoolean("PKYWC", isEmpty("sFKYWC_0010L35") ^ true);
            long line75 = setLong("mFKYWC_0075", getLong("mFKY74_0415") + getLong("mFKY74_0410"));
            long line80 = getLong("mFKYWC_0080");
            long line85 = nsetLong("mFKYWC_0085", line75 - line80);
            long line90 = setLong("mFKYWC_0090", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), line75));
            long line95 = setLong("mFKYWC_0095", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), line85));
            long line100 = nsetLong("mFKYWC_0100", line90 - line95);
            long line105 = getLong("mFKYWC_0105");
            // For example, a difference of 120 with 90 entered posts 90.
            long line110 = setLong("mFKYWC_0110", Math.Min(line100, line105));
            setLong("mFKY74_0805", line110);
        }
    }
}
