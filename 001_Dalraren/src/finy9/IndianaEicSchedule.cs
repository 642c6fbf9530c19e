/*
 * Sets the EIC schedule's radio flag and PINSCHEIC, which IndianaStateTaxes reads to add the EIC
 * page.
 */
namespace Dalraren.finy9; 

public class IndianaEicSchedule
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.addTitle("Indiana Schedule 2 Deductions");
        this.setBoolean("rbFINSCHEIC", true);
        this.setBoolean("PINSCHEIC", true);
    }
}
