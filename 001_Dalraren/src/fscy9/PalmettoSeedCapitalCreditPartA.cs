namespace Dalraren.fscy9
{
    public class PalmettoSeedCapitalCreditPartA : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
			addTitle("South Carolina State Taxes PALMETTO SEED CAPITAL CREDIT 2009");
			setBoolean("rbFSCSCHTC7A", true);
			setString("sFSC7A_0015L10", getString("rF1040_9000"));
			setString("sFSC7A_0020L14", getString("rF1040_9020"));
			long line7A_0025 = getLong("mFSC7A_0025");
			setBoolean("PSC7A", line7A_0025 > 0);
        }
    } //class
} //namespace
