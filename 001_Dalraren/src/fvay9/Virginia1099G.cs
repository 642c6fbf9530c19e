/*
 * Sets rbFVA1099G, and sets PVA9G true exactly when sFVA9G_0050 is not empty, because XOR with the
 * constant true negates isEmpty.
 */
using Dalraren.@base;
namespace Dalraren.fvay9
{
	/// <summary> 1099-G
	/// *
	/// </summary>
	public class Virginia1099G:TaxCalculation
	{
		public override void  docalc()
		{
			
			bool not_empty = true;
			
			addTitle("Form 1099G Virginia");
			
			setBoolean("rbFVA1099G", true);
			setBoolean("PVA9G", isEmpty("sFVA9G_0050") ^ not_empty);
		}
	}
}
