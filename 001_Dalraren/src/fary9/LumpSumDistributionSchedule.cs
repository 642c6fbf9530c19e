/*
 * Computes the Arkansas lump-sum averaging result. The two entered amounts are added, and an
 * allowance is taken off when the sum is at most 70000. Tax is figured on one tenth of what
 * remains and multiplied by ten. When the second amount is nonzero, a second tenth-based tax on
 * its share is subtracted. The result mFARTD_0205 is written to mFAR10_0740, and PARTD shows
 * whether it is positive.
 */
using System;
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{

    public class LumpSumDistributionSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   AR-1000TD
        // '   Lump-Sum Distribution Averaging Schedule
        // '   AR1000TD - 12/2009
        // '
        // Function Description:
        // In:  All calculated, user data is clean.
        // Out: Line 19 is placed on Form AR1000F (mFAR10_0740)
        //      PARTD is used to control its printing
        // 

        public override void docalc()
        {
            // Setting "rbFAR1000TD" to "true" allows access to this form.
            setBoolean("rbFAR1000TD", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form AR1000TD Lump-Sum Distribution Averaging");
            // Lines 6-7
            long mFARTD_0120 = getLong("mFARTD_0120");
            long mFARTD_0125 = getLong("mFARTD_0125");

            long mFARTD_0130 = setLong("mFARTD_0130", mFARTD_0120 + mFARTD_0125);
            // Lines 8-18
            long mFARTD_0135;
            long mFARTD_0140;
            long mFARTD_0145;
            long mFARTD_0150;
            long mFARTD_0155;
            // Above 70000 no allowance is taken, so the whole sum carries to 0155.
            if (mFARTD_0130 > 70000)
            {
                mFARTD_0135 = setLong("mFARTD_0135", 0);
                mFARTD_0140 = setLong("mFARTD_0140", 0);
                mFARTD_0145 = setLong("mFARTD_0145", 0);
                mFARTD_0150 = setLong("mFARTD_0150", 0);
                mFARTD_0155 = setLong("mFARTD_0155", mFARTD_0130);
            }
            else
            {
                // The allowance is half the sum capped at 10000, reduced by 20 percent of the
                // amount above 20000. For a sum of 30000: 0135 = 10000, 0140 = 10000, 0145 = 2000,
                // 0150 = 8000 and 0155 = 22000. At exactly 70000 the allowance falls to 0, which
                // matches the branch above.
                mFARTD_0135 = setLong("mFARTD_0135", Math.Min((float)(mFARTD_0130 * .5), 10000));
                mFARTD_0140 = nsetLong("mFARTD_0140", mFARTD_0130 - 20000);
                mFARTD_0145 = setLong("mFARTD_0145", mFARTD_0140 * .2);
                mFARTD_0150 = setLong("mFARTD_0150", mFARTD_0135 - mFARTD_0145);
                mFARTD_0155 = setLong("mFARTD_0155", mFARTD_0130 - mFARTD_0150);
            }
            long mFARTD_0160 = setLong("mFARTD_0160", mFARTD_0155 * .1);
            // Bracket table applied to the tenth: each bracket adds its rate on the part above its
            // lower edge to a fixed base. With 0155 = 22000, 0160 = 2200 falls in the first
            // bracket and gives 22.
            long mFARTD_0165 = setLong("mFARTD_0165", (mFARTD_0160 < 3800) ? mFARTD_0160 * .01 : (mFARTD_0160 < 7600) ? 38 + .025 * (mFARTD_0160 - 3800) : (mFARTD_0160 < 12000) ? 133 + .035 * (mFARTD_0160 - 7600) : (mFARTD_0160 < 19000) ? 266 + .045 * (mFARTD_0160 - 12000) : (mFARTD_0160 < 31700) ? 668 + .06 * (mFARTD_0160 - 19000) : 1370 + .07 * (mFARTD_0160 - 31699));
            // Multiplying by ten turns the tax on the tenth back into the tax on the full amount,
            // which is 220 in the example.
            long mFARTD_0170 = setLong("mFARTD_0170", mFARTD_0165 * 10);
            // Lines 19-20
            long mFARTD_0175;
            long mFARTD_0180;
            long mFARTD_0185;
            long mFARTD_0190;
            long mFARTD_0195;
            long mFARTD_0200;
            long mFARTD_0205;
            // With no second amount there is no share to tax, so the whole tenth-based tax carries
            // to 0205.
            if (mFARTD_0125 == 0)
            {
                mFARTD_0175 = setLong("mFARTD_0175", 0);
                mFARTD_0180 = setLong("mFARTD_0180", 0);
                mFARTD_0185 = setLong("mFARTD_0185", 0);
                mFARTD_0190 = setLong("mFARTD_0190", 0);
                mFARTD_0195 = setLong("mFARTD_0195", 0);
                mFARTD_0200 = setLong("mFARTD_0200", 0);
                mFARTD_0205 = setLong("mFARTD_0205", mFARTD_0170);
            }
            else
            {
                // The second amount's share of the sum, in ten-thousandths: 15000 out of 30000
                // gives 5000.
                mFARTD_0175 = setLong("mFARTD_0175", mFARTD_0125 * 10000f / mFARTD_0130);
                // That share of the allowance is 8000 × 5000 / 10000 = 4000, and it is taken off
                // the second amount, leaving 11000 in 0185.
                mFARTD_0180 = setLong("mFARTD_0180", mFARTD_0150 * mFARTD_0175 / 10000.0);
                mFARTD_0185 = setLong("mFARTD_0185", mFARTD_0125 - mFARTD_0180);
                mFARTD_0190 = setLong("mFARTD_0190", mFARTD_0185 * .1);
                // This table uses its own breakpoints, not those used for 0165. Here 0190 = 1100
                // gives 11, so 0200 = 110 and 0205 = 220 − 110 = 110.
                mFARTD_0195 = setLong("mFARTD_0195", (mFARTD_0190 < 3500) ?
                mFARTD_0190 * .01 : mFARTD_0190 < 10500 ?
                35 + 0.025 * (mFARTD_0190 - 3499) : mFARTD_0190 < 17500 ?
                245 + 0.045 * (mFARTD_0190 - 10499) : mFARTD_0190 < 29200 ?
                559 + 0.06 * (mFARTD_0190 - 17499) : 1261 + 0.07 * (mFARTD_0190 - 29199));
                mFARTD_0200 = setLong("mFARTD_0200", mFARTD_0195 * 10);
                mFARTD_0205 = setLong("mFARTD_0205", mFARTD_0170 - mFARTD_0200);
            }
            setBoolean("PARTD", (mFARTD_0205 > 0));
            // mFAR10_0740 receives the value even when PARTD is false.
            setLong("mFAR10_0740", mFARTD_0205);
            // 1040 Page1 values are placed into appropriate places
            setString("ssnFARTD_0055", getString("ssnF1040_0030"));
            setString("sFARTD_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFARTD_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFARTD_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
            // End of Sub
        }
    }
}
