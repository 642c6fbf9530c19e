/*
 * Flags Form FEC and stores in mF1040_0379 the sum of mFFEC_0220_n for n = 0, 1, … until isNull is
 * true for rFFEC_0140_n, reading at most indices 0 through 10.
 */
using Dalraren.@base;
using Dalraren.Form1040Fec; 

namespace Dalraren.Form1040Fec
{
    public class Form1040FecCalc : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("Form FEC");
            setBoolean("rbF1040FEC", true);

            long fectotal = 0;
            int fecindex = 0;
            while (!isNull("rFFEC_0140_" + fecindex)) {
                fectotal += getLong("mFFEC_0220_" + fecindex);
                fecindex++;
                if (fecindex > 10) break;
            }
            setLong("mF1040_0379", fectotal);
            
        }       

    }
}
