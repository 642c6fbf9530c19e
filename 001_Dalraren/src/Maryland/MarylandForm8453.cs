/*
 * Builds the Maryland credit filing for the 8453 flow. It sets the page title, turns on
 * rbF8453_STLC and sets the state code to MD. If rbFMDC500 is set, it runs Form500Maryland;
 * otherwise it clears PMD5U and PMDC5. It then reads the P* flags and lists the matching PDF pages
 * into numbered rbFSTATE_/sFSTATE_ slots, starting at 1.
 */
namespace Dalraren.Maryland
{
    /// <summary>
    /// The MarylandForm8453 class calculates the Maryland state tax credit form 500CR
    /// and related forms.
    /// </summary>
	public class MarylandForm8453:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			// check settings and set flags
			addTitle("Maryland State Taxes");
			setBoolean("rbF8453_STLC", true); // show entity form
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
			setString("stateF8453_ST","MD"); // set test
			}
			else
			{
				setString("stateF8453_ST","MD"); // no other states
			}
			
			int i = 1;
			
			// calc Maryland state tax credit form 500 CR
			if (B("rbFMDC500"))
			{
				// PMD5U is cleared before the sub-calculation runs, so it can only be true
				// afterwards if Form500Maryland sets it.
				setBoolean("PMD5U", false);
				CallSub(new Form500Maryland());
			}
			else
			{
				setBoolean("PMD5U", false);
				setBoolean("PMDC5", false);
			}
			
			// assemble forms
			if (B("PMDC5"))
			{
				// Each page takes the next slot: the flag marks the slot as used and the string
				// names its PDF. Pages are listed in the order these checks run.
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdc500_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdc500_2y9.pdf");
				i++;
			}
			if (B("PMDDM"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdc500dmy9.pdf");
				i++;
			}
			
			if (B("PMD5U"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdc500upy9.pdf");
				i++;
			}

			if (B("PMD50"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_2y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_3y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_4y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_5y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_6y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_7y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd500cr_8y9.pdf");
				i++;
			}

			// The first unused slot is set to false to end the list. For example, with PMDC5 and
			// PMD50 set, slots 1–2 hold the 500 pages, slots 3–10 hold the eight 500CR pages, and
			// slot 11 is false.
			setBoolean("rbFSTATE_" + i, false);
		}
	}
}
