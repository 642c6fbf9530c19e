/*
 * Sets rbFCO104 so that ColoradoStateTaxes takes its Form 104 branch, then runs it.
 */
namespace Dalraren.fcoy9
{
	public class ColoradoForm104Launcher : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.setBoolean("rbFCO104", true);
			this.CallSub(new ColoradoStateTaxes());
		}
	}
}
