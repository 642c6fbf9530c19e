using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// KentuckyFrom1040Entry--Kentucky State Taxes
/// 
/// </summary>

namespace Dalraren.Kentucky
{
    public class KentuckyFrom1040Entry : _calc
    {
        /// <summary>
        /// Do the calculation.
        /// </summary>
        public override void docalc()
        {
            setBoolean("rbFKY740", true);

            CallSub(new KentuckyStateTaxes());
        }
    }
}
