/*
 * Totals nine lines into mFOH40_0720 and copies the total to mFOH40_0380, setting POHSCHB when it
 * is positive. Seven lines are read as entered and two are derived from other fields.
 */
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class Form1040ScheduleB: Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Ohio 1040 Schedule B State Taxes");
			setBoolean("rbFOHIT1040SCHB",true);
			long line1 = getLong("mFOH40_0675");
			long line2 = getLong("mFOH40_0680");
			long line3 = getLong("mFOH40_0685");
			// Only when PSCH2 or P2441 is set, mFSCH2_0339 counts in full if mFOH40_0360 is below
			// 20010, not at all from 40000 up, and at a quarter in between. The mixed ternary
			// makes the product a float, so 800 at 30000 gives 200.
			long line4 = setLong("mFOH40_0690",((B("PSCH2") || B("P2441")) ? getLong("mFSCH2_0339") : ((long) 0)) * ((getLong("mFOH40_0360") < ((long) 20010)) ? ((long) 1) : ((getLong("mFOH40_0360") >= ((long) 40000)) ? ((long) 0) : 0.25f)));
			long line5 = getLong("mFOH40_0695");
			// A fixed 93 applies only when mFOH40_0370 is at most 10000.
			long line6 = setLong("mFOH40_0700",(getLong("mFOH40_0370") > ((long) 10000) ? ((long) 0) : ((long) 93)));
			long line7 = getLong("mFOH40_0705");
			long line8 = getLong("mFOH40_0710");
			long line9 = getLong("mFOH40_0715");
			long line10 = setLong("mFOH40_0720",line1 + line2 + line3 + line4 + line5 + line6 + line7 + line8 + line9);
			setBoolean("POHSCHB",(line10 > ((long) 0)));
			setLong("mFOH40_0380",line10);
		}
	}
}
