namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// TC-13: 33% of expenses plus a carryover, capped at 15000. The result is then limited by half
    /// of line 0385 less line 0095.
    /// </summary>
    public class MotionPictureCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes Form SC SCH. TC-13 MOTION PICTURE CREDITS 2009");
            setBoolean("rbFSCSCHTC13", true);
            setString("sFSC13_0015L10", getString("rF1040_9000"));
            setString("sFSC13_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC13_0025");
            long L102 = setLong("mFSC13_0030", L101 * 0.330f);
            long L103 = getLong("mFSC13_0035");
            long L104 = setLong("mFSC13_0040", L102 + L103);
            // For example, 30000 of expenses gives 9900; adding 6000 carried gives 15900, capped
            // to 15000.
            long L105 = setLong("mFSC13_0045", System.Math.Min(L104, 15000));
            long L106 = setLong("mFSC13_0050", L105 - L103);
            long L107 = getLong("mFSC13_0055");
            long L108 = setLong("mFSC13_0060", L107 * 0.330f);
            long L109 = getLong("mFSC13_0085");
            long L110 = setLong("mFSC13_0090", L108);
            long L111 = getLong("mFSC13_0095");
            long L112 = setLong("mFSC13_0100", L109 + L110 + L111);
            // Half of the FSC40 line 0385 amount, e.g. 20000 gives 10000.
            long L113 = setLong("mFSC13_0105", 0.500f * getLong("mFSC40_0385"));
            long L114 = getLong("mFSC13_0095");
            long L115 = nsetLong("mFSC13_0115", L113 - L114);
            // The credit taken is the smaller of the total and the remaining limit.
            long L116 = setLong("mFSC13_0120", System.Math.Min(L112, L115));
            setBoolean("PSC13", L116 > 0);
            setLong("mFSC40_0750", L116);
            if (B("PSC13"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
