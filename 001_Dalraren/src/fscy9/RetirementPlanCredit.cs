using System;
namespace Dalraren.fscy9
{
	public class RetirementPlanCredit : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("South Carolina State QUALIFIED RETIREMENT PLAN CONTRIBUTION CREDIT 2009");
			setBoolean("rbFSCSCHTC29", true);
// PART I
            setString("sFSC29_0015L10", getString("rF1040_9000"));
            setString("sFSC29_0020L14", getString("rF1040_9020"));
            long line29_0025 = getLong("mFSC29_0025");
            long line29_0030 = setLong("mFSC29_0030", line29_0025 * 0.07f);
			long line29_0035 = getLong("mFSC29_0035");
			long line29_0040 = setLong("mFSC29_0040", Math.Min(line29_0030, line29_0035));
			double line29_0045 = getDouble("fFSC29_9045");
			// The percentage is also kept scaled by 100 in a whole-number field, so 12.5 is stored
			// as 1250.
			setLong("mFSC29_0045L5", line29_0045 * 100);
            long line29_0050 = setLong("mFSC29_0050", Math.Min((double) line29_0040, line29_0035 * line29_0045 / 100));
			setBoolean("PSC29", line29_0050 > 0);
			setLong("mFSC40_0755", line29_0050);
			if (B("PSC29"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
