using System;
using System.Linq;
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaSchedule511E : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma Schedule 511-E");
			setBoolean("rbFOK511E", true);
			long line0425 = setLong("mFOK51_0425", getLong("mFSCH2_0339"));
			long line9080 = setLong("mFOK51_9080", line0425 * 0.2);
			long line9110 = setLong("mFOK51_9110", getLong("mF1040_0955") + getLong("mF1040_1187"));
			long line9085 = setLong("mFOK51_9085", line9110 * 0.05);
			long line9420 = setLong("mFOK51_9420", Math.Max(line9080, line9085));
			long line9090 = setLong("mFOK51_9090", getLong("mFOK51_0430"));
			long line9100 = setLong("mFOK51_9100", getLong("mFOK51_0350"));
			long line9430;
			if (line9100 == 0L)
			{
				line9430 = setLong("mFOK51_9430", 0L);
			}
			else
			{
				// The ratio is capped at 100. For example, 0430 = 20000 over 0350 = 80000 gives
				// 25, so a 9420 of 400 becomes 100.
				line9430 = setLong("mFOK51_9430", line9100 != 0L ? line9090 <= line9100 ? line9090 * 100d / line9100 : 100d : 0d);
			}
			long line0490 = nsetLong("mFOK51_0490", line9420 * line9430 / 100d);
			this.setBoolean("POK511E", (line0490 > 0L ? 1 : 0) != 0);
		}
	}
}
