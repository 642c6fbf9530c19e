/*
 * Sets the state code, runs Form 104 when rbFCO104 holds, and then lists the PDF pages to print
 * from the result flags that the form steps set. Each page takes the next rbFSTATE_n and sFSTATE_n
 * slot, starting at 1, in a fixed order.
 */
namespace Dalraren.fcoy9
{

	public class ColoradoStateTaxes : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado State Taxes");
			if (Dalraren.@base.DalraRenApplet.ini.isTest())
			{
				this.setString("stateF1040_0087S", "CO");
			}
			else
			{
				this.setString("stateF1040_0087S", "CO");
			}
			int formIndex = 1;
			if (this.B("rbFCO104"))
			{
				this.CallSub(new ColoradoForm104());
			}
			else
			{
				this.setBoolean("PCO104", false);
			}
			if (this.B("PCO104"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dco/fco104_1y9.pdf");
				formIndex++;
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dco/fco104_2y9.pdf");
				formIndex++;
			}
			if (this.B("PCO104CR1") || this.B("PCO104CR2") || this.B("PCO104CR3"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dco/fco104cr_1y9.pdf");
				formIndex++;
			}
			if (this.B("PCO104N"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dco/fco104pn_1y9.pdf");
				formIndex++;
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dco/fco104pn_2y9.pdf");
				formIndex++;
			}
			if (this.B("PCO05"))
			{
				this.setBoolean("rbFSTATE_" + formIndex, true);
				this.setString("sFSTATE_" + formIndex, "dco/fco1305y9.pdf");
				formIndex++;
			}
			// Ends the list; for example, Form 104 with a credit part fills slots 1 to 3, and slot
			// 4 is set false.
			this.setBoolean("rbFSTATE_" + formIndex, false);
		}
	}
}
