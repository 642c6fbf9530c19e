namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Historic credit: 10% of the expenditure taken one fifth at a time. A carryover is added, and
    /// the total is capped by the FSC40 line 0385 amount.
    /// </summary>
    public class HistoricStructureCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes CREDIT FOR A CERTIFIED HISTORIC STRUCTURE");
            setBoolean("rbFSCSCHTC21", true);
            setString("sFSC21_0015L10", getString("rF1040_9000"));
            setString("sFSC21_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC21_0025");
            long L102 = setLong("mFSC21_0030", L101 * 0.100f);
            // For example, 100000 gives 10000, so 2000 is allowed this year.
            long L103 = setLong("mFSC21_0035", 0.200f * L102);
            long L104 = getLong("mFSC21_0040");
            long L105 = setLong("mFSC21_0045", L103 + L104);
            long L106 = setLong("mFSC21_0050", getLong("mFSC40_0385"));
            long L107 = setLong("mFSC21_0055", System.Math.Min(L105, L106));
            // The part above the cap is recorded on line 0060 as a carryforward.
            long L108 = nsetLong("mFSC21_0060", L105 - L107);
            setBoolean("PSC21", L107 > 0);
            setLong("mFSC40_0770", L107);
            if (B("PSC21"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
