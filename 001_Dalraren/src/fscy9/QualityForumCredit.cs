namespace Dalraren.fscy9
{
	public class QualityForumCredit : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("South Carolina State TC-28 SC QUALITY FORUM CREDIT 2009");
            setBoolean("rbFSCSCHTC28", true);
// PART I
            setString("sFSC28_0015L10", getString("rF1040_9000"));
            setString("sFSC28_0020L14", getString("rF1040_9020"));
            long line28_0025 = getLong("mFSC28_0025");
            long line28_0030 = getLong("mFSC28_0030");
			long line28_0035 = setLong("mFSC28_0035", line28_0030 * 0.5f);
			long line28_0040 = setLong("mFSC28_0040", line28_0025 + line28_0035);
			setBoolean("PSC28", line28_0040 > 0);
			setLong("mFSC40_0805", line28_0040);
			if (B("PSC28"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
