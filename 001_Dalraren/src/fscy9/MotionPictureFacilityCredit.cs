namespace Dalraren.fscy9
{

    using Dalraren.@base;

    public class MotionPictureFacilityCredit : TaxCalculation
    {

        public override void docalc()
        {
            bool L101 = true;
            addTitle("South Carolina State Taxes Investment in a South Carolina Motion Picture  Production Facility or Post Production Facility.");
            setBoolean("rbFSCSCHTC13B", true);
            setString("sFSC3B_0015L10", getString("rF1040_9000"));
            setString("sFSC3B_0020L14", getString("rF1040_9020"));

            // The flag equals the negation of isEmpty, because XOR with true negates.
            setBoolean("PSC3B", isEmpty("sFSC3B_0025L35") ^ L101);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
