/*
 * Sets one flag unconditionally, derives a second flag from four inputs, then runs
 * AlabamaStateCalc as a sub-calculation.
 */
using Dalraren.@base;

namespace Dalraren.faly9
{
    public class Alabama1040Calc : TaxCalculation
    {
        public override void docalc()
        {
            this.setBoolean("rbFAL40_0305F1C1", true);
            // Any non-null text or nonzero amount among the four sets the flag; otherwise it is
            // cleared.
            if ((!this.isNull("sFALS2_0545") || (this.getLong("mFALS2_0550") != 0L)) || ((this.getLong("mFALS2_0555") != 0L) || (this.getLong("mFALS2_0560") != 0L)))
            {
                this.setBoolean("rbFALS2_0540", true);
            }
            else
            {
                this.setBoolean("rbFALS2_0540", false);
            }
            this.CallSub(new AlabamaStateCalc());
        }
    }
}
