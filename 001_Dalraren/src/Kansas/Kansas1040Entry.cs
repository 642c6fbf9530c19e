/*
 * Sets two Kansas Form 40 radio flags, then runs the Kansas state calculation.
 */
namespace Dalraren.Kansas; 

public class Kansas1040Entry
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.setBoolean("rbFKS40_0310F1CK", true);
        this.setBoolean("rbFKS40_0310F3CR", true);
        this.CallSub(new KansasStateTaxes());
    }
}
