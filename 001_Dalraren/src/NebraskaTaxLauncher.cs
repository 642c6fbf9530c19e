/*
 * Sets two Nebraska flags, then runs NebraskaStateTax as a sub-calculation.
 */
using Dalraren.@base;
public class NebraskaTaxLauncher : TaxCalculation
{
	override public void docalc()
	{
		setBoolean("rbFNE1040N",true);
		setBoolean("rbFNE40_0305F12C1",true);
		CallSub(new NebraskaStateTax());
		return;
	}
}
