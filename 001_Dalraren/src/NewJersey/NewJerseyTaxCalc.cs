/*
 * Sets the state code to NJ, runs whichever of the NewJersey1040 or NjForm1040NR calculations the
 * rb flags select, and then lists the PDF pages to print in numbered rbFSTATE_/sFSTATE_ slots.
 * Each branch clears the other form's rb and P flags, and the 1040 branch runs first, so if both
 * rb flags are set only the 1040 path runs. The P flags read below decide which page files go into
 * the slots.
 */
namespace Dalraren.NewJersey
{
    using Dalraren.@base;
    
    
    public class NewJerseyTaxCalc : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("New Jersey State Taxes");
            if (Dalraren.@base.DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "NJ"); // test
            }
            else
            {
                setString("stateF1040_0087S", "NJ");
            }
            // flst is the next free FSTATE slot, numbered from 1; each listed page takes one slot
            // and moves it up by one.
            int flst = 1;
            if (B("rbFNJ1040"))
            {
                CallSub(new NewJersey1040()); // D1040 Form 1040
                setBoolean("rbFNJ1040NR", false);
                setBoolean("PNJ1040NR", false);
            }
            else
            {
                setBoolean("rbFNJ1040", false);
                setBoolean("PNJ1040", false);
            }
            if (B("rbFNJ1040NR"))
            {
                CallSub(new NjForm1040NR()); // D1040NR Form 1040 NR
                setBoolean("PNJ1040", false);
                setBoolean("rbFNJ1040", false);
            }
            else
            {
                setBoolean("PNJ1040NR", false);
                setBoolean("rbFNJ1040NR", false);
            }
            // set up FSTATE
            if (B("PNJ1040"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040_1y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040_2y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040_3y9.pdf");
                flst=flst+1;
            }
            if (B("PNJ1040NR"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040nr_1y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040nr_2y9.pdf");
                flst=flst+1;
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040nr_3y9.pdf");
                flst=flst+1;
            }
            if (B("PNJ1040TR"))
            {
                setBoolean("rbFSTATE_"+flst, true);
                setString("sFSTATE_"+flst, "dnj/fnj1040try9.pdf");
                flst=flst+1;
            }
            // Slot flst is the first one left unfilled, and it is turned off so the true slots
            // stop at the count filled; e.g. PNJ1040 and PNJ1040TR make slots 1 to 4 true and slot
            // 5 false.
            setBoolean("rbFSTATE_"+flst, false);
        }
    }
}
