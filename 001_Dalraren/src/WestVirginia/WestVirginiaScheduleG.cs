using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleG: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule G");
			
			setBoolean("rbFWVSCHG", true);
			
			setBoolean("PWVSG", true);

			setLong("mFWV40_9515", getLongTotal("mFWV40_", "9500,9505,9510") );
		}
	}
}
