/*
 * Computes the Utah 40C amount mFUT40_0580 and sets PUT40C only when that amount is positive. 0475
 * adds 0465 to two capped amounts, each the smaller of a fixed amount and 6% of mFUT40_0620 or
 * mFUT40_0630. From 0475 the code subtracts 2.5% of the income above a status threshold.
 * UtahForm40 resets these same fields when rbFUTC40C is false.
 */
using System;
using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40C:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes");
            
            setBoolean("rbFUTTC40C", true);
            
            
            {
                setBoolean("rbFUT40_0315F32", B("rbF1040_0772"));
                setBoolean("rbFUT40_0315F33", B("rbF1040_0776"));
                long fut0315F34 = setLong("mFUT40_0315F34", ((B("")?1:0) + (B("")?1:0)));
                long fut0465 = setLong("mFUT40_0465", 450 * fut0315F34);
                long fut0325F1L12 = setLong("mFUT40_0325F1L12", B("")?288:0);
                long fut0325F13L12 = setLong("mFUT40_0325F13L12", B("")?288:0);
                long utVar = getLong("mFUT40_0620");
                long fut0630 = getLong("mFUT40_0630");
                long utVar1 = setLong("mFUT40_0325F49L12", utVar * 0.06);
                long fut0325F61L12 = setLong("mFUT40_0325F61L12", fut0630 * 0.06);
                long fut0330F01L12 = setLong("mFUT40_0330F01L12", System.Math.Min(fut0325F1L12, utVar1));
                long fut0330F13L12 = setLong("mFUT40_0330F13L12", System.Math.Min(fut0325F13L12, fut0325F61L12));
                long fut0470 = setLong("mFUT40_0470", fut0330F01L12 + fut0330F13L12);
                long fut0475 = setLong("mFUT40_0475", fut0465 + fut0470);
                long fut0380 = setLong("mFUT40_0380", getLong("mFUT40_0380"));
                long fut0320F69L12 = setLong("mFUT40_0320F69L12", getLong("mF1040_0385"));
                // The income in 0330F37L12 is 0380 plus mF1040_0385.
                long fut0330F37L12 = setLong("mFUT40_0330F37L12", fut0380 + fut0320F69L12);
                // The threshold is 16000 for status D, 25000 for status A, and 32000 otherwise.
                // 2.5% of the excess is subtracted, e.g. 40000 - 32000 = 8000 gives 200.
                long fut0480 = setLong("mFUT40_0480", B("rbFUT40_0150CD")?16000:B("rbFUT40_0150CA")?25000:32000);
                long fut0485 = nsetLong("mFUT40_0485", fut0330F37L12 - fut0480);
                
                long fut0490 = setLong("mFUT40_0490", fut0485 * 0.025);
                long fut0580 = nsetLong("mFUT40_0580", fut0475 - fut0490);
                
                setBoolean("PUT40C", fut0580 > 0?true:false);
                
                addMsg("18.", fut0580);
            }
        }
    }
}
