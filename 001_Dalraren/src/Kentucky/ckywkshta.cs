using System;

namespace Dalraren.Kentucky
{
    public class ckywkshta : Dalraren.@base.TaxCalculation
    {
        public override void  docalc()
        {
            addTitle("Kentucky Worksheet A");
            setBoolean("rbFKYWKSHTA", true);
            setString("ssnFKYWA_0010", getString("ssnF1040_0010"));
            setString("sFKYWA_0015", getString("rF1040_9000"));
            setBoolean("PKYWA", isEmpty("stateFKYWA_0020") ^ true);
            long line25 = setLong("mFKYWA_0025", getLong("mFKY74_0415") + getLong("mFKY74_0410"));
            long line30 = getLong("mFKYWA_0030");
            long line35 = setLong("mFKYWA_0035", line25 + line30);
            long line40 = getLong("mFKYWA_0040");
            long line45 = nsetLong("mFKYWA_0045", line35 - line40);
            long line50 = getLong("mFKYWA_0050");
            long line55 = nsetLong("mFKYWA_0055", line45 - line50);
            long line60 = setLong("mFKYWA_0060", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), line55));
            long line65 = setLong("mFKYWA_0065", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), line25));
            long line70 = nsetLong("mFKYWA_0070", line65 - line60);
            long line75 = getLong("mFKYWA_0075");
            long line80 = setLong("mFKYWA_0080", Math.Min(line70, line75));
            // This replaces the PKYWA value set from the state field above, so the page is marked
            // present only when line80 is nonzero.
            setBoolean("PKYWA", (line80 == 0 ? 0 : 1) != 0);
            setLong("mFKY74_0680", line80);
        }
    }
}
