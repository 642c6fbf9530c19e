namespace Dalraren.fmey9
{
	/// <summary> The MaineStateTaxes class calculates the Maine state tax.</summary>
	public class MaineStateTaxes : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			// check settings and set flags
			addTitle("Maine State Taxes");
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
				setString("stateF1040_0087S", "");
			}
			else
			{
				setString("stateF1040_0087S", "");
			}
			
			// i is the first print slot for the Maine pages.
			int i = 1;
			
			// State calculation
			if (B("rbFME1040"))
			{
				// The 1040ME calculation sets PME1040 itself, so its pages are listed whenever it
				// runs.
				CallSub(new MaineForm1040Calc());
			}
			else
			{
				// When the form is not selected, PME1040 is cleared so none of its pages are
				// listed.
				setBoolean("PME1040", false);
			}
			
			// assemble forms
			if (B("PME1040"))
			{
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dme/fme40_1y9.pdf");
				i++;
				setBoolean("rbFSTATE_" + i, true);
				setString("sFSTATE_" + i, "dme/fme40_2y9.pdf");
				i++;
			}
		}
	}
}
