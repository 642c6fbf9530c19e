/*
 * Runs either the Indiana long form or the EZ form, then lists the PDF pages to print in numbered
 * rbFSTATE_/sFSTATE_ slots. The long form takes precedence: when rbFIN40 is set the EZ flags are
 * cleared, so the EZ block below is skipped. The P-flags set here and by the sub-calculations
 * decide which pages are added.
 */
namespace Dalraren.finy9; 

public class IndianaStateTaxes
    : Dalraren.@base.TaxCalculation
{

    public override void docalc()
    {
        this.addTitle("Indiana State Taxes");
        this.setString("stateF1040_0087S", (Dalraren.@base.DalraRenApplet.ini.isTest() ? "IN" : "IN"));
        // formIndex is the next free slot. Pages go in the order long form, EZ, shared schedule
        // page, then EIC, and the slot after the last page is set false to end the list.
        int formIndex = 1;
        // W2StateWithholding runs for the long form, and rbFIN40EZ is cleared so only one form is
        // produced.
        if (this.B("rbFIN40"))
        {
            this.CallSub(new W2StateWithholding());
            this.setBoolean("PIN40EZ", false);
            this.setBoolean("rbFIN40EZ", false);
        }
        else
            this.setBoolean("PIN40", false);
        // When rbFIN40EZ is still set, rbFIN40 and PIN40 are cleared so the long-form pages are
        // not listed.
        if (this.B("rbFIN40EZ"))
        {
            this.setBoolean("rbFIN40", false);
            this.CallSub(new IndianaForm40EZ());
            this.setBoolean("PIN40", false);
        }
        else
            this.setBoolean("PIN40EZ", false);
        if (this.B("PIN40"))
        {
            this.setBoolean("rbFSTATE_" + formIndex, true);
            this.setString("sFSTATE_" + formIndex, "din/fin40_1y9.pdf");
            int secondPageIndex = formIndex + 1;
            this.setBoolean("rbFSTATE_" + secondPageIndex, true);
            this.setString("sFSTATE_" + secondPageIndex, "din/fin40_2y9.pdf");
            formIndex = secondPageIndex + 1;
        }
        if (this.B("PIN40EZ"))
        {
            this.setBoolean("rbFSTATE_" + formIndex, true);
            this.setString("sFSTATE_" + formIndex, "din/finez_1y9.pdf");
            int secondPageIndex = formIndex + 1;
            this.setBoolean("rbFSTATE_" + secondPageIndex, true);
            this.setString("sFSTATE_" + secondPageIndex, "din/finez_2y9.pdf");
            formIndex = secondPageIndex + 1;
        }
        // Schedules 1 and 2 share one page, added once if either flag is set.
        if (this.B("PIN40SCH1") || this.B("PIN40SCH2"))
        {
            this.setBoolean("rbFSTATE_" + formIndex, true);
            this.setString("sFSTATE_" + formIndex, "din/fsch1and2y9.pdf");
            ++formIndex;
        }
        if (this.B("PINSCHEIC"))
        {
            this.setBoolean("rbFSTATE_" + formIndex, true);
            this.setString("sFSTATE_" + formIndex, "din/fineicy9.pdf");
            ++formIndex;
        }
        this.setBoolean("rbFSTATE_" + formIndex, false);
    }
}
