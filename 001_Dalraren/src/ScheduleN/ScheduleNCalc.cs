/*
 * Each run sets both rbF1120SN and P1120SN to true.
 */
using Dalraren.@base;

namespace Dalraren.ScheduleN
{
	public class ScheduleNCalc: TaxCalculation
	{
	  public override void docalc()

	  {
			setBoolean("rbF1120SN",true);
			setBoolean("P1120SN",true);

	  }
	}
}
