/*
 * Computes a bracketed tax on a whole-number income as a static helper that Schedules A and E call
 * directly. When neither flag is set, income below 100000 is first snapped to the midpoint of a
 * fixed-width band. The result then runs through one of two five-bracket rate tables, chosen by
 * the first flag, and is rounded half up to a whole amount.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaIt140Tax: Dalraren.@base.TaxCalculation 
	{
		public static long CalcTax(long inc, bool bc3, bool bst)
		{
			long lreturn = (long) 0;
			
			double ldinc = inc;
			
			// Example: inc 2537 is under 25000, so it becomes 2537/100*100+50 = 2550. The 25000 to
			// 40000 band uses 60-wide steps counted from 25000.
			if (!bc3 && !bst)
			{
				if (ldinc < 100)
				{
					ldinc = inc / 25L * 25L + 12.5;
				}
				else if (ldinc < 25000)
				{
					ldinc = inc / 100L * 100L + 50L;
				}
				else if (ldinc < 40000)
				{
					ldinc = (inc - 25000L) / 60L * 60L + 30L + 25000L;
				}
				else if (ldinc < 100000)
				{
					ldinc = inc / 50L * 50L + 25L;
				}
			}
			
			
			// Example with this table: ldinc 2550 gives 2550*0.03+0.50 = 77.0, which truncates to
			// 77. Income of zero or less returns 0 before any bracket is checked.
			if (!bc3)
			{
				if (inc <= 0L)
				{
					lreturn = 0L;
				}
				else if (ldinc <= 10000)
				{
					lreturn = (long) (ldinc * 0.03 + 0.50);
				}
				else if (ldinc <= 25000)
				{
					lreturn = (long) ((ldinc - 10000) * 0.04 + 300 + 0.50);
				}
				else if (ldinc <= 40000)
				{
					lreturn = (long) ((ldinc - 25000) * 0.045 + 900 + 0.50);
				}
				else if (ldinc <= 60000)
				{
					lreturn = (long) ((ldinc - 40000) * 0.06 + 1575 + 0.50);
				}
				else
				{
					lreturn = (long) ((ldinc - 60000) * 0.0650 + 2775 + 0.50);
				}
			}
			
			else
			{
				// This table halves every bracket edge and base amount of the first table, for
				// example 5000 and 150 instead of 10000 and 300, and keeps the same rates.
				if (inc <= 0L)
				{
					lreturn = 0L;
				}
				else if (ldinc <= 5000)
				{
					lreturn = (long) (ldinc * 0.03 + 0.50);
				}
				else if (ldinc <= 12500)
				{
					lreturn = (long) ((ldinc - 5000) * 0.04 + 150 + 0.50);
				}
				else if (ldinc <= 20000)
				{
					lreturn = (long) ((ldinc - 12500) * 0.045 + 450 + 0.50);
				}
				else if (ldinc <= 30000)
				{
					lreturn = (long) ((ldinc - 20000) * 0.06 + 787.5 + 0.50);
				}
				else
				{
					lreturn = (long) ((ldinc - 30000) * 0.0650 + 1387.5 + 0.50);
				}
			}
			
			return lreturn;
		}
	}
}
