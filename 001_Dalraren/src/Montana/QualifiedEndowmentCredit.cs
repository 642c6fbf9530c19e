/*
 * Marks the Montana qualified endowment credit form as used and sets PMTQC only when field
 * sFMTQC_0010 is not null.
 */
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class QualifiedEndowmentCredit : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Qualified Endowment Credit");
            setBoolean("rbFMTQEC", true);
            
            setBoolean("PMTQC", isNull("sFMTQC_0010") == false);

        }
    }
}
