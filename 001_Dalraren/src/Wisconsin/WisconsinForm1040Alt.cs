/*
 * Flags form WI-1, then runs WisconsinStateTaxes for all remaining work.
 */
using System.Windows.Forms;
using Dalraren.@base;
namespace Dalraren.Wisconsin
{
	public class WisconsinForm1040Alt : TaxCalculation
	{

		public override void docalc()
		{
			setBoolean("rbFWI1", true);
			CallSub(new WisconsinStateTaxes());
		}
	}
}
