/*
 * Computes the Schedule 1 amount mFWIH3_0420, which Schedule H reads when rbFWISCHH1 is set. The
 * PWIH3 flag looks at all three sub-schedule results.
 */
namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleHSchedule1 : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule Schedule H, Schedule 1");
            this.setBoolean("rbFWISCHH1", true);
            long mFWIH3_0381 = this.getLong("mFWIH3_0380");
            long mFWIH3_03851 = this.getLong("mFWIH3_0385L5");
            // Integer division of 0380 by 0385L5, giving zero when the divisor is zero. For
            // example, 1000 / 3 gives 333.
            long mFWIH3_03901 = this.setLong("mFWIH3_0390", mFWIH3_03851 != 0 ? mFWIH3_0381 / mFWIH3_03851 : 0);
            long mFWIH3_03951 = this.getLong("mFWIH3_0395");
            long mFWIH3_04001 = this.setLong("mFWIH3_0400", mFWIH3_03901 + mFWIH3_03951);
            long mFWIH3_04051 = this.setLong("mFWIH3_0405", mFWIH3_0381 + mFWIH3_03951);
            // 0400 as a percentage of 0405, computed in float and zero when 0405 is zero. For
            // example, 250 of 1000 gives 25.
            long mFWIH3_04101 = this.setLong("mFWIH3_0410", mFWIH3_04051 != 0 ? mFWIH3_04001 * 100f / mFWIH3_04051 : 0f);
            long mFWIH3_04151 = this.getLong("mFWIH3_0415");
            // Applies that percentage to 0415. For example, 0415 = 2000 at 25 gives 500.
            long mFWIH3_04201 = this.setLong("mFWIH3_0420", mFWIH3_04151 * mFWIH3_04101 / 100d);
            this.setBoolean("PWIH3", mFWIH3_04201 > 0 || this.getLong("mFWIH3_0435") > 0 || this.getLong("mFWIH3_0465") > 0);
        }
        public WisconsinScheduleHSchedule1()
        {
        }
    }
}
