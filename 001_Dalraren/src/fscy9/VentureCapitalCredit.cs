namespace Dalraren.fscy9
{
    public class VentureCapitalCredit : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("South Carolina State TC-26 VENTURE CAPITAL INVESTMENT CREDIT 2009");
            setBoolean("rbFSCSCHTC26", true);
// PART I
            setString("sFSC26_0015L10", getString("rF1040_9000"));
            setString("sFSC26_0020L14", getString("rF1040_9020"));
            long line26_0025 = getLong("mFSC26_0025");
            long line26_0030 = getLong("mFSC26_0030");
            long line26_0035 = getLong("mFSC26_0035");
			long line26_0040 = setLong("mFSC26_0040", line26_0025 - line26_0030 - line26_0035);
			setBoolean("PSC26", line26_0040 > 0);
			setLong("mFSC40_0795", line26_0040);
			if (B("PSC26"))
				setBoolean("rbFSC1040TC", true);
        }
    } //class
} //namespace
