/*
 * Adds the Schedule NPY title and sets both its selection flag and its page flag PVANPY to true.
 */
using Dalraren.@base;

namespace Dalraren.fvay9
{
    public class NonresidentSchedule : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Virginia State Taxes Schedule NPY");

            setBoolean("rbFVANPY",true);
            setBoolean("PVANPY",true);
        }
    }
}
