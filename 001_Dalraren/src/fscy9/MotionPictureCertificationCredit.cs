namespace Dalraren.fscy9
{

    using Dalraren.@base;

    public class MotionPictureCertificationCredit : TaxCalculation
    {

        public override void docalc()
        {
            bool L101 = true;
            addTitle("South Carolina State Taxes Form SC SCH. TC-13A MOTION PICTURE PROJECT CERTIFICATION For Registration 2009");
            setBoolean("rbFSCSCHTC13A", true);
            setString("sFSC3A_0015L10", getString("rF1040_9000"));
            setString("sFSC3A_0020L14", getString("rF1040_9020"));

            // XOR with true negates the test, so the flag is true only when the field is not
            // empty.
            setBoolean("PSC3A", isEmpty("sFSC3A_0025L35") ^ L101);
        }

        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
