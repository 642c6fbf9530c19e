/*
 * Applies the same proration as schedule C but uses mFOH40_0750 and no cap. The amount goes to
 * mFOH40_0760 and mFOH40_0415 and sets POHSCHD when it is positive.
 */
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class Form1040ScheduleD: Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Ohio 1040 Schedule D State Taxes");
			setBoolean("rbFOHIT1040SCHD",true);
			long val1 = getLong("mFOH40_0750");
			long val2 = setLong("mFOH40_0755",getLong("mFOH40_0360"));
			// A zero mFOH40_0360 yields a 0 percentage, so the amount is 0.
			float val3 = setFloat("fFOH40_0741",(val2 != ((long) 0) ? val1 * ((float) 100) / (val2) : ((float) 0)));
			long val4 = setLong("mFOH40_0760",val3 / 100f * getLong("mFOH40_0410"));
			setLong("mFOH40_0415",val4);
			setBoolean("POHSCHD",(val4 > ((long) 0)));
		}
	}
}
