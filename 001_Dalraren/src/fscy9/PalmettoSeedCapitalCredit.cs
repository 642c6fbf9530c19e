using System;
namespace Dalraren.fscy9
{
    public class PalmettoSeedCapitalCredit : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("South Carolina State Taxes PALMETTO SEED CAPITAL CREDIT 2009");
            setBoolean("rbFSCSCHTC7", true);
            setString("sFSCT7_0015L10", getString("rF1040_9000"));
            setString("sFSCT7_0020L14", getString("rF1040_9020"));
			long line7_0025 = getLong("mFSCT7_0025");
			long line7_0030 = setLong("mFSCT7_0030", line7_0025 * 0.3f);
			long line7_0035 = getLong("mFSCT7_0035");
			long line7_0040 = setLong("mFSCT7_0040", line7_0030 + line7_0035);
			long line7_0045 = getLong("mFSCT7_0045");
			long line7_0050 = setLong("mFSCT7_0050", line7_0045 * 0.5f);
			long line7_0055 = setLong("mFSCT7_0055", line7_0050 * 0.3f);
			long line7_0060 = setLong("mFSCT7_0060", getLong("mFSC40_0410") + getLong("mFSCT7_0065"));
			long line7_0065 = setLong("mFSCT7_0065", Math.Min(line7_0040, Math.Min(line7_0055, line7_0060)));
			long line7_0070 = setLong("mFSCT7_0070", line7_0040);
			long line7_0075 = setLong("mFSCT7_0075", line7_0065);
			long line7_0080 = nsetLong("mFSCT7_0080", line7_0070 - line7_0075);
			setBoolean("PSCT7", line7_0065 > 0);
			setLong("mFSC40_0720", line7_0065);
			if (B("PSCT7"))
				setBoolean("rbFSC1040TC", true);
        }
    } //class
} //namespace
