namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Version of the same credit priced per count at 175 each.
    /// </summary>
    public class FamilyIndependenceHiringCreditA : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes CREDIT FOR EMPLOYERS HIRING RECIPIENTS OF FAMILY INDEPENDENCE PAYMENTS 2009");
            setBoolean("rbFSCSCHTC12A", true);
            setString("sFSC2A_0015L10", getString("rF1040_9000"));
            setString("sFSC2A_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC2A_0025");
            long L102 = getLong("mFSC2A_0030");
            long L103 = setLong("mFSC2A_0035", L102 * 175);
            long L104 = getLong("mFSC2A_0040");
            long L105 = getLong("mFSC2A_0045");
            long L106 = setLong("mFSC2A_0050", L105 * 175);
            long L107 = getLong("mFSC2A_0055");
            long L108 = getLong("mFSC2A_0060");
            long L109 = setLong("mFSC2A_0065", L108 * 175);
            long L110 = getLong("mFSC2A_0070");
            long L111 = getLong("mFSC2A_0075");
            long L112 = setLong("mFSC2A_0080", L111 * 175);
            long L113 = setLong("mFSC2A_0085", L103);
            long L114 = setLong("mFSC2A_0090", L106);
            long L115 = setLong("mFSC2A_0095", L109);
            long L116 = setLong("mFSC2A_0100", L112);
            // Example: counts of 4, 2, 0 and 1 give 700 + 350 + 0 + 175 = 1225.
            long L117 = setLong("mFSC2A_0105", L113 + L114 + L115 + L116);
            setBoolean("PSC2A", L117 > 0);
            setLong("mFSC40_0745", L117);
            if (B("PSC2A"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
