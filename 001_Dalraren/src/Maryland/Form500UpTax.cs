/*
 * Computes Form 500 UP interest on underpaid quarterly estimates. The required annual amount is
 * the smaller of 90% of mFMDC5_0780 and 110% of mFMD5U_8040; mFMDC5_0780 counts only when P500 is
 * set, otherwise it is taken as 0. That amount is split into four quarters, and each quarter's
 * shortfall against payments 8121 to 8124 is multiplied by a rate. The summed interest plus
 * mFMD5U_8220 decides the PMD5U flag.
 */
using System;
using System.Linq;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form500UpTax : TaxCalculation
    {

        public override void docalc()
        {

            addTitle("Form 500 UP Maryland");
            setBoolean("rbFMDC500UP", true);
            long l1_1_1 = B("P500") ? getLong("mFMDC5_0780") : 0;
            long l1_1 = setLong("mFMD5U_8000", l1_1_1);
            long l1_2 = setLong("mFMD5U_8020", (l1_1 * 0.9));
            long l1_3 = getLong("mFMD5U_8040");
            long l1_4 = setLong("mFMD5U_8060", (l1_3 * 1.1));
            long l1_5 = setLong("mFMD5U_8080", Math.Min(l1_2, l1_4)); ;
            // Each quarter divides what remains by the number of quarters left, and the fourth
            // takes the exact remainder, so the four always sum to l1_5; with 1000 the split is
            // 250, 250, 250 and 250.
            long l2_1 = setLong("mFMD5U_8101", (l1_5 / 4d));
            long l2_2 = setLong("mFMD5U_8102", ((l1_5 - l2_1) / 3d));
            long l2_3 = setLong("mFMD5U_8103", ((l1_5 - l2_1 - l2_2) / 2d));
            long l2_4 = setLong("mFMD5U_8104", (l1_5 - l2_1 - l2_2 - l2_3));

            long s1_12 = getLong("mFMD5U_8121");
            long s1_13 = getLong("mFMD5U_8122");
            long s1_14 = getLong("mFMD5U_8123");
            long s1_15 = getLong("mFMD5U_8124");
            // Shortfalls are per quarter, not cumulative: each compares one quarter's required
            // amount with that quarter's payment only.
            long shortfall1 = nsetLong("mFMD5U_8141", (l2_1 - s1_12));
            long shortfall2 = nsetLong("mFMD5U_8142", (l2_2 - s1_13));
            long shortfall3 = nsetLong("mFMD5U_8143", (l2_3 - s1_14));
            long shortfall4 = nsetLong("mFMD5U_8144", (l2_4 - s1_15));

            double rate1;
            double rate2;
            double rate3;
            double rate4;

            if (B("rbFMDC500"))
            {
                rate1 = setDouble("fFMD5U_8161", 0.0217);
                rate2 = setDouble("fFMD5U_8162", 0.0325);
                rate3 = setDouble("fFMD5U_8163", 0.0325);
                rate4 = setDouble("fFMD5U_8164", 0.0325);
            }
            else
            {
                rate1 = setDouble("fFMD5U_8161", 0.0217);
                rate2 = setDouble("fFMD5U_8162", 0.0325);
                rate3 = setDouble("fFMD5U_8163", 0.0325);
                rate4 = setDouble("fFMD5U_8164", 0.0325);
            }

            // Interest is shortfall times rate; for example, a 400 shortfall in the second quarter
            // gives 400 × 0.0325 = 13 before setLong stores it.
            long interest1 = setLong("mFMD5U_8181", shortfall1 * rate1);
            long interest2 = setLong("mFMD5U_8182", shortfall2 * rate2);
            long interest3 = setLong("mFMD5U_8183", shortfall3 * rate3);
            long interest4 = setLong("mFMD5U_8184", shortfall4 * rate4);
            long totalInterest = setLong("mFMD5U_8200", interest1 + interest2 + interest3 + interest4);

            long otherAmount = getLong("mFMD5U_8220");
            long totalAmount = setLong("mFMD5U_8240", totalInterest + otherAmount);

            setBoolean("PMD5U", (totalAmount > 0 ? true : false));
        }
    }
}
