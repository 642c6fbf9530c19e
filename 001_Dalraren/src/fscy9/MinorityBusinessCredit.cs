namespace Dalraren.fscy9
{

    using Dalraren.@base;

    public class MinorityBusinessCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes TC-2 MINORITY BUSINESS CREDIT 2009");
            setBoolean("rbFSCSCHTC2", true);
            setString("sFSCT2_0015L10", getString("rF1040_9000"));
            setString("sFSCT2_0020L14", getString("rF1040_9020"));

            long L101 = setLong("mFSCT2_0050", getLongTotal("mFSCT2_", "0045,9040,9090,9140,9190,9240,9290"));
            // A total of 1000000 gives about 40000, which is cut to 25000.
            long L102 = setLong("mFSCT2_0055", System.Math.Min(25000f, 0.040f * L101));
            setBoolean("PSCT2", L102 > 0);
            setLong("mFSC40_0705", L102);
            if (B("PSCT2"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
