namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Residential historic credit: 25% of the expenditure, one fifth per year, plus a carryover.
    /// The total is capped by the FSC40 line 0385 amount.
    /// </summary>
    public class HistoricResidentialCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes CREDIT FOR A CERTIFIED HISTORIC RESIDENTIAL STRUCTURE");
            setBoolean("rbFSCSCHTC22", true);
            setString("sFSC22_0015L10", getString("rF1040_9000"));
            setString("sFSC22_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC22_0025");
            long L102 = setLong("mFSC22_0030", L101 * 0.250f);
            // For example, 40000 gives 10000, so 2000 is allowed this year.
            long L103 = setLong("mFSC22_0035", 0.200f * L102);
            long L104 = getLong("mFSC22_0040");
            long L105 = setLong("mFSC22_0045", L103 + L104);
            long L106 = setLong("mFSC22_0050", getLong("mFSC40_0385"));
            long L107 = setLong("mFSC22_0055", System.Math.Min(L105, L106));
            // The amount above the cap goes to line 0060 as a carryforward.
            long L108 = nsetLong("mFSC22_0060", L105 - L107);
            setBoolean("PSC22", L107 > 0);
            setLong("mFSC40_0775", L107);
            if (B("PSC22"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
