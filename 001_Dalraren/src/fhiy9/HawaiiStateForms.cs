/*
 * Sets the state code, runs one of two return calculations chosen by two selection flags, and then
 * lists the PDF pages to print in a fixed order. Each page takes the next numbered slot,
 * rbFSTATE_n set true with its path in sFSTATE_n, and the slot after the last page is set false.
 * The page flags read here come from the sub-calculations or from outside this method.
 */
namespace Dalraren.fhiy9
{
    using Dalraren.@base;

    public class HawaiiStateForms : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Hawaii State Taxes");
            if (DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "HI");
            }
            else
            {
                setString("stateF1040_0087S", "");
            }

            int formIndex = 1;
            
            // The two selections exclude each other. When rbFHIN11 is set, its calculation runs
            // and the other selection and page flag are cleared, so the check below fails and
            // rbFHIN11 wins if both were set.
            if (B("rbFHIN11"))
            {
                CallSub(new chin11());
                setBoolean("rbFHIN15", false);
                setBoolean("PHIN15", false);
            }
            else
            {
                // Without the selection, its page flag is turned off to keep its pages out of the
                // list.
                setBoolean("PHIN11", false);
            }
            
            // Reached with rbFHIN15 still set only when rbFHIN11 was not set; this branch runs
            // HawaiiN11Return and clears the other selection.
            if (B("rbFHIN15"))
            {
                CallSub(new HawaiiN11Return());
                setBoolean("rbFHIN11", false);
                setBoolean("PHIN11", false);
            }
            else
            {
                setBoolean("PHIN15", false);
            }
            
            // Page blocks in print order, each adding its paths and advancing formIndex; for
            // example, PHIN11 with PHI58 fills slots 1 to 3.
            if (B("PHIN11"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin11-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin11-2y9.pdf");
                formIndex++;
            }
            if (B("PHIN15"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin15-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin15-2y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin15-3y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin15-4y9.pdf");
                formIndex++;
            }
            if (B("PHI58"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin158y9.pdf");
                formIndex++;
            }
            if (B("PHIN210"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin210-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin210-2y9.pdf");
                formIndex++;
            }
            if (B("PHI31"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhi312-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhi312-2y9.pdf");
                formIndex++;
            }
            if (B("PHIK2"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin20schk1-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin20schk1-2y9.pdf");
                formIndex++;
            }
            if (B("PHIK3"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhi35schk1-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhi35schk1-1y9.pdf");
                formIndex++;
            }
            if (B("PHICR"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhi35schk1-1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhi35schk1-1y9.pdf");
                formIndex++;
            }
            if (B("PHIN615"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhin615y9.pdf");
                formIndex++;
            }
            if (B("") || B(""))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhischx-1y9.pdf");
                formIndex++;
            }
            if (B(""))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dhi/fhischx-2y9.pdf");
                formIndex++;
            }
            // The slot after the last page is set false to end the list; with no pages, that is
            // slot 1.
            setBoolean("rbFSTATE_" + formIndex, false);
        }

        public HawaiiStateForms()
        {
        }
    }
}
