/*
 * Marks Form EL102 for output: docalc adds its title and sets the rbFMDEL102 and PMDEL102 flags,
 * reading no other fields.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class ElectronicFilingVoucher : TaxCalculation
    {

        // md_el102 Form EL102

        public override void docalc()
        {

            addTitle("Form EL102 Maryland Income Tax Payment Voucher For Electronic Filers");
            setBoolean("rbFMDEL102", true);
            setBoolean("PMDEL102", true);
        }
    }
}
