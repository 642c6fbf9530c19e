using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40Part4RefundableCredits:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes UT40A Part 4 - Refundable Credits");
            
            setBoolean("rbFUTC40AP4", true);
            
            long tmp = setLong("mFUT40_0655", getLongTotal("mFUT40_", "0735,0740,0745,0750,0755"));
            setBoolean("PUTC40AP4", tmp != 0 ? true : false );
        }
    }
}
