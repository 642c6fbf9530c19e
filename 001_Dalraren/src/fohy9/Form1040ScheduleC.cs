/*
 * Prorates mFOH40_0410 by the share that mFOH40_0725 is of mFOH40_0360. It caps the result at
 * mFOH40_0740 and stores it in mFOH40_0745 and mFOH40_0770.
 */
using System;
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class Form1040ScheduleC: Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Ohio 1040 Schedule C State Taxes");
			setBoolean("rbFOHIT1040SCHC",true);
			long val1 = getLong("mFOH40_0725");
			long val2 = setLong("mFOH40_0730",getLong("mFOH40_0360"));
			// The percentage is kept as a float, and a zero base gives 0 instead of dividing. For
			// example, 30000 of 60000 gives 50.
			float val3 = setFloat("fFOH40_0716",(val2 != ((long) 0) ? val1 * ((float) 100) / (val2) : ((float) 0)));
			long val4 = setLong("mFOH40_0735",val3 / 100f * getLong("mFOH40_0410"));
			long val5 = getLong("mFOH40_0740");
			// The smaller value wins, so a zero cap zeroes the result.
			long val6 = setLong("mFOH40_0745",java.lang.Math.min(val4,val5));
			setLong("mFOH40_0770",val6);
			setBoolean("POHSCHC",(val6 > ((long) 0)));
		}
	}
}
