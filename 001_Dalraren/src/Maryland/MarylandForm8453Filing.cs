namespace Dalraren.Maryland
{
    /// <summary>
    /// The MarylandForm8453Filing class calculates the Maryland state tax credit form 510
    /// and related forms.
    /// </summary>
	public class MarylandForm8453Filing:Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			// check settings and set flags
			addTitle("Maryland State Taxes");
			setString("sF8453_STGC", "MDST"); // generated code type flag
			setString("sF8453_STST", "MD510"); // type of return for S corp
			setString("sF8453_STCA", "CORP"); // entity type
			setString("sF8453_STSV", ""); // defaults to MD
			setBoolean("rbF8453_STLC", true); // show entity form
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
			setString("stateF8453_ST","MD"); // set test
			}
			else
			{
				// Outside test mode the state code is left empty.
				setString("stateF8453_ST",""); // no state
			}
			
			int i = 1;
			
			// calc Maryland state tax form 510
			if (B("rbFMDC510"))
			{
				// PMD5U is cleared before the 510 calculation, so it prints only if
				// Form8453Maryland sets it again.
				setBoolean("PMD5U", false);
				CallSub(new Form8453Maryland());
			}
			else
			{
				setBoolean("PMD5U", false);
				setBoolean("PMDC5", false);
				// With 510 not selected, PMDC5 and PMDC0 are cleared so neither 510 page is
				// listed.
				setBoolean("PMDC0", false);
			}
			
			// assemble forms
			if (B("PMDC0"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdc510_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdc510_2y9.pdf");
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
			
			// This list has eight pages for PMD50, as MarylandForm8453 lists.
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

			// Clearing the slot after the last used one ends the list.
			setBoolean("rbFSTATE_" + i, false);
		}
	}
}
