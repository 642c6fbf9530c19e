/*
 * Copies seven amounts from other Wisconsin forms onto Schedule WRA lines, next to one entered
 * line. It flags the schedule for printing when any of the eight values is nonzero.
 */
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleWra: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			
			addTitle("Wisconsin Schedule WRA");
			
			setBoolean("rbFWRA", true);
			
			long lII = setLong("mFWIWRA_9000", getLong("mFWIH2_0320"));
			long lIJ = getLong("mFWIWRA_9005");
			
			long lIK = setLong("mFWIWRA_9010", getLong("mFWI01_0890"));
			
			long lIL = setLong("mFWIWRA_9015", getLong("mFWI01_0855"));
			
			long lIM = setLong("mFWIWRA_9020", getLong("mFWI01_0860"));
			
			long lIN = setLong("mFWIWRA_9025", getLong("mFWI01_0610"));
			long lIO = setLong("mFWIWRA_9030", getLong("mFWIF2_1400"));
			long lIP = setLong("mFWIWRA_9035", getLong("mFWI01_0840"));
			// The print flag is false only when all eight values are zero.
			setBoolean("PWIWRA", !(lII == 0L && lIJ == 0L && lIK == 0L && lIL == 0L && lIM == 0L && lIN == 0L && lIO == 0L && lIP == 0L));
		}
	}
}
