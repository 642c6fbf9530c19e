/*
 * Runs the Montana state return: it records the state code, runs the long, short or EZ form
 * calculation chosen by the return-type flags, then builds a numbered list of PDF pages. The list
 * lives in shared fields, where rbFSTATE_n marks slot n as used and sFSTATE_n holds its page path.
 * Slots are filled from 1 upward in a fixed order, and the list is ended by a slot set to false.
 * MontanaFormEntry is a second entry point that forces the EZ choice before running the same
 * routine.
 */
namespace Dalraren.Montana
{
    /// <summary>
    /// main calculation routine for the MT State tax return
    /// </summary>
    public class MontanaStateTaxes : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana State Taxes");

            string sStateF1040_0087S;

            if (Dalraren.@base.DalraRenApplet.ini.isTest())
                sStateF1040_0087S = "MT";
            else
                sStateF1040_0087S = "MT";

            // The state code is stored before any form calculation runs.
            setString("stateF1040_0087S", sStateF1040_0087S);

            // iFirst is the next free page slot. It starts at 1 and each listed page advances it
            // by one, so after the last block it points just past the final page.
            int iFirst = 1;

            // The long return is checked first. Choosing it clears the short-return flag, so the
            // next block skips the short calculation. When it is not chosen, PMT2 is cleared so no
            // long-return pages are listed.
            if (B("rbFMT2"))
            {   // long return
                CallSub(new Form2Return());
                setBoolean("rbFMT2S", false);   // rbFMT2S
            }
            else
                setBoolean("PMT2", false);

            // Same pattern for the short return: when it is not chosen, PMT2S is cleared and its
            // schedule page is left out.
            if (B("rbFMT2S"))
            {   // short return
                CallSub(new Form2sReturn());
                setBoolean("rbFMT2", false);
            }
            else
                setBoolean("PMT2S", false);

            // Tested after the long and short returns, so those blocks have already run by the
            // time the EZ calculation starts.
            if (B("rbFMT2EZ"))
            {   // EZ return
                CallSub(new Form2EZReturn());
                setBoolean("rbFMT2", false);
            }
            else
                setBoolean("rbFMT2EZ", false);

            // Pages are appended in this fixed order. With the EZ flag and PMTCC set, slots 1 and
            // 2 get the two EZ pages, slot 3 gets the PMTCC page, and slot 4 is then marked
            // unused.
            if (B("rbFMT2EZ"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtez_1y9.pdf");
                iFirst++;

                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtez_2y9.pdf");
                iFirst++;
            }

            // The long return adds two pages, both placed before any schedule pages.
            if (B("PMT2"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2_1y9.pdf");
                iFirst++;

                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2_2y9.pdf");
                iFirst++;
            }

            if (B("PMT2S"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch1y9.pdf");
                iFirst++;
            }

            if (B("PMTV1"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch1y9.pdf");
                iFirst++;
            }

            if (B("PMTV2"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch2y9.pdf");
                iFirst++;
            }

            if (B("PMTV3"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch3y9.pdf");
                iFirst++;
            }

            if (B("PMTV4"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch4y9.pdf");
                iFirst++;
            }

            if (B("PMTV5"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch5y9.pdf");
                iFirst++;
            }

            // PMTV6 and PMTV7 share one page, so setting both still adds a single slot.
            if (B("PMTV6") || B("PMTV7"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch67y9.pdf");
                iFirst++;
            }

            if (B("PMTV8"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2asch8y9.pdf");
                iFirst++;
            }

            if (B("PMTAC"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtafcry9.pdf");
                iFirst++;
            }

            if (B("PMTCC"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtccy9.pdf");
                iFirst++;
            }

            if (B("PMTDC"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtdcacy9.pdf");
                iFirst++;
            }

            if (B("PMTEL"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmteccy9.pdf");
                iFirst++;
            }

            if (B("PMTEA"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtenrgay9.pdf");
                iFirst++;
            }

            if (B("PMTEB"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtenrgby9.pdf");
                iFirst++;
            }

            if (B("PMTEC"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtenrgcy9.pdf");
                iFirst++;
            }

            if (B("PMTRY"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtrcyly9.pdf");
                iFirst++;
            }

            if (B("PMTDS"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtds1y9.pdf");
                iFirst++;
            }

            if (B("PMTID"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmtindy9.pdf");
                iFirst++;
            }

            if (B("PMT2M"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2441My9.pdf");
                iFirst++;
            }

            if (B("PMTEX"))
            {
                setBoolean("rbFSTATE_" + iFirst, true);
                setString("sFSTATE_" + iFirst, "dmt/fmt2ecy9.pdf");
                iFirst++;
            }

            // Marks the slot after the last page as unused so the list has an end. With no pages
            // selected, slot 1 itself is set false.
            setBoolean("rbFSTATE_" + iFirst, false);
        }
    }

   public class MontanaFormEntry : Dalraren.@base.TaxCalculation
   {
      public override void docalc()
      {
         // The EZ flag is forced on before the main routine runs, so the EZ calculation and its
         // two pages are included. The other return flags are left as they stand.
         setBoolean("rbFMT2EZ", true);
         CallSub(new MontanaStateTaxes());
      }
   }
}
