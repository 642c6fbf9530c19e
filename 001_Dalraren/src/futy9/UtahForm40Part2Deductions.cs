using Dalraren.@base;

namespace Dalraren.futy9
{
    public class UtahForm40Part2Deductions : TaxCalculation
    {
        public override void  docalc()
        {
            
            addTitle("Utah State Taxes UT40A Part 2 - Other Deductions");
            
            setBoolean("rbFUTC40AP2", true);
            
            long tmp = setLong("mFUT40_0585", getLongTotal("mFUT40_", "0700,0705,0710,0715,0720,0725"));
            setBoolean("PUTC40AP2", tmp != 0 ? true : false );
        }
    }
}
