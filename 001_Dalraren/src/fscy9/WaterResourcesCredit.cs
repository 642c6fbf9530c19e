using System;
namespace Dalraren.fscy9
{
	public class WaterResourcesCredit : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("South Carolina State Taxes TC-3 WATER RESOURCES CREDIT COMPUTATION OF TAX CREDIT");
			setBoolean("rbFSCSCHTC3", true);
/**** PART 1 starts here ****/
            setString("sFSCT3_0015L10", getString("rF1040_9000"));
            setString("sFSCT3_0020L14", getString("rF1040_9020"));
            long line3_0030 = getLong("mFSCT3_0030");
            long line3_0035 = getLong("mFSCT3_0035");
            long line3_0040 = setLong("mFSCT3_0040", line3_0030 + line3_0035);
            long line3_0045 = setLong("mFSCT3_0045", line3_0040 * 0.25f);
            long line3_0050 = setLong("mFSCT3_0050", Math.Min(2500, line3_0045));
			setBoolean("PSCT3", line3_0050 > 0);
			setLong("mFSC40_0710", line3_0050);
			if (B("PSCT3"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
