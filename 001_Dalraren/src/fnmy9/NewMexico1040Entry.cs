/*
 * Sets rbFNMPIT1 so NewMexicoTaxCalc runs its cpit1 step, then runs that calculation.
 */
namespace Dalraren.fnmy9
{
    using Dalraren.@base;
    
    
    public class NewMexico1040Entry : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFNMPIT1", true);
            CallSub(new NewMexicoTaxCalc()); // FNM State Group
        }
    }
}
