using Dalraren.@base;
namespace Dalraren.futy9
{
    public class UtahForm40Part5RefundableCredits:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes UT40A Part 5 - Refundable Credits");
            
            setBoolean("rbFUTC40AP5", true);
            
            long tmp = setLong("mFUT40_0590", getLongTotal("mFUT40_", "0495,0505,0510,0515"));
            setBoolean("PUTC40AP5", tmp != 0 ? true : false);
        }
    }
}
