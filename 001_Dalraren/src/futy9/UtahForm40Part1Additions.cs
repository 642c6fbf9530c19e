using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40Part1Additions:TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes UT40A Part I - Additions to Income");
            
            setBoolean("rbFUTC40AP1", true);
            
            long tmp = setLong("mFUT40_0570", getLongTotal("mFUT40_", "0360,0390,0665,0685"));
            setBoolean("PUTC40AP1", tmp != 0 ? true : false );
        }
    }
}
