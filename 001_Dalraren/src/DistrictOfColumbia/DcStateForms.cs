/*
 * Builds the list of District of Columbia PDF pages to print. Each print flag that is set (PDC40,
 * PDCSH, PDCSI, PDC4N, PDCSS, PDCSU) appends its pages, in that fixed order, to numbered slots
 * rbFSTATE_n and sFSTATE_n. Before that, it runs DcIncomeTax when rbFDC40 is set.
 */
namespace Dalraren.DistrictOfColumbia
{
    using com.ms.vjsharp;
    public class DcStateForms : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("District of Columbia State Taxes");
            // Both branches store the same state code, so the test setting does not change the
            // result.
            if (Dalraren.@base.DalraRenApplet.ini.isTest())
            {
                setString("stateF1040_0087S", "DC");
            }
            else
            {
                setString("stateF1040_0087S", "DC");
            }
            // currentform is the next free 1-based slot. Every page written moves it forward by
            // one, so the slots stay packed with no gaps.
            int currentform = 1;
            //================================================================
            //==================== DC 40 =====================================
            //================================================================
            if (B("rbFDC40"))
            {
                CallSub(new DcIncomeTax());
            }
            else
            {
                setBoolean("rbFDC40", false);
            }
            if (B("PDC40"))
            {
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdc40_1y9.pdf");
                currentform++;
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdc40_2y9.pdf");
                currentform++;
            }
            // PDCSH is set by DcScheduleH when either of its payment sections gives a positive
            // amount.
            if (B("PDCSH"))
            {
                // Example: with only PDC40 and PDCSH set, slots 1 and 2 hold the two DC-40 pages
                // and slots 3 and 4 hold the two Schedule H pages. Slot 5 is then set false.
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschh_1y9.pdf");
                currentform++;
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschh_2y9.pdf");
                currentform++;
            }
            if (B("PDCSI"))
            {
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschiy9.pdf");
                currentform++;
            }
            if (B("PDC4N"))
            {
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschn_1y9.pdf");
                currentform++;
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschn_2y9.pdf");
                currentform++;
            }
            // Schedule S adds three pages, and every other schedule adds one or two.
            if (B("PDCSS"))
            {
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschs_1y9.pdf");
                currentform++;
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschs_2y9.pdf");
                currentform++;
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschs_3y9.pdf");
                currentform++;
            }
            if (B("PDCSU"))
            {
                setBoolean("rbFSTATE_" + currentform, true);
                setString("sFSTATE_" + currentform, "ddc/fdcschuy9.pdf");
                currentform++;
            }
            // The slot just after the last page is marked false, ending the list. With no flags
            // set, slot 1 is the one marked false.
            setBoolean("rbFSTATE_" + currentform, false);
        }
        // end of method docalc
        public DcStateForms()
        {
        }
    }
}
