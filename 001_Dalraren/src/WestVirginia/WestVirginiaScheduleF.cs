/*
 * Sets Schedule F's selection flag and print flag; no amounts are computed.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleF: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule F");
			
			setBoolean("rbFWVSCHF", true);
			
			setBoolean("PWVSF", true);
		}
	}
}
