/*
 * Computes the credit for tax paid to another state and files it in the first credit slot whose
 * code field holds 17. The ratio of mFUT40_0615 to mFUT40_0195, or 0 when 0195 is zero, is capped
 * at 1 and applied to mFUT40_0405. The credit is the smaller of that result and mFUT40_0640.
 * PUT40S is set only when the credit is positive.
 */
using System;
using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40OtherStateCredit:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes");
            
            setBoolean("rbFUTTC40S", true);
            
            long fut0615 = getLong("mFUT40_0615");
            long fut0195 = setLong("mFUT40_0195", getLong("mFUT40_0195"));
            
            
            
            double fut0625 = setDouble("fFUT40_0625", fut0195 != 0?(double) fut0615 / (double) fut0195:0.0);
            // The ratio is scaled by 10000 with 0.5 added, e.g. 0.25 gives 2500.5.
            setLong("mFUT40_0625", fut0625 * 10000 + 0.5);
            
            
            long utVar = setLong("mFUT40_0405", getLong("mFUT40_0405"));
            // Example: with 0405 = 4000 and a ratio of 0.25 the amount is 1000, and with 0640 =
            // 800 the credit is 800.
            long fut0635 = setLong("mFUT40_0635", utVar * (fut0625 > 1?1:fut0625));
            //calc credit for taxes paid
            long fut0640 = getLong("mFUT40_0640");
            long fut0645 = nsetLong("mFUT40_0645", System.Math.Min(fut0635, fut0640));
            
            if (fut0645 > 0)
            {
                // The six code fields are checked in order, and only the first match receives the
                // credit. With no match, 0735 gets the credit and its code field 0310F66L2 is set
                // to 17, replacing whatever both held.
                if (getLong("mFUT40_0310F66L2") == 17)
                {
                    setLong("mFUT40_0735", fut0645);
                }
                else if (getLong("mFUT40_0310F68L2") == 17)
                {
                    setLong("mFUT40_0740", fut0645);
                }
                else if (getLong("mFUT40_0310F70L2") == 17)
                {
                    setLong("mFUT40_0745", fut0645);
                }
                else if (getLong("mFUT40_0310F72L2") == 17)
                {
                    setLong("mFUT40_0750", fut0645);
                }
                else if (getLong("mFUT40_0310F74L2") == 17)
                {
                    setLong("mFUT40_0755", fut0645);
                }
                else if (getLong("mFUT40_0310F76L2") == 17)
                {
                    setLong("mFUT40_0760", fut0645);
                }
                else
                {
                    setLong("mFUT40_0735", fut0645);
                    setLong("mFUT40_0310F66L2", 17);
                }
            }
            
            setBoolean("PUT40S", (fut0645 > 0?true:false));
            if (fut0645 == 0)
            {
                // A zero credit clears 0620, 0630, 0635 and 0625.
                setLong("mFUT40_0620", 0);
                setLong("mFUT40_0630", 0);
                setLong("mFUT40_0635", 0);
                setLong("mFUT40_0625", 0);
            }
            addMsg("7. Credit for taxes from another state", fut0645);
        }
    }
}
