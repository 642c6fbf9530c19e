/*
 * Computes mFWIH3_0435 as 0430L3 percent of 0380. Schedule H reads this result when rbFWISCHH2 is
 * set.
 */
namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleHSchedule2 : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule Schedule H, Schedule 2");
            this.setBoolean("rbFWISCHH2", true);
            long mFWIH3_04251 = this.setLong("mFWIH3_0425", this.getLong("mFWIH3_0380"));
            long mFWIH3_04301 = this.getLong("mFWIH3_0430L3");
            // The result is zero when 0430L3 is zero. For example, 0380 = 4000 at 30 gives 1200.
            long mFWIH3_0436 = this.setLong("mFWIH3_0435", mFWIH3_04301 != 0 ? mFWIH3_04251 * mFWIH3_04301 / 100d : 0d);
            this.setBoolean("PWIH3", this.getLong("mFWIH3_0420") > 0 || this.getLong("mFWIH3_0435") > 0 || this.getLong("mFWIH3_0465") > 0);
        }
        public WisconsinScheduleHSchedule2()
        {
        }
    }
}
