/*
 * Builds the South Carolina state return by running either the SC 1040A or the SC 1040
 * sub-calculation, then lists the page files to print. The 1040A is checked first and wins when
 * both are selected, because it clears the 1040 selection before that is tested; the print flag of
 * the form not run is cleared. Each set print flag then claims one or two numbered
 * rbFSTATE/sFSTATE slots in a fixed order, and the slot after the last used one is set false.
 * CalcTax is a separate static helper that maps an income amount to a tax through six rate bands.
 */
using System;


// this is for SC
namespace Dalraren.fscy9
{
    /// <summary>Class <c>SouthCarolinaCalc</c> 
    /// South Carolina state return
    /// </summary>
    public class SouthCarolinaCalc:Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("South Carolina State Taxes");
            
            //** choose forms.
            // could be SC 1040 or SC 1040A
            
            if (Dalraren.@base.DalraRenApplet.ini.isTest())
                setString("stateF1040_0087S", "SC");
            else
                setString("stateF1040_0087S", "SC");
            
            // Next free print slot; it is only ever incremented, so slot numbers stay dense with
            // no gaps.
            int calc = 1;
            // Clearing rbFSC1040 here means the next block sees it false, so a 1040A selection
            // suppresses the 1040 sub-calculation.
            if (B("rbFSC1040A"))
            {
                CallSub(new Sc1040AReturn());
                setBoolean("rbFSC1040", false);
                setBoolean("PSC1040", false);
            }
            else
            {
                // Without a 1040A selection its print flag is forced off, so a stale PSC1040A
                // cannot add a page below.
                setBoolean("PSC1040A", false);
            }
            
            // Reached with rbFSC1040 set only when 1040A was not chosen; if neither form is
            // selected, both PSC1040 and PSC1040A end up false.
            if (B("rbFSC1040"))
            {
                CallSub(new Sc1040Return());
                setBoolean("rbFSC1040A", false);
                setBoolean("PSC1040A", false);
            }
            else
            {
                setBoolean("PSC1040", false);
            }
            
            // Each checked form takes the next numbered print slot. Every page gets its rbFSTATE
            // flag and its file name. Slots start at 1, and the order of these blocks decides the
            // print order.
            if (B("PSC1040"))
            {
                // This form prints two page files, so it uses two consecutive slots, for example
                // slots 1 and 2 when it comes first.
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsc1040_1y9.pdf");
                calc++;
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsc1040_2y9.pdf");
                calc++;
            }
            
            if (B("PSC1040A"))
            {
                // Only one of this block and the one above can run, because the choice above
                // clears the other form's print flag.
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsc1040ay9.pdf");
                calc++;
            }
            
            if (B("PSC1040TC"))
            {
                // The remaining flags are not touched by the choice above, so each one that is set
                // adds its pages in this order.
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsc1040tc_1y9.pdf");
                calc++;
            }
            
