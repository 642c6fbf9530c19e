/*
 * Picks one Connecticut return type, runs its calculation, and then lists the PDF pages to print
 * in numbered rbFSTATE_n and sFSTATE_n slots starting at 1, based on the result flags. The
 * selection blocks run in a fixed order. Each one clears the other two selection flags after its
 * call, so later blocks keyed on those flags are skipped.
 */
namespace Dalraren.fcty9
{
	public class ConnecticutStateTaxes : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Connecticut State Taxes");
			this.setBoolean("rbF1040_SOXML", false);
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
				this.setString("stateF1040_0087S", "CT");
			}
			else
			{
				this.setString("stateF1040_0087S", "CT");
			}
			int formIndex = 1;
			// When several are set, EZ wins over 1040 and both win over NRPY; EZ and 1040 both run
			// Connecticut1040Calc.
			if (this.B("rbFCT1040EZ"))
			{
				this.CallSub(new Connecticut1040Calc());
				this.setBoolean("rbFCT1040NRPY", false);
				this.setBoolean("rbFCT1040", false);
			}
			else
			{
				this.setBoolean("rbFCT1040EZ", false);
			}
			if (this.B("rbFCT1040"))
			{
				this.CallSub(new Connecticut1040Calc());
				this.setBoolean("rbFCT1040NRPY", false);
				this.setBoolean("rbFCT1040EZ", false);
			}
			else
			{
				this.setBoolean("rbFCT1040", false);
			}
			if (this.B("rbFCT1040NRPY"))
			{
				this.CallSub(new ConnecticutNonresident1040());
				this.setBoolean("rbFCT1040", false);
				this.setBoolean("rbFCT1040EZ", false);
			}
			else
			{
				this.setBoolean("rbFCT1040NRPY", false);
			}
			// Each form takes the next free slots, so slot numbers depend on which flags hold; for
			// example 1040 with SCH1 fills slots 1 to 3.
			if (this.B("PCT1040"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040_1y9.pdf");
				formIndex++;
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040_2y9.pdf");
				formIndex++;
			}
			if (this.B("PCT1040EZ"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040ez_1y9.pdf");
				formIndex++;
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040ez_2y9.pdf");
				formIndex++;
			}
			// SCH1 and SCH2 share one page, and SCH3 to SCH5 share another; any flag in a group
			// adds that page once.
			if (this.B("PCT1040SCH1") || this.B("PCT1040SCH2"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040_3y9.pdf");
				formIndex++;
			}
			if (this.B("PCT1040SCH3") || this.B("PCT1040SCH4") || this.B("PCT1040SCH5"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040_4y9.pdf");
				formIndex++;
			}
			if (this.B("PCT1040NRPY"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040nrpy_1y9.pdf");
				formIndex++;
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040nrpy_2y9.pdf");
				formIndex++;
			}
			// NRPY schedules 1 and 2 share one page, and 3 and 4 share another.
			if (this.B("PCT1040NRPYSCH1") || this.B("PCT1040NRPYSCH2"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040nrpy_3y9.pdf");
				formIndex++;
			}
			if (this.B("PCT1040NRPYSCH3") || this.B("PCT1040NRPYSCH4"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040nrpy_4y9.pdf");
				formIndex++;
			}
			if (this.B("PCTAW"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct1040awy9.pdf");
				formIndex++;
			}
			if (this.B("PCTSI"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fctsiy9.pdf");
				formIndex++;
			}
			if (this.B("PCT6251"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dct/fct6251y9.pdf");
				formIndex++;
			}
			// Setting the next slot false ends the list.
			this.setBoolean("rbFSTATE_" + formIndex, false);
		}
	}
}
