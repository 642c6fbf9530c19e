namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Conservation credit: 25% of the value, limited by line 0035, plus a carryover. It is capped
    /// at 52500 and by the FSC40 line 0385 amount.
    /// </summary>
    public class ConservationLandGiftCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes CREDIT FOR A GIFT OF LAND FOR CONSERVATION OR A QUALIFIED CONSERVATION CONTRIBUTION OF REAL PROPERTY AFTER MAY 31, 2001");
            setBoolean("rbFSCSCHTC19", true);
            setString("sFSC19_0015L10", getString("rF1040_9000"));
            setString("sFSC19_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC19_0025");
            long L102 = setLong("mFSC19_0030", L101 * 0.250f);
            long L103 = getLong("mFSC19_0035");
            // For example, 100000 gives 25000, limited by whatever line 0035 allows.
            long L104 = setLong("mFSC19_0040", System.Math.Min(L102, L103));
            long L105 = getLong("mFSC19_0045");
            long L106 = setLong("mFSC19_0050", L104 + L105);
            long L107 = setLong("mFSC19_0055", System.Math.Min(L106, 52500));
            long L108 = setLong("mFSC19_0060", getLong("mFSC40_0385"));
            long L109 = setLong("mFSC19_0065", System.Math.Min(L107, L108));
            // Whatever the limit leaves unused is recorded on line 0070 as a carryforward.
            long L110 = nsetLong("mFSC19_0070", L106 - L109);
            setBoolean("PSC19", L109 > 0);
            setLong("mFSC40_0765", L109);
            if (B("PSC19"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
