using System;

namespace Dalraren.Kentucky
{
    public class ckywkshtde : Dalraren.@base.TaxCalculation
    {
        public override void  docalc()
        {
            addTitle("Kentucky Worksheet D");
            setBoolean("rbFKYWKSHTDE", true);
            setBoolean("PKYWD", isEmpty("sFKYWD_0010L35") ^ true);
            long line45 = getLong("mFKYWD_0045");
            long line50 = setLong("mFKYWD_0050", getLong("mFKY74_0870"));
            long line55 = setLong("mFKYWD_0055", Math.Min(line45, line50));
            setLong("mFKY74_0875", line55);
        }
    }
}
