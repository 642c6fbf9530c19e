/*
 * Sets rbFVA1099MISC, and sets PVA99 true exactly when sFVA99_0050 is not empty, because XOR with
 * the constant true negates isEmpty.
 */
using Dalraren.@base;
namespace Dalraren.fvay9
{
	/// <summary> 1099-MISC
	/// *
	/// </summary>
	public class c1099misc:TaxCalculation
	{
		public override void  docalc()
		{
			
			bool not_empty = true;
			
			addTitle("Form 1099MISC Virginia");
			
			setBoolean("rbFVA1099MISC", true);
			setBoolean("PVA99", isEmpty("sFVA99_0050") ^ not_empty);
		}
	}
}
