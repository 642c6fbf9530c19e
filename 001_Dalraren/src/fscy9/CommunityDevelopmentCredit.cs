namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// TC-14: 33% of the contribution plus any carried amount, sent to the main return.
    /// </summary>
    public class CommunityDevelopmentCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes Form SC SCH. TC-14 COMMUNITY DEVELOPMENT");
            setBoolean("rbFSCSCHTC14", true);
            setString("sFSC14_0015L10", getString("rF1040_9000"));
            setString("sFSC14_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC14_0030");
            long L102 = getLong("mFSC14_0040");
            // For example, 3000 gives 990.
            long L103 = setLong("mFSC14_0045", L102 * 0.330f);
            long L104 = getLong("mFSC14_0050");
            long L105 = setLong("mFSC14_0055", L103 + L104);
            setBoolean("PSC14", L105 > 0);
            setLong("mFSC40_0760", L105);
            if (B("PSC14"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
