namespace Dalraren.fscy9
{
	public class ScenicRiversCredit : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("South Carolina State Taxes Form SCH. TC-5 SCENIC RIVERS TAX CREDIT 2009");
			setBoolean("rbFSCSCHTC5", true);
			/************PART 1 starts here***************/
            setString("sFSCT5_0015L10", getString("rF1040_9000"));
            setString("sFSCT5_0020L14", getString("rF1040_9020"));
            long line5_0030 = getLong("mFSCT5_0030");
            long line5_0035 = getLong("mFSCT5_0035");
            long line5_0040 = nsetLong("mFSCT5_0040", line5_0030 - line5_0035);
            long line5_0045 = getLong("mFSCT5_0045");
            long line5_0050 = setLong("mFSCT5_0050", line5_0040 + line5_0045);
			long line5_0105 = setLong("mFSCT5_0105", getLongTotal("mFSCT5_", "0060,0070,0080,0090,0100"));
			setLong("mFSC40_0695", line5_0105);
			setBoolean("PSCT5", line5_0105 > 0);
			if (B("PSCT5"))
				setBoolean("rbFSC1040TC", true);
		}
	} //class
} //namespace
