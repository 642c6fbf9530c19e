namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// Hiring credit of 10 per unit on two separate lines. Their sum goes to the main return.
    /// </summary>
    public class BaseClosureHiringCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes BASE CLOSURE/FEDERAL FACILITY EMPLOYMENT REDUCTION HIRING CREDIT 2009");
            setBoolean("rbFSCSCHTC10", true);
            setString("sFSC10_0015L10", getString("rF1040_9000"));
            setString("sFSC10_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC10_0025");
            long L102 = getLong("mFSC10_0030");
            // Uses float multiplication, so for example 7 gives 70.
            long L103 = setLong("mFSC10_0035", L102 * 10f);
            long L104 = getLong("mFSC10_0040");
            long L105 = getLong("mFSC10_0045");
            long L106 = setLong("mFSC10_0050", L105 * 10f);
            // Set when either line yields a positive credit, even if the other line is zero.
            this.setBoolean("PSC10", L103 > 0 || L106 > 0);
            setLong("mFSC40_0730", L103 + L106);
            if (B("PSC10"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
