/*
 * Computes Schedule HR totals. 5% of 0110 plus 0130 and 0150 forms 0160. Separately, a quarter of
 * 0170, capped at 10000, plus 0190 forms 0200, which sets PWIHR when nonzero.
 */
using System;

namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleHR : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule HR");
            this.setBoolean("rbFWISCHHR", true);
            long mFWIHR_0101 = this.getLong("mFWIHR_0100");
            long mFWIHR_01111 = this.getLong("mFWIHR_0110");
            // 5% of 0110, so 20000 gives 1000.
            long mFWIHR_0121 = this.setLong("mFWIHR_0120", 0.05 * mFWIHR_01111);
            long mFWIHR_0131 = this.getLong("mFWIHR_0130");
            long mFWIHR_0141 = this.setLong("mFWIHR_0140", mFWIHR_0121 + mFWIHR_0131);
            long mFWIHR_01511 = this.getLong("mFWIHR_0150");
            long mFWIHR_0161 = this.setLong("mFWIHR_0160", mFWIHR_0141 + mFWIHR_01511);
            long mFWIHR_0171 = this.getLong("mFWIHR_0170");
            long mFWIHR_01811 = 10000;
            // Math.Min compares the double quarter with the long cap. For example, 0170 = 60000
            // gives 15000, which is capped to 10000.
            long mFWIHR_0181 = this.setLong("mFWIHR_0180", System.Math.Min(0.25 * mFWIHR_0171, mFWIHR_01811));
            long mFWIHR_0191 = this.getLong("mFWIHR_0190");
            long mFWIHR_0201 = this.setLong("mFWIHR_0200", mFWIHR_0181 + mFWIHR_0191);
            this.setBoolean("PWIHR", mFWIHR_0201 != 0);
        }
        public WisconsinScheduleHR()
        {
        }
    }
}
