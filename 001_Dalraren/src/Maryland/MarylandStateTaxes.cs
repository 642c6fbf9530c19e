/*
 * Drives the Maryland individual return. It clears rbF1040_SOXML, sets the page title and sets the
 * state code to MD. It then runs each sub-calculation (505, 502, injured spouse, EL101, EL102)
 * whose rb flag is set, and clears the matching P* output flags for any sub-calculation that is
 * skipped. Finally it fills the numbered rbFSTATE_/sFSTATE_ slots with PDF pages for each P* flag
 * that is set, and closes the list with a false slot.
 */
namespace Dalraren.Maryland
{
	/// <summary> The MarylandStateTaxes class calculates the Maryland state tax form 502 and related
	/// forms.
	/// 
	/// </summary>
	public class MarylandStateTaxes : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			
			// no print options
			setBoolean("rbF1040_SOXML", false);
			
			// check settings and set flags
			
			addTitle("Maryland State Taxes");
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "MD");
			}
			else
			{
				// no other states
				setString("stateF1040_0087S", "MD");
			}
			
			int i = 1;
			
			// calc Maryland 505 or 502
			if (B("rbFMD505"))
			{
				// The 505 path clears PMD502 before Form505 runs. The 502 block below is still
				// checked afterwards, so if both rb flags are set, Form502TaxTables also runs and
				// first clears PMD505.
				setBoolean("PMD502", false);
				CallSub(new Form505());
			}
			else
			{
				setBoolean("PMD505", false);
			}
			
			if (B("rbFMD502"))
			{
				setBoolean("PMD505", false);
				CallSub(new Form502TaxTables());
			}
			else
			{
				setBoolean("PMD502", false);
			}
			
			if (B("rbFMD502INJ"))
			{
				// The injured-spouse sub-calculation may set both PMD502INJ and PMDIN, so both are
				// cleared when it is skipped.
				CallSub(new Form502InjuredSpouse());
			}
			else
			{
				setBoolean("PMD502INJ", false);
				setBoolean("PMDIN", false);
			}
			if (B("rbFMDEL101"))
			{
				CallSub(new ElectronicFilingDeclaration());
			}
			else
			{
				setBoolean("PMDEL101", false);
			}
			if (B("rbFMDEL102"))
			{
				CallSub(new ElectronicFilingVoucher());
			}
			else
			{
				setBoolean("PMDEL102", false);
			}
			// The nonresident page is included only when rbFMD505NR is set.
			if (!B("rbFMD505NR"))
			{
				setBoolean("PMDNR", false);
			}
			
			// assemble forms
			if (B("PMDEL101"))
			{
				// Slots are numbered consecutively from 1 in the order of these checks: EL101,
				// EL102, 502, 505, 502CR, 505NR, 502UP, 502INJ, then the eight 500CR pages.
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdel101y9.pdf");
				i++;
			}
			if (B("PMDEL102"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmdel102y9.pdf");
				i++;
			}
			
			if (B("PMD502"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd502_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd502_2y9.pdf");
				i++;
			}
			if (B("PMD505"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd505_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd505_2y9.pdf");
				i++;
			}
			// This method reads PMDCR, PMDUP and PMD50 without ever setting them, so whatever
			// values they already hold decide whether those pages are listed.
			if (B("PMDCR"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd502cr_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd502cr_2y9.pdf");
				i++;
			}
			if (B("PMDNR"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd505nry9.pdf");
				i++;
			}
			if (B("PMDUP"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd502upy9.pdf");
				i++;
			}
			if (B("PMDIN"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dmd/fmd502injy9.pdf");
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

			// The first slot after the last page is set to false to end the list. For example,
			// EL101 plus 502 fills slots 1–3 and sets slot 4 to false.
			setBoolean("rbFSTATE_" + i, false);
		}
	}
}
