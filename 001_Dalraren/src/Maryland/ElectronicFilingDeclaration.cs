/*
 * Marks Form EL101 for output: docalc adds its title and sets the rbFMDEL101 and PMDEL101 flags,
 * reading no other fields.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class ElectronicFilingDeclaration : TaxCalculation
    {

        // md_el101 Form EL101

        public override void docalc()
        {

            addTitle("Form EL101 Maryland Income Tax Declaration for Electronic Filing");
            setBoolean("rbFMDEL101", true);
            setBoolean("PMDEL101", true);
        }
    }
}
