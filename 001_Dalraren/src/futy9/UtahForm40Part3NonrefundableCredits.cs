using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40Part3NonrefundableCredits:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes UT40A Part 3 - Nonrefundable Credits");
            
            setBoolean("rbFUTC40AP3", true);
            
            long tmp = setLong("mFUT40_0920", getLongTotal("mFUT40_", "0895,0900,0905,0910,0915"));
            setBoolean("PUTC40AP3", tmp != 0 ? true : false );
        }
    }
}