            if (B("PSCTW"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsc1040tc_2y9.pdf");
                calc++;
            }
            
            if (B("PSC31"))
            {
                // Another two-page form: after a two-page 1040 alone it would take slots 3 and 4.
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsci319_1y9.pdf");
                calc++;
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsci319_2y9.pdf");
                calc++;
            }
            
            if (B("PSCI330"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsci330y9.pdf");
                calc++;
            }
            
            if (B("PSC33"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsci333y9.pdf");
                calc++;
            }
            
            if (B("PSC34"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fsci334y9.pdf");
                calc++;
            }
            
            if (B("PSCRR"))
            {
                // Two-page block; both of its files are always added together.
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschnr_1y9.pdf");
                calc++;
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschnr_2y9.pdf");
                calc++;
            }
            
            if (B("PSCT1"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc1y9.pdf");
                calc++;
            }
            
            if (B("PSCT2"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc2y9.pdf");
                calc++;
            }
            
            if (B("PSCT3"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc3y9.pdf");
                calc++;
            }
            
            if (B("PSCT5"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc5y9.pdf");
                calc++;
            }
            
            if (B("PSCT7"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc7y9.pdf");
                calc++;
            }
            
            if (B("PSC7A"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc7ay9.pdf");
                calc++;
            }
            
            if (B("PSCT9"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc9y9.pdf");
                calc++;
            }
            
            if (B("PSC10"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc10y9.pdf");
                calc++;
            }
            
            if (B("PSC11"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc11y9.pdf");
                calc++;
            }
            
            if (B("PSC12"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc12y9.pdf");
                calc++;
            }
            
            if (B("PSC2A"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc12ay9.pdf");
                calc++;
            }
            
            if (B("PSC13"))
            {
                // Two-page block; later single-page blocks are shifted by two slots when this flag
                // is set.
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc13_1y9.pdf");
                calc++;
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc13_2y9.pdf");
                calc++;
            }
            
            if (B("PSC3A"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc13ay9.pdf");
                calc++;
            }
            
            if (B("PSC3B"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc13by9.pdf");
                calc++;
            }
            
            if (B("PSC14"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc14y9.pdf");
                calc++;
            }
            
            if (B("PSC19"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc19y9.pdf");
                calc++;
            }
            
            if (B("PSC21"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc21y9.pdf");
                calc++;
            }
            
            if (B("PSC22"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc22y9.pdf");
                calc++;
            }
            
            if (B("PSC23"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc23y9.pdf");
                calc++;
            }
            
            if (B("PSC24"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc24y9.pdf");
                calc++;
            }
            
            if (B("PSC25"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc25y9.pdf");
                calc++;
            }
            
            if (B("PSC26"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc26y9.pdf");
                calc++;
            }
            
            if (B("PSC27"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc27y9.pdf");
                calc++;
            }
            
            if (B("PSC28"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc28y9.pdf");
                calc++;
            }
            
            if (B("PSC29"))
            {
                setBoolean("rbFSTATE_" + calc, true);
                setString("sFSTATE_" + calc, "dsc/fschtc29y9.pdf");
                calc++;
            }
            // Marks the end of the list: the first false rbFSTATE slot follows the last used one.
            // With only PSC1040 set, slots 1 and 2 are used and slot 3 is set false.
            setBoolean("rbFSTATE_" + calc, false);
        }
        
        /// <summary>
        /// Returns the SC tax on inc using a rounded amount allow and six rate bands, each ending
        /// in +.5 before truncation to long.
        /// </summary>
        public static long CalcTax(long inc)
        {
            long tax = 0;
            long allow = inc;
            
            // rounding at SC 1040
            if (allow < 20)
            {
                allow = 0;
            }
            
            // Below 100000 the amount is moved to the middle of its 100-wide step, computed from
            // inc, so 12345 becomes 12350. At 100000 and above, inc is used unrounded.
            if (allow < 100000)
            {
                allow = (inc / 100) * 100 + 50;
            }
            
            //** calculate tax
            if (inc == 0)
            {
                tax = 0;
            }
            else if (allow <= 2740)
            {
                // For a positive product, adding .5 before the cast rounds half up; for example
                // 2000 gives 2050 * .025 = 51.25, which rounds to 51.
                tax = (long)((allow) * .025 + .5);
            }
            else if (allow <= 5480)
            {
                tax = (long)((allow) * .030 - 82.0 + .5);
            }
            else if (allow <= 8220)
            {
                tax = (long)((allow) * .040 - 137.0 + .5);
            }
            else if (allow <= 10960)
            {
                tax = (long)((allow) * .050 - 220.0 + .5);
            }
            else if (allow <= 13700)
            {
                // Example: 12345 rounds to 12350, which falls in this band: 12350 * .06 = 741,
                // minus 329 = 412, and the cast of 412.5 gives 412.
                tax = (long)((allow) * .06 - 329.0 + .5);
            }
            else
            {
                // All amounts above 13700, including unrounded ones of 100000 or more, fall in
                // this 7% band.
                tax = (long)((allow) * .07 - 466.0 + .5);
            }
            
            return tax;
        }
        
        /// <summary> Creates and returns a shallow copy of this object.
        /// </summary>
        /// <returns>a clone of this instance.
        /// </returns>
        public override System.Object MemberwiseClone()
        {
            // The copy is shallow; only the base MemberwiseClone is used.
            SouthCarolinaCalc newObject = (SouthCarolinaCalc) base.MemberwiseClone();
            return newObject;
        }
    }
}
