/*
 * Drives the Kentucky return. It marks the state and picks Form 740 or 740EZ when neither has been
 * chosen, then settles on exactly one form and runs KentuckyReturn740. It then lists the PDF pages
 * to print in consecutive rbFSTATE_n/sFSTATE_n slots, one block per print flag in the shared field
 * store, and closes the list with a false slot.
 */
using _base = Dalraren.@base.DalraRenApplet;
using _calc = Dalraren.@base.TaxCalculation;

namespace Dalraren.Kentucky
{
    public class KentuckyStateTaxes : _calc
    {
        /// <summary>
        /// Do the calculation.
        /// </summary>
        public override void docalc()
        {
            addTitle("Kentucky State Taxes");
            if (_base.ini.isTest())
                setString("stateF1040_0087S", "KY");
            else
                setString("stateF1040_0087S", "KY");
            // ln is the next free output slot. It starts at 1 and each included page advances it.
            int ln = 1;
            // A default is chosen only when the user has picked neither form. 740EZ requires
            // rbF1040EZ, rbF1040_FS1 and mF1040_0355 == 1 all to hold.
            if (!B("rbFKY740") && !B("rbFKY740EZ"))
            {
                setBoolean("rbFKY740", !B("rbF1040EZ") || B("rbF1040_FS2") || getLong("mF1040_0355") != 1 ? true : false);
                setBoolean("rbFKY740EZ", B("rbF1040EZ") && B("rbF1040_FS1") && getLong("mF1040_0355") == 1 ? true : false);
            }
            // After these two blocks exactly one form flag is set. If rbFKY740 holds, 740EZ is
            // cleared and the second block takes its else path. Otherwise rbFKY740EZ is forced
            // true, and only the second block calls KentuckyReturn740.
            if (B("rbFKY740"))
            {
                setBoolean("rbFKY740EZ", false);
                setBoolean("PKY740", true);
                CallSub(new KentuckyReturn740());
            }
            else
            {
                setBoolean("PKY740", false);
                setBoolean("rbFKY740EZ", true);
            }
            if (B("rbFKY740EZ"))
            {
                setBoolean("rbFKY740", false);
                setBoolean("PKY740EZ", true);
                CallSub(new KentuckyReturn740());
            }
            else
            {
                setBoolean("PKY740EZ", false);
                setBoolean("rbFKY740", true);
            }

            // Form 740 takes three slots. Later blocks follow in this order, which fixes the page
            // order.
            if (B("PKY740"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740_1y9.pdf");		// AGI
                ln++;
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740_2y9.pdf");		// AGI
                ln++;
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740_3y9.pdf");		// AGI
                ln++;
            }
            // The print flags are read as stored by the calculations that write them, for example
            // PKYA and PKY740AW by the itemized deduction calculation.
            if (B("PKYA"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740a_1y9.pdf");		// Ded
                ln++;
            }

            if (B("PKY740AW"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740a_2y9.pdf");		// Ded
                ln++;
            }

            if (B("PKY740EZ"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740ezy9.pdf");		// EZ
                ln++;
            }
            if (B("PKYSM"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740my9.pdf");		// Mod
                ln++;
            }

            if (B("PKYSP"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740py9.pdf");		// P
                ln++;
            }

            if (B("PKY73"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky9863ky9.pdf");		// 8863
                ln++;
            }
			if (B("PKYSK"))
			{
				setBoolean("rbFSTATE_" + ln, true);
				setString("sFSTATE_" + ln, "dky/fky2210ky9.pdf");		// 2210
				ln++;
			}
            if (B("PKYSJ"))
            {
                setBoolean("rbFSTATE_" + ln, true);
                setString("sFSTATE_" + ln, "dky/fky740jy9.pdf");		// J
                ln++;
            }

            // The slot after the last page is set to false to mark the end of the list. Example:
            // with only PKY740 and PKYA set, slots 1–3 hold the 740 pages, slot 4 holds 740A, and
            // slot 5 is false.
            setBoolean("rbFSTATE_" + ln, false);
        }
    }
}
