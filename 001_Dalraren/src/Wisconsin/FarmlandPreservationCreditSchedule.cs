/*
 * Computes the farmland preservation credit. It first adds mFWI01_0380 and a set of FC fields into
 * one total, then caps one input at 6000. Next it derives candidate amounts under whichever of
 * three radio options is set, and keeps the largest candidate as the credit. The credit is copied
 * to mFWI01_0705 and drives the PWIFC and PWIF2 flags. For that reason this must run after the
 * code that fills mFWI01_0380 and the FC/F2 inputs. Later steps reuse the values returned by
 * setLong rather than reading the fields again.
 */
using System;

namespace Dalraren.Wisconsin
{
    public class FarmlandPreservationCreditSchedule : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            this.addTitle("Wisconsin Schedule FC Wisconsin Farmland Preservation Credit Claim");
            this.setBoolean("rbFWISCHFC", true);
            // Seeds the first term of the 0900 total from mFWI01_0380, a field that is not
            // computed in this method.
            long mFWIFC_0191 = this.setLong("mFWIFC_0190", this.getLong("mFWI01_0380"));
            long mFWIFC_0196 = this.getLong("mFWIFC_0195");
            // One getLongTotal sum of 0430, 0460 and 0490 is written to both 0590 and 0200: the
            // inner setLong's return value is what the outer call stores.
            long mFWIFC_0201 = this.setLong("mFWIFC_0200", this.setLong("mFWIFC_0590", this.getLongTotal("mFWIFC_", "0430,0460,0490")));
            // 9000 and 9010 are always written as zero here, and neither enters the 0900 sum
            // below.
            long mFWIFC_9001 = this.setLong("mFWIFC_9000", 0);
            long mFWIFC_9011 = this.setLong("mFWIFC_9010", 0);
            long mFWIFC_0221 = this.getLong("mFWIFC_0220");
            long mFWIFC_0231 = this.getLong("mFWIFC_0230");
            long mFWIFC_0601 = this.getLong("mFWIFC_0600");
            long mFWIFC_0611 = this.getLong("mFWIFC_0610");
            long mFWIFC_0621 = this.getLong("mFWIFC_0620");
            long mFWIFC_0631 = this.getLong("mFWIFC_0630");
            long mFWIFC_0821 = this.getLong("mFWIFC_0820");
            long mFWIFC_0651 = this.getLong("mFWIFC_0650");
            long mFWIFC_0641 = this.getLong("mFWIFC_0640");
            long mFWIFC_0661 = this.getLong("mFWIFC_0660");
            // 0900 is the sum of the thirteen values gathered above.
            long mFWIFC_0901 = this.setLong("mFWIFC_0900", mFWIFC_0191 + mFWIFC_0196 + mFWIFC_0201 + mFWIFC_0221 + mFWIFC_0231 + mFWIFC_0601 + mFWIFC_0611 + mFWIFC_0621 + mFWIFC_0631 + mFWIFC_0821 + mFWIFC_0651 + mFWIFC_0641 + mFWIFC_0661);
            long mFWIF2_1001 = this.setLong("mFWIF2_1000", mFWIFC_0901);
            long mFWIF2_17801 = this.getLong("mFWIF2_1780");
            long mFWIF2_16701 = this.getLong("mFWIF2_1670");
            long mFWIF2_16801 = this.getLong("mFWIF2_1680");
            long mFWIF2_17401 = this.getLong("mFWIF2_1740");
            long mFWIF2_17001 = this.getLong("mFWIF2_1700");
            long mFWIF2_17701 = this.getLong("mFWIF2_1770");
            long mFWIF2_17501 = this.getLong("mFWIF2_1750");
            long mFWIF2_17201 = this.getLong("mFWIF2_1720");
            long mFWIF2_17301 = this.getLong("mFWIF2_1730");
            long mFWIF2_17901 = this.getLong("mFWIF2_1790");
            long mFWIF2_18001 = this.getLong("mFWIF2_1800");
            long mFWIF2_18101 = this.getLong("mFWIF2_1810");
            long mFWIF2_17601 = this.getLong("mFWIF2_1760");
            long mFWIF2_18401 = this.getLong("mFWIF2_1840");
            // 1240 adds the 0900 total, carried over as 1000, to fourteen more F2 fields.
            long mFWIF2_2401 = this.setLong("mFWIF2_1240", mFWIF2_1001 + mFWIF2_17801 + mFWIF2_16701 + mFWIF2_16801 + mFWIF2_17401 + mFWIF2_17001 + mFWIF2_17701 + mFWIF2_17501 + mFWIF2_17201 + mFWIF2_17301 + mFWIF2_17901 + mFWIF2_18001 + mFWIF2_18101 + mFWIF2_17601 + mFWIF2_18401);
            long mFWIF2_2501 = this.getLong("mFWIF2_1250");
            // Caps 1250 at 6000: 7500 becomes 6000, while 4200 stays 4200. Math.Min only lowers
            // the value, so it never raises a small or negative input.
            long mFWIF2_2601 = this.setLong("mFWIF2_1260", System.Math.Min(mFWIF2_2501, 6000));
            long mFWIF2_2701 = this.getLong("mFWIF2_1270");
            long mFWIF2_2801 = this.nsetLong("mFWIF2_1280", mFWIF2_2601 - mFWIF2_2701);
            long mFWIF2_2901 = this.getLong("mFWIF2_1290");
            long mFWIF2_13101;
            long temp_24001;
            long mFWIF2_13301;
            long mFWIF2_13701 = this.getLong("mFWIF2_1370");
            // The radio checks run in order and the first one set wins. 1300 moves all of 1290
            // into 1310, 1320 moves 80% into 1330, and 1340 moves 70% into 1350. The other two
            // fields are zeroed in each case. Example: 1290 = 1000 under 1320 gives 1310 = 0, 1330
            // = 800 and 1350 = 0.
            if (B("rbFWIF2_1300"))
            {
                mFWIF2_13101 = this.setLong("mFWIF2_1310", mFWIF2_2901);
                temp_24001 = this.setLong("mFWIF2_1330", 0);
                mFWIF2_13301 = this.setLong("mFWIF2_1350", 0);
            }
            else if (B("rbFWIF2_1320"))
            {
                mFWIF2_13101 = this.setLong("mFWIF2_1310", 0);
                temp_24001 = this.setLong("mFWIF2_1330", mFWIF2_2901 * 0.8);
                mFWIF2_13301 = this.setLong("mFWIF2_1350", 0);
            }
            else if (B("rbFWIF2_1340"))
            {
                mFWIF2_13101 = this.setLong("mFWIF2_1310", 0);
                temp_24001 = this.setLong("mFWIF2_1330", 0);
                mFWIF2_13301 = this.setLong("mFWIF2_1350", mFWIF2_2901 * 0.7);
            }
            else
            {
                // With no option set, all three candidate fields are written as zero.
                mFWIF2_13101 = this.setLong("mFWIF2_1310", 0);
                temp_24001 = this.setLong("mFWIF2_1330", 0);
                mFWIF2_13301 = this.setLong("mFWIF2_1350", 0);
            }
            // A further candidate of 10% of the capped 1260 value: 1260 = 6000 gives 600. The
            // double product is converted by setLong.
            long mFWIF2_13801 = this.setLong("mFWIF2_1380", mFWIF2_2601 * 0.1);
            long mFWIF2_13901 = this.getLong("mFWIF2_1390");
            long mFWIF2_13802 = this.setLong("mFWIF2_1380", 0.1 * mFWIF2_2601);
            long mFWIF2_13902 = this.getLong("mFWIF2_1390");
            // The credit is the largest of the candidate values. For example, with 1310 = 0, 1330
            // = 800, 1350 = 0, 1380 = 600 and 1390 = 0, the credit is 800.
            long mFWIF2_14001 = this.setLong("mFWIF2_1400", System.Math.Max(mFWIF2_13902, System.Math.Max(mFWIF2_13802, System.Math.Max(mFWIF2_13101, System.Math.Max(temp_24001, System.Math.Max(mFWIF2_13301, System.Math.Max(mFWIF2_13801, mFWIF2_13901)))))));
            // Passes the credit on to field mFWI01_0705, which lies outside this schedule.
            long temp_24601 = this.setLong("mFWI01_0705", mFWIF2_14001);
            // Both flags are set only when the credit is positive, so a zero credit leaves them
            // off.
            this.setBoolean("PWIFC", mFWIF2_14001 > 0);
            this.setBoolean("PWIF2", mFWIF2_14001 > 0);
        }
        public FarmlandPreservationCreditSchedule()
        {
        }
    }
}
