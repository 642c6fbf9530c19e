/*
 * Fills Wisconsin Schedule H. It copies identity strings from federal fields and builds an income
 * total starting from mFWI01_0380. It then subtracts 250 times the sum of two federal fields, and
 * picks a base amount from one of three sub-schedules by which radio flag is set. That base plus
 * 20% of 0280 and 25% of 0290 is capped at 1450. The sub-schedule results mFWIH3_0420, 0435 and
 * 0465 must be computed before this runs, so the selected option sees current values.
 */
using System;

namespace Dalraren.Wisconsin
{
    public class WisconsinScheduleH : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            // Copies identifying text from the federal fields, one source key to each target key.
            this.setString("ssnFWISH_0055", this.getString("ssnF1040_0030"));
            this.setString("sFWISH_0060", this.getString("rF1040_9020"));
            this.setString("sFWISH_0065", this.getString("sF1040_9060"));
            this.setString("sFWISH_0070", this.getString("rF1040_9000"));
            this.setString("sFWISH_0072", this.getString("sF1040_9040"));
            this.setString("sFWISH_0075", this.getString("sF1040_0080"));
            this.setString("sFWISH_0085", this.getString("sF1040_0083"));
            this.setString("sFWISH_0095", this.getString("stateF1040_0087"));
            this.setString("zipFWISH_0100", this.getString("zipF1040_0087"));
            this.addTitle("Wisconsin Schedule Schedule H");
            this.setBoolean("rbFWISCHH", true);
            long mFWISH_0186 = this.setLong("mFWISH_0185", this.getLong("mFWI01_0380"));
            // 0190, 0195, 0200 and 0210 are always written as zero, so the 0205 subtotal is zero
            // as well.
            long mFWISH_02051 = this.setLong("mFWISH_0190", 0);
            long mFWISH_02061 = this.setLong("mFWISH_0195", 0);
            long mFWISH_02071 = this.setLong("mFWISH_0200", 0);
            long mFWISH_0206 = this.setLong("mFWISH_0205", mFWISH_02051 + mFWISH_02061 + mFWISH_02071);
            long mFWISH_02111 = this.setLong("mFWISH_0210", 0);
            // 0250 adds 0185, the zero subtotals and ten more listed fields.
            long mFWISH_0251 = this.setLong("mFWISH_0250", mFWISH_0186 + mFWISH_0206 + mFWISH_02111 + this.getLongTotal("mFWISH_", "0220,0225,0227,0235,0247,0248,0249,0230,0245,0246"));
            long mFWIH2_03781 = this.setLong("mFWIH2_0378", mFWISH_0251);
            long mFWIH2_02551 = this.setLong("mFWIH2_0255", this.getLongTotal("mFWIH2_", "0254,0340,0345,0360,0370,0325,0330,0335") + mFWIH2_03781);
            long mFWIH2_02471 = this.getLong("mF1040_0240");
            long mFWIH2_02481 = this.getLong("mF1040_0247");
            // The inner setLong stores the sum of the two federal fields in 0260, and 250 times
            // that sum goes to 0265. For example, a sum of 3 gives 750.
            long mFWIH2_0266 = this.setLong("mFWIH2_0265", 250 * this.setLong("mFWIH2_0260", mFWIH2_02471 + mFWIH2_02481));
            long mFWIH2_02711 = this.setLong("mFWIH2_0270", mFWIH2_02551 - mFWIH2_0266);
            long mFWIH2_02721;
            // Fills 0275 from whichever sub-schedule's flag is on, checked in the order H2, H1,
            // H3; H3 writes zero. With none on, the existing 0275 is read unchanged.
            if (B("rbFWISCHH2"))
            {
                mFWIH2_02721 = this.setLong("mFWIH2_0275", this.getLong("mFWIH3_0435"));
            }
            else if (B("rbFWISCHH1"))
            {
                mFWIH2_02721 = this.setLong("mFWIH2_0275", this.getLong("mFWIH3_0420"));
            }
            else if (B("rbFWISCHH3"))
            {
                mFWIH2_02721 = this.setLong("mFWIH2_0275", 0);
            }
            else
            {
                mFWIH2_02721 = this.getLong("mFWIH2_0275");
            }
            long mFWIH2_02801 = this.getLong("mFWIH2_0280");
            long mFWIH2_0286 = this.setLong("mFWIH2_0285", mFWIH2_02801 * 0.2);
            long mFWIH2_02901 = this.getLong("mFWIH2_0290");
            long mFWIH2_0296 = this.setLong("mFWIH2_0295", mFWIH2_02901 * 0.25);
            long mFWIH2_0301;
            // Under H3, the Schedule 3 result replaces the sum of 0275, 0285 and 0295 entirely.
            if (B("rbFWISCHH3"))
            {
                mFWIH2_0301 = this.setLong("mFWIH2_0300", this.getLong("mFWIH3_0465"));
            }
            else
            {
                mFWIH2_0301 = this.setLong("mFWIH2_0300", mFWIH2_02721 + mFWIH2_0286 + mFWIH2_0296);
            }
            // Caps at 1450. For example, 1200 + 300 + 100 = 1600 becomes 1450.
            long mFWIH2_0306 = this.setLong("mFWIH2_0305", System.Math.Min(1450, mFWIH2_0301));
            long mFWIH2_03101 = this.getLong("mFWIH2_0310");
            long mFWIH2_0316 = this.nsetLong("mFWIH2_0315", mFWIH2_0306 - mFWIH2_03101);
            long mFWIH2_03201 = this.getLong("mFWIH2_0320");
            // All three flags follow 0320, a field that is read here but not computed in this
            // method.
            this.setBoolean("PWISCHH", mFWIH2_03201 > 0);
            this.setBoolean("PWIH2", mFWIH2_03201 > 0);
            this.setBoolean("PWISH", mFWIH2_03201 > 0);
        }
        public WisconsinScheduleH()
        {
        }
    }
}
