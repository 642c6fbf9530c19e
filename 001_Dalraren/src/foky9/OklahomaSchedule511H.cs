/*
 * Computes Schedule 511-H the same way as 511-G, but over eighteen mFOK51 lines. Their sum goes to
 * 9300 and 9730, POK511H is set when the sum is positive, and 9735 records which line contributed.
 */
using Dalraren.@base;

namespace Dalraren.foky9
{
	public class OklahomaSchedule511H : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma Schedule 511-H");
			setBoolean("rbFOK511H", true);
			long line0570;
			long line0575;
			long line0580;
			long line0585;
			long line0500;
			long line0705;
			long line0800;
			long line0810;
			long line0815;
			long line0825;
			long line0830;
			long line0835;
			long line0840;
			long line0845;
			long line0850;
			long line0855;
			long line0870;
			long line0875;
			long line9300;
			// Stays 0 when no line is positive, takes the line's 1-to-18 position when exactly one
			// is, and becomes 99 for two or more. The positions differ from 511-G: 0585 is 3 there
			// but 4 here.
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
			// 0580 takes position 3; it is one of several lines that 511-G does not read.
			line0580 = getLong("mFOK51_0580");
			if (line0580 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 3;
			}
			line0585 = getLong("mFOK51_0585");
			if (line0585 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 4;
			}
			line0500 = getLong("mFOK51_0500");
			if (line0500 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 5;
			}
			// For example, with only 0705 positive the code is 6, and adding a positive 0840 turns
			// it into 99.
			line0705 = getLong("mFOK51_0705");
			if (line0705 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 6;
			}
			line0800 = getLong("mFOK51_0800");
			if (line0800 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 7;
			}
			line0810 = getLong("mFOK51_0810");
			if (line0810 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 8;
			}
			line0815 = getLong("mFOK51_0815");
			if (line0815 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 9;
			}
			line0825 = getLong("mFOK51_0825");
			if (line0825 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 10;
			}
			line0830 = getLong("mFOK51_0830");
			if (line0830 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 11;
			}
			line0835 = getLong("mFOK51_0835");
			if (line0835 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 12;
			}
			line0840 = getLong("mFOK51_0840");
			if (line0840 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 13;
			}
			line0845 = getLong("mFOK51_0845");
			if (line0845 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 14;
			}
			line0850 = getLong("mFOK51_0850");
			if (line0850 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 15;
			}
			line0855 = getLong("mFOK51_0855");
			if (line0855 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 16;
			}
			line0870 = getLong("mFOK51_0870");
			if (line0870 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 17;
			}
			line0875 = getLong("mFOK51_0875");
			if (line0875 > 0L)
			{
				itemCode = (itemCode != 0L) ? 99 : 18;
			}
			// Negative lines reduce the total without changing the code, since only positive lines
			// set it. For example, 0570 = 500 and 0575 = -200 give 9300 = 300 and code 1.
			line9300 = nsetLong("mFOK51_9300", line0570 + line0575 + line0580 + line0585 + line0500 + line0705 + line0800 + line0810 + line0815 + line0825 + line0830 + line0835 + line0840 + line0845 + line0850 + line0855 + line0870 + line0875);
			this.setBoolean("POK511H", (line9300 > 0L ? 1 : 0) != 0);
			// Shares the 9730 and 9735 keys with 511-G, so whichever schedule runs later decides
			// their values.
			setLong("mFOK51_9730", line9300);
			setLong("mFOK51_9735", itemCode);
		}
	}
}
