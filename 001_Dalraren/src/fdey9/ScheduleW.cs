using Dalraren.@base;

namespace Dalraren.fdey9
{
	public class ScheduleW : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Delaware Schedule W");

			///*
			// * Form Header
			// */
			setBoolean("rbFDESCHW", true);

			///*
			// * See W-2
			// */
			long w2Total = getLong("mFDEW2_9020");
			// PDEW2 is set only when the W-2 total is positive.
			setBoolean("PDEW2", (w2Total > 0L) ? true : false);
			long line0050 = getLong("mFDEW1_0050");
			long line0060 = getLong("mFDEW1_0060L3");
			long line0070 = getLong("mFDEW1_0070L3");
			long line0080 = getLong("mFDEW1_0080L3");
			long line0090 = getLong("mFDEW1_0090L3");
			long line0100 = getLong("mFDEW1_0100L3");
			long line0110 = getLong("mFDEW1_0110L3");
			setLong("mFDEW1_0120L3", line0070 + line0080 + line0090 + line0100 + line0110);
			long line0130 = nsetLong("mFDEW1_0130L3", line0060 - line0110);
			long line0140 = setLong("mFDEW1_0140L3", w2Total);
			long line0150 = nsetLong("mFDEW1_0150L3", line0130 - line0140);
			setLong("mFDEW1_9000", line0150);
			setLong("mFDEW1_9005", line0130);
			long percentage = setLong("mFDEW1_9010", line0150 * 100f / line0130);
			long line9015 = setLong("mFDEW1_9015", line0050);
			long line0160 = setLong("mFDEW1_0160", percentage * line9015 / 100f);
			setBoolean("PDEW1", (line0160 > 0L) ? true : false);
		}
	}
}
