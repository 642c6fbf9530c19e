namespace Dalraren.fscy9
{

    using Dalraren.@base;

    /// <summary>
    /// TC-24: 10% of the cost plus a carryover, limited by the FSC40 line 0385 amount.
    /// </summary>
    public class CommercialsCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes TC-24 COMMERCIALS CREDIT Effective June 30, 2008");
            setBoolean("rbFSCSCHTC24", true);
            setString("sFSC24_0015L10", getString("rF1040_9000"));
            setString("sFSC24_0020L14", getString("rF1040_9020"));

            long L101 = getLong("mFSC24_0025");
            long L102 = setLong("mFSC24_0030", L101 * 0.100f);
            long L103 = getLong("mFSC24_0035");
            long L104 = setLong("mFSC24_0040", L103 + L102);
            long L105 = setLong("mFSC24_0045", getLong("mFSC40_0385"));
            // The allowed amount is not written to a line on this schedule; it goes only to the
            // main return.
            long L107 = System.Math.Min(L104, L105);
            // The excess over the limit is recorded on line 0050, e.g. 12000 against a limit of
            // 9000 leaves 3000.
            long L106 = nsetLong("mFSC24_0050", L104 - L107);
            setBoolean("PSC24", L107 > 0);
            setLong("mFSC40_0785", L107);
            if (B("PSC24"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
