using System;
namespace Dalraren.fscy9
{
	public class HealthInsuranceCredit : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
            addTitle("South Carolina State TC-27 HEALTH INSURANCE CREDIT 2009");
            setBoolean("rbFSCSCHTC27", true);
// PART I
            setString("sFSC27_0015L10", getString("rF1040_9000"));
            setString("sFSC27_0020L14", getString("rF1040_9020"));
            long line27_0025 = getLong("mFSC27_0025");
            long line27_0030 = setLong("mFSC27_0030", line27_0025 * 0.5f);
			long line27_0035 = setLong("mFSC27_0035", (B("PSCRR") ? getLong("mFSCRR_0485") : 0));
			long line27_0040 = setLong("mFSC27_0040", line27_0035 != 0 ? line27_0030 * line27_0035 / 100f : line27_0030);
			long line27_0045 = getLong("mFSC27_0045");
			long line27_0050 = setLong("mFSC27_0050", Math.Min(line27_0040, line27_0045));
			setBoolean("PSC27", line27_0050 > 0);
			setLong("mFSC40_0800", line27_0050);
			if (B("PSC27"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
