/*
 * Totals the listed Credit Part II lines into mFCO104R_0250, which Part III later adds, and flags
 * the part only when the total is positive.
 */
namespace Dalraren.fcoy9
{
	public class ColoradoForm104CrPartII : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado Form 104 CR Part II");
			this.setBoolean("rbFCO104CR2", true);
			long line0250 = this.setLong("mFCO104R_0250", this.getLongTotal("mFCO104R_", "0190,0195,0200,0205,0210,0215,0220,0225,0240"));
			this.setBoolean("PCO104CR2", line0250 <= 0L ? false : true);
		}
	}
}
