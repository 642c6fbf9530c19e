/*
 * Selects the Indiana EZ form flag, then runs the Indiana state calculation.
 */
namespace Dalraren.finy9; 

public class Indiana1040Entry
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.setBoolean("rbFIN40EZ", true);
        this.CallSub(new IndianaStateTaxes());
    }
}
