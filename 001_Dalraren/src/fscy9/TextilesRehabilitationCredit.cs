namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// TC-23: 25% of the cost spread over five years, plus a carryover. The total is limited by the
    /// FSC40 line 0385 amount.
    /// </summary>
    public class TextilesRehabilitationCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes TC-23 CREDIT FOR TEXTILES REHABILITATION");
            setBoolean("rbFSCSCHTC23", true);
            setString("sFSC23_0015L10", getString("rF1040_9000"));
            setString("sFSC23_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC23_0025");
            long L102 = setLong("mFSC23_0030", L101 * 0.250f);
            // For example, 80000 gives 20000, so 4000 is allowed this year.
            long L103 = setLong("mFSC23_0035", 0.200f * L102);
            long L104 = getLong("mFSC23_0040");
            long L105 = setLong("mFSC23_0045", L103 + L104);
            long L106 = setLong("mFSC23_0050", getLong("mFSC40_0385"));
            long L107 = setLong("mFSC23_0055", System.Math.Min(L105, L106));
            // The unused remainder is recorded on line 0060 as a carryforward.
            long L108 = nsetLong("mFSC23_0060", L105 - L107);
            setBoolean("PSC23", L107 > 0);
            setLong("mFSC40_0780", L107);
            if (B("PSC23"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
