/*
 * Each run sets both boolean fields, rbF1120SB and P1120SB, to true.
 */
using Dalraren.@base;

namespace Dalraren.ScheduleM3
{
	public class ScheduleBCalc: TaxCalculation
	{
	  public override void docalc()
	  {
		setBoolean("rbF1120SB", true);
		setBoolean("P1120SB",true);
	  }
	}
}
