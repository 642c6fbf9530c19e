/*
 * Marks Utah Form 8453 as included by setting rbFIA8453 and PUT8453 true, and computes no amounts.
 */
using Dalraren.@base;
namespace Dalraren.futy9
{
    public class UtahForm8453:TaxCalculation
    {
        public override void  docalc()
        {
            
            
            addTitle("Utah State Taxes Form 8453");
            setBoolean("rbFIA8453", true);
            setBoolean("PUT8453", true);
        }
    }
}
