/*
 * Sets Schedule H's selection flag and print flag; no amounts are computed.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleH: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule H");
			
			setBoolean("rbFWVSCHH", true);
			
			setBoolean("PWVSH", true);
		}
	}
}
