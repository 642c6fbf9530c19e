using System;
namespace Dalraren.fscy9
{
	public class MotionPictureCredit2 : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("South Carolina State Taxes MOTION PICTURE CREDITS AFTER JUNE 30, 2008");
            setBoolean("rbFSCSCHTC25", true);
// PART I
            setString("sFSC25_0015L10", getString("rF1040_9000"));
            setString("sFSC25_0020L14", getString("rF1040_9020"));
            long line25_0025 = getLong("mFSC25_0025");
            long line25_0030 = setLong("mFSC25_0030", line25_0025 * 0.2f);
			long line25_0035 = setLong("mFSC25_0035", Math.Min(line25_0030, 100000));
            long line25_0040 = getLong("mFSC25_0040");
			long line25_0045 = setLong("mFSC25_0045", line25_0040 * 0.2f);
			// PSC25 is set when either part is positive, which matches the summary, since it adds
			// both lines only while this flag holds.
			setBoolean("PSC25", ((line25_0035 > 0) || (line25_0045 > 0)));
			setLong("mFSC40_0790", line25_0035 + line25_0045);
			if (B("PSC25"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
