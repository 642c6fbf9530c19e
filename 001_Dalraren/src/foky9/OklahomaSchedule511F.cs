/*
 * Computes Schedule 511-F: 5% of federal 1180, scaled by the percentage 0430 makes of 0350. The
 * result goes to 0795 and sets POK511F.
 */
using Dalraren.@base;

namespace Dalraren.foky9
{
    public class OklahomaSchedule511F : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma Schedule 511-F");
			setBoolean("rbFOK511F", true);
			long line9420 = setLong("mFOK51_9420", getLong("mF1040_1180"));
			long line9430 = setLong("mFOK51_9430", line9420 * 0.05);
			long line9400 = setLong("mFOK51_9400", getLong("mFOK51_0430"));
			long line9410 = setLong("mFOK51_9410", getLong("mFOK51_0350"));
			long line9440;
			if (line9410 == 0L)
			{
				line9440 = setLong("mFOK51_9440", 0L);
			}
			else
			{
				// There is no cap at 100 here, so a 0430 larger than 0350 yields more than 100
				// percent; for example, 60000 over 50000 gives 120.
				line9440 = setLong("mFOK51_9440", line9410 != 0L ? line9400 * 100d / line9410 : 0d);
			}
			long line0795 = nsetLong("mFOK51_0795", line9430 * line9440 / 100d);
			this.setBoolean("POK511F", (line0795 > 0L ? 1 : 0) != 0);
		}
	}
}
