namespace Dalraren.fscy9
{

    using Dalraren.@base;

    public class DripIrrigationCredit : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Taxes TC-1 DRIP/TRICKLE IRRIGATION SYSTEMS CREDIT 2009");
            setBoolean("rbFSCSCHTC1", true);
            setString("sFSCT1_0015L10", getString("rF1040_9000"));
            setString("sFSCT1_0020L14", getString("rF1040_9020"));

            long L101 = setLong("mFSCT1_0165", getLongTotal("mFSCT1_", "0030,0040,0050,0060,0065,0070,0075,0080,0090,0100,0110,0120,0130,0140,0150,0160"));
            long L102 = setLong("mFSCT1_0170", 0.250f * L101);
            // A total of 8000 gives 2000, which is kept. A total of 12000 gives 3000, which is cut
            // to 2500.
            long L103 = setLong("mFSCT1_0175", System.Math.Min(L102, 2500));
            setLong("mFSC40_0700", L103);
            setBoolean("PSCT1", L103 > 0);
            if (B("PSCT1"))
                setBoolean("rbFSC1040TC", true);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
