/*
 * Sets the state code to NM, runs the cpit1 calculation when rbFNMPIT1 is set and otherwise turns
 * PNMPIT1 off, then lists the New Mexico PDF pages to print in numbered rbFSTATE_/sFSTATE_ slots.
 * Pages are added in a fixed order, PNMPIT1, PNMRC, PNMPB, PNMPD, PNMAJ, PNMCR, then PNMPS, each
 * flag adding one or two pages, so at most ten slots are filled.
 */
namespace Dalraren.fnmy9
{
    using Dalraren.@base;
    
    public class NewMexicoTaxCalc : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("New Mexico State Taxes");
            if (Dalraren.@base.DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "NM"); // test
            }
            else
            {
                setString("stateF1040_0087S", "NM");
            }
            // flst is the next free slot, starting at 1 and moving up by one for every page
            // listed.
            int flst = 1;
            if (B("rbFNMPIT1"))
            {
                CallSub(new cpit1()); // NMPIT-1
            }
            else
            {
                // Only PNMPIT1 is turned off here; the other P flags below are read as they stand.
                setBoolean("PNMPIT1", false);
            }
            // set up FSTATE
            if (B("PNMPIT1"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpit_1y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpit_2y9.pdf");
                flst=flst+1;
            }
            if (B("PNMRC"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpit1rc_1y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpit1rc_2y9.pdf");
                flst=flst+1;
            }
            if (B("PNMPB"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpitb_1y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpitb_2y9.pdf");
                flst=flst+1;
            }
            if (B("PNMPD"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpitdy9.pdf");
                flst=flst+1;
            }
            if (B("PNMAJ"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpitady9.pdf");
                flst=flst+1;
            }
            if (B("PNMCR"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpitcry9.pdf");
                flst=flst+1;
            }
            if (B("PNMPS"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnm/fnmpitsy9.pdf");
                flst=flst+1;
            }
            // The first unused slot is turned off; e.g. PNMPIT1 and PNMPD fill slots 1 to 3, so
            // slot 4 is set false.
            setBoolean("rbFSTATE_"+flst, false);
        }
    }
}
