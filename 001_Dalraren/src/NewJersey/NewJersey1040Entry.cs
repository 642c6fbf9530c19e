/*
 * Sets rbFNJ1040 so NewJerseyTaxCalc takes its NewJersey1040 branch, then runs that calculation.
 */
namespace Dalraren.NewJersey
{
    using Dalraren.@base;
    
    
    public class NewJersey1040Entry : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFNJ1040", true);
            CallSub(new NewJerseyTaxCalc()); // FNJ State Group
        }
    }
}
