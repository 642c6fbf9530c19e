/*
 * Computes the 511-TX credit. The percentage 0310F25L12 makes of 0430 is applied to 0485 and
 * capped by 0310F1L12. The result is posted to 0495 and sets POK511TX.
 */
using System;
using System.Linq;
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaSchedule511Tx : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma State Taxes");
			setBoolean("rbFOK511TX", true);
			long line0310F25L12 = getLong("mFOK51_0310F25L12");
			long line0310F37L12 = setLong("mFOK51_0310F37L12", getLong("mFOK51_0430"));
			long line9500 = setLong("mFOK51_9500", line0310F37L12 != 0 ? line0310F25L12 * 100f / line0310F37L12 : 0f);
			long line0310F13L12 = setLong("mFOK51_0310F13L12", getLong("mFOK51_0485"));
			long line0310F48L12 = setLong("mFOK51_0310F48L12", line9500 * line0310F13L12 / 100f);
			long line0310F1L12 = getLong("mFOK51_0310F1L12");
			// For example, 20000 of 50000 gives 40 percent, 0485 = 1000 then gives 400, and a
			// 0310F1L12 of 300 caps the credit at 300.
			long line0310F61L12 = nsetLong("mFOK51_0310F61L12", Math.Min(line0310F48L12, line0310F1L12));
			this.setBoolean("POK511TX", (line0310F61L12 > 0L ? 1 : 0) != 0);
			setLong("mFOK51_0495", line0310F61L12);
		}
	}
}
