/*
 * Sets the rbFIA1040 flag, then runs IowaStateTaxes, which computes Form1040Tax only when that
 * flag is set.
 */
using Dalraren.@base;

namespace Dalraren.fiay9
{
    //--------------------------------------
    // This class will override the rbFIA1040 field.
    //--------------------------------------
    public class Iowa1040Gateway : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFIA1040", true);

            CallSub(new IowaStateTaxes());
        }
    }
}
