/*
 * Computes the Schedule 3 amount mFWIH3_0465. Schedule H uses it in place of its own sum when
 * rbFWISCHH3 is set.
 */
using System;

namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleHSchedule3 : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule H, Schedule 3");
            this.setBoolean("rbFWISCHH3", true);
            long mFWIH3_04401 = this.getLong("mFWIH3_0440");
            long mFWIH3_04451 = this.getLong("mFWIH3_0445");
            // Sum of 0440 and 0445, capped at 1450, the same limit Schedule H applies.
            long mFWIH3_0451 = this.setLong("mFWIH3_0450", System.Math.Min(1450, mFWIH3_04401 + mFWIH3_04451));
            // Divides by 12d. For example, 1200 gives 100, and the next step multiplies by 0460,
            // so 0460 = 6 gives 600.
            long mFWIH3_0456 = this.setLong("mFWIH3_0455", mFWIH3_0451 / 12d);
            long mFWIH3_04601 = this.getLong("mFWIH3_0460");
            long mFWIH3_0466 = this.setLong("mFWIH3_0465", mFWIH3_0456 * mFWIH3_04601);
            this.setBoolean("PWIH3", this.getLong("mFWIH3_0420") > 0 || this.getLong("mFWIH3_0435") > 0 || this.getLong("mFWIH3_0465") > 0);
        }
        public WisconsinScheduleHSchedule3()
        {
        }
    }
}
