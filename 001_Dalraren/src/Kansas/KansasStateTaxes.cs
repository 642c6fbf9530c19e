/*
 * Sets the return's state to KS, runs KansasForm40 when its condition holds, and lists the PDF
 * pages to print in numbered rbFSTATE_/sFSTATE_ slots.
 */
namespace Dalraren.Kansas; 

public class KansasStateTaxes
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.addTitle("Kansas State Taxes");
        this.setString("stateF1040_0087S", "KS");
        // num1 is the next free slot, and each added page moves it on; the slot after the last
        // page is set false to end the list.
        int num1 = 1;
        if (this.B(""))
            this.CallSub(new KansasForm40());
        else
            this.setBoolean("PKS40", false);
        if (this.B("PKS40"))
        {
            this.setBoolean("rbFSTATE_" + num1, true);
            this.setString("sFSTATE_" + num1, "dks/fks40_1y9.pdf");
            int num2 = num1 + 1;
            this.setBoolean("rbFSTATE_" + num2, true);
            this.setString("sFSTATE_" + num2, "dks/fks40_2y9.pdf");
            num1 = num2 + 1;
        }
        if (this.B(""))
        {
            this.setBoolean("rbFSTATE_" + num1, true);
            this.setString("sFSTATE_" + num1, "dks/fksschs_1y9.pdf");
            ++num1;
        }
        if (this.B(""))
        {
            this.setBoolean("rbFSTATE_" + num1, true);
            this.setString("sFSTATE_" + num1, "dks/fksschs_2y9.pdf");
            ++num1;
        }
        this.setBoolean("rbFSTATE_" + num1, false);
    }
}
