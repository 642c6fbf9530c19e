namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Property credit tiers at 1% through 5% of their own bases, plus a carried amount from line
    /// 0085.
    /// </summary>
    public class EconomicImpactZoneCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes ECONOMIC IMPACT ZONE PROPERTY INVESTMENT CREDIT 2009");
            setBoolean("rbFSCSCHTC11", true);
            setString("sFSC11_0015L10", getString("rF1040_9000"));
            setString("sFSC11_0020L14", getString("rF1040_9020"));

            // For example, 50000 at 1% gives 500; at 5% the same base gives 2500.
            long L101 = setLong("mFSC11_0035", getLong("mFSC11_0030") * 0.010f);
            long L102 = setLong("mFSC11_0045", getLong("mFSC11_0040") * 0.020f);
            long L103 = setLong("mFSC11_0055", getLong("mFSC11_0050") * 0.030f);
            long L104 = setLong("mFSC11_0065", getLong("mFSC11_0060") * 0.040f);
            long L105 = setLong("mFSC11_0075", getLong("mFSC11_0070") * 0.050f);
            long L106 = setLong("mFSC11_0080", L101 + L102 + L103 + L104 + L105);
            long L107 = getLong("mFSC11_0085");
            // The carried amount is added after the tiers, so it counts even when every tier is
            // zero.
            long L108 = setLong("mFSC11_0090", L106 + L107);
            setBoolean("PSC11", L108 > 0);
            setLong("mFSC40_0735", L108);
            if (B("PSC11"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
