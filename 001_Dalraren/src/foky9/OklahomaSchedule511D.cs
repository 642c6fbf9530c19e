/*
 * Computes Schedule 511-D: 0405 plus 1000 for each unit in 0305F20L2, scaled by the share 0430
 * makes of 0375. The result goes to 0415 and 0465 and sets POK511D.
 */
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaSchedule511D : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma Schedule 511-D");
			setBoolean("rbFOK511D", true);
			long line9000 = setLong("mFOK51_9000", getLong("mFOK51_0405"));
			long line9010 = setLong("mFOK51_9010", 1000L * getLong("mFOK51_0305F20L2"));
			long line9020 = setLong("mFOK51_9020", line9000 + line9010);
			long line9050;
			long line9030 = setLong("mFOK51_9030", getLong("mFOK51_0430"));
			long line9040 = setLong("mFOK51_9040", getLong("mFOK51_0375"));
			if (line9040 == 0L)
			{
				line9050 = setLong("mFOK51_9050", 0L);
			}
			else
			{
				// The percentage is capped at 100. For example, 0430 = 30000 and 0375 = 40000 give
				// 75, so a 9020 of 4000 yields 3000.
				line9050 = setLong("mFOK51_9050", line9030 <= line9040 ? line9030 * 100d / line9040 : 100d);
			}
			long line0415 = nsetLong("mFOK51_0415", line9020 * line9050 / 100d);
			setLong("mFOK51_0465", line0415);
			this.setBoolean("POK511D", (line0415 > 0L ? 1 : 0) != 0);
		}
	}
}
