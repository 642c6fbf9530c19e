/*
 * Computes the Utah 40B ratio and the tax it applies to. mFUT40_0870 is the sum of fifteen Utah
 * lines minus the sum of thirteen others. mFUT40_0690 is mF1040_0600 minus thirteen federal fields
 * and mFUT40_0885. Their quotient, floored, becomes fFUT40_0370. That ratio scales mFUT40_0760
 * into mFUT40_0415, which UtahForm40 copies into mFUT40_0435.
 */
using System;
using Dalraren.@base;
namespace Dalraren.futy9
{
    public class UtahForm40B:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes");
            
            setBoolean("rbFUTTC40B", true);
            
            long fut0805 = setLong("mFUT40_0805", getLongTotal("mFUT40_", "0525,0530,0535,0540,0600,0605,0610,0650,0680,0775,0780,0785,0790,0795,0800"));
            long fut0600 = getLong("mF1040_0600");
            long fut0865 = setLong("mFUT40_0865", getLongTotal("mFUT40_", "0810,0695,0830,0835,0840,0850,0845,0855,0860,0815,0820,0825,0890"));
            
            long fut9310 = setLong("mFUT40_9310", getLong("mF1040_0623") + getLong("mF1040_0624") + getLong("mF1040_0635") + getLong("mF1040_0637") + getLong("mF1040_0640") + getLong("mF1040_0650") + getLong("mF1040_0670") + getLong("mF1040_0680") + getLong("mF1040_0697") + getLong("mF1040_0700") + getLong("mF1040_0702") + getLong("mF1040_0705") + getLong("mF1040_0710") + getLong("mFUT40_0885"));
            
            
            long fut0870 = setLong("mFUT40_0870", fut0805 - fut0865);
            long fut0690 = setLong("mFUT40_0690", fut0600 - fut9310);
            
            double tiRatioA = setDouble("fFUT40_0370", Math.Floor(fut0870 * (1.0)/fut0690));
            // The ratio times 10000 is also stored, floored, in mFUT40_0320F55L4.
            setLong("mFUT40_0320F55L4", Math.Floor(tiRatioA * 10000));
            
            long fut0925 = setLong("mFUT40_0925", getLong("mFUT40_0760"));
            long fut0415temp = setLong("mFUT40_0415", fut0925 * tiRatioA);
            
            setBoolean("PUT40B", true);
            
            // The two inputs of the ratio, 0870 and 0690, are reported as messages.
            addMsg("32a.", fut0870);
            addMsg("32b.", fut0690);
            
            setString("sFUT40_0310F50L6", DATER("dFUT40_9310F50L6"));
            setString("sFUT40_0310F56L6", DATER("dFUT40_9310F56L6"));
        }
    }
}
