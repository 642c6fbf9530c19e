/*
 * Runs the Arizona state form calculations and lists their PDF pages in numbered rbFSTATE_ and
 * sFSTATE_ slots.
 */
using Dalraren.@base;

namespace Dalraren.fazy9
{
    public class ArizonaStateForm : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Arizonia State Taxes");

            if (DalraRenApplet.ini.isTest()) setString("stateF1040_0087S", "AZ");
            else setString("stateF1040_0087S", "AZ");

            // Slots start at 1; when PAZ40A is set, the two 140A pages fill slots 1 and 2.
            int pdfCount = 1;
            if (B("rbFAZ140A")) CallSub(new ArizonaForm140A());
            else setBoolean("PAZ40A", false);

            if (B("PAZ40A"))
            {
                setBoolean("rbFSTATE_" + pdfCount, true);
                setString("sFSTATE_" + pdfCount, "daz/faz140a_1y9.pdf");
                pdfCount++;
                setBoolean("rbFSTATE_" + pdfCount, true);
                setString("sFSTATE_" + pdfCount, "daz/faz140a_2y9.pdf");
                pdfCount++;
            }
            // The slot after the last page is set to false, which ends the list.
            setBoolean("rbFSTATE_" + pdfCount, false);
        }
    }
}
