/*
 * Computes Schedule 511-G. It reads nine mFOK51 lines, sums them into 9300 and copies that total
 * to 9730, and sets POK511G when the total is positive. It also records in 9735 which single line
 * supplied an amount.
 */
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaSchedule511G : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma Schedule 511-G");
			setBoolean("rbFOK511G", true);
			long line0570;
			long line0575;
			long line0585;
			long line0815;
			long line0850;
			long line0855;
			long line0875;
			long line0500;
			long line0800;
			// Stays 0 if no line is positive and takes the 1-to-9 position of the first positive
			// line. It becomes 99 once a second line is positive: only 0585 gives 3, while 0570
			// and 0850 together give 99.
			long itemCode = 0L;
			line0570 = getLong("mFOK51_0570");
			if (line0570 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 1;
			}
			line0575 = getLong("mFOK51_0575");
			if (line0575 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 2;
			}
			line0585 = getLong("mFOK51_0585");
			if (line0585 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 3;
			}
			line0815 = getLong("mFOK51_0815");
			if (line0815 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 4;
			}
			line0850 = getLong("mFOK51_0850");
			if (line0850 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 5;
			}
			line0855 = getLong("mFOK51_0855");
			if (line0855 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 6;
			}
			line0875 = getLong("mFOK51_0875");
			if (line0875 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 7;
			}
			line0500 = getLong("mFOK51_0500");
			if (line0500 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 8;
			}
			line0800 = getLong("mFOK51_0800");
			if (line0800 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 9;
			}
			long line9300 = nsetLong("mFOK51_9300", line0570 + line0575 + line0585 + line0815 + line0850 + line0855 + line0875 + line0500 + line0800);
			this.setBoolean("POK511G", (line9300 > 0L ? 1 : 0) != 0);
			// 511-H writes the same 9300, 9730 and 9735 keys, so whichever schedule runs later
			// leaves its values.
			setLong("mFOK51_9730", line9300);
			setLong("mFOK51_9735", itemCode);
		}
	}
}
