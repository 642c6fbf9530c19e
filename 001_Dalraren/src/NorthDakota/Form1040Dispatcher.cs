/*
 * Sets the boolean under the empty key to true, then runs NorthDakotaStateTaxes through CallSub.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class Form1040Dispatcher : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("", true);
            CallSub(new NorthDakotaStateTaxes());
        }
    }
}
