/*
 * Drives the state return. It sets the state code, adjusts two flags that are set in pairs, runs
 * the full or short form calculation, and then builds the ordered list of PDF pages to print. Each
 * page takes the next numbered pair, rbFSTATE_n and sFSTATE_n. The page flags read here come from
 * sub-calculations, such as PGA500EZ from the short form and PGAND from the credit form.
 */
namespace Dalraren.fgay9
{
    using Dalraren.@base;

    public class TalnofenStateForms : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen State Taxes");
            if (DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "GA");
            }
            else
            {
                setString("stateF1040_0087S", "GA");
            }
            
            // Next free slot in the page list, starting at 1 and advanced by one per page.
            int formIndex = 1;
            if (!B("") && !B(""))
            {
                setBoolean("rbFGA00_0305F2CE", true);
                setBoolean("rbFGA00_0305F2CR", false);
            }
            if (B(""))
            {
                // When any schedule is flagged, the second flag of the pair is chosen over the
                // first.
                if (B("PGASCH1") || B("PGASCH2") || B("PGASCH3"))
                {
                    setBoolean("rbFGA00_0305F2CE", false);
                    setBoolean("rbFGA00_0305F2CR", true);
                }
            }
            if (B(""))
            {
                // After the full form runs its flag is cleared; when it does not run, its page
                // flag is set false so its pages are left out.
                CallSub(new TalnofenForm500());
                setBoolean("rbFGA00_0305F2CE", false);
            }
            else
            {
                setBoolean("PGA500", false);
            }
            
            if (B(""))
            {
                CallSub(new TalnofenForm500Ez());
                setBoolean("rbFGA00_0305F2CR", false);
            }
            else
            {
                setBoolean("PGA500EZ", false);
            }
            
            // Blocks run in print order: full form, schedules 1 to 3, credit form, short form. For
            // example, with only the full form and schedule 1, slots 1 to 4 are filled and slot 5
            // is set false.
            if (B("PGA500"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_2y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_3y9.pdf");
                formIndex++;
            }
            if (B("PGASCH1"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_4y9.pdf");
                formIndex++;
            }
            if (B("PGASCH2"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_5y9.pdf");
                formIndex++;
            }
            if (B("PGASCH3"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_6y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500_7y9.pdf");
                formIndex++;
            }
            if (B("PGAND"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fgaindcr_1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fgaindcr_2y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fgaindcr_3y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fgaindcr_4y9.pdf");
                formIndex++;
            }
            if (B("PGA500EZ"))
            {
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500ez_1y9.pdf");
                formIndex++;
                setBoolean("rbFSTATE_" + formIndex, true);
                setString("sFSTATE_" + formIndex, "dga/fga500ez_2y9.pdf");
                formIndex++;
            }
            // The slot after the last page is set false, ending the list.
            setBoolean("rbFSTATE_" + formIndex, false);
        }

        public TalnofenStateForms()
        {
        }
    }
}
