using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{
    public class Form1040Dispatcher : Dalraren.@base.TaxCalculation
    {


        // 
        // '   Instructions for completing Arkansas State Taxes Form AR1040I
        // '
        // '   Income Derived From or Attributable to Arkansas
        // 
        public override void docalc()
        {
            setBoolean("rbFAR1000", true);
            // calls the next on deck in the chain.
            CallSub(new ArkansasTaxes());
        }
    }
}
