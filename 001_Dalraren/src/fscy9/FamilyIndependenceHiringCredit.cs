namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Employer credit at 20%, 15% and 10% rates on separate wage lines. The grouped subtotals add
    /// up to one amount for the main return.
    /// </summary>
    public class FamilyIndependenceHiringCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes CREDIT FOR EMPLOYERS HIRING RECIPIENTS OF FAMILY INDEPENDENCE PAYMENTS 2009");
            setBoolean("rbFSCSCHTC12", true);
            setString("sFSC12_0015L10", getString("rF1040_9000"));
            setString("sFSC12_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC12_0025");
            long L102 = getLong("mFSC12_0030");
            long L103 = setLong("mFSC12_0035", L102 * 0.200f);
            long L104 = getLong("mFSC12_0040");
            long L105 = getLong("mFSC12_0045");
            long L106 = setLong("mFSC12_0050", L105 * 0.200f);
            long L107 = getLong("mFSC12_0055");
            long L108 = setLong("mFSC12_0060", L107 * 0.150f);
            // Two 20%/15% lines are grouped here, e.g. 10000 and 10000 give 2000 + 1500 = 3500.
            long L109 = setLong("mFSC12_0065", L106 + L108);
            long L110 = getLong("mFSC12_0070");
            long L111 = getLong("mFSC12_0075");
            long L112 = setLong("mFSC12_0080", L111 * 0.150f);
            long L113 = getLong("mFSC12_0085");
            long L114 = setLong("mFSC12_0090", L113 * 0.100f);
            // Groups a 15% and a 10% line, e.g. 10000 and 10000 give 1500 + 1000 = 2500.
            long L115 = setLong("mFSC12_0095", L112 + L114);
            long L116 = getLong("mFSC12_0100");
            long L117 = getLong("mFSC12_0105");
            long L118 = setLong("mFSC12_0110", L117 * 0.100f);
            // Lines 0115 through 0130 repeat the four subtotals so they can be summed.
            long L119 = setLong("mFSC12_0115", L103);
            long L120 = setLong("mFSC12_0120", L109);
            long L121 = setLong("mFSC12_0125", L115);
            long L122 = setLong("mFSC12_0130", L118);
            long L123 = setLong("mFSC12_0135", L119 + L120 + L121 + L122);
            setBoolean("PSC12", L123 > 0);
            setLong("mFSC40_0740", L123);
            if (B("PSC12"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
