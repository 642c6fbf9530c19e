/*
 * Computes the Arkansas penalty for underpaying estimated tax. A required amount is derived from
 * mFAR10_0790, mFAR10_0795 and the entered 0120. That amount and the estimated payments in
 * mFAR10_0815 are each split into four installments. In each period, the payment plus any excess
 * carried from the period before is compared with its installment, and any shortfall is carried
 * forward. Each shortfall is charged 10 percent a year for its days late, and the four charges are
 * summed into mFAR10_0855.
 */
using System;
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{

    public class UnderpaymentPenaltySchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   AR-2210 Instructions, Estimated Tax Worksheet
        // '   Underpayment of Estimated Tax by Individuals
        // '    
        // '	  1	Total Tax For Taxable Year mFAR10_0790
        public override void docalc()
        {
            // Setting "rbFAR2210" to "true" allows access to this form.
            setBoolean("rbFAR2210", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form AR2210 Underpayment of Estimated Tax by Individuals");

            long mFAR22_0100 = setLong("mFAR22_0100", getLong("mFAR10_0790"));
            long mFAR22_0105 = setLong("mFAR22_0105", mFAR22_0100 * .9);
            long mFAR22_0110 = setLong("mFAR22_0110", getLong("mFAR10_0795"));
            long mFAR22_0115 = setLong("mFAR22_0115", mFAR22_0100 - mFAR22_0110);
            long mFAR22_0120 = getLong("mFAR22_0120");
            // A required amount exists only when the gap in 0115 is at least 1000; it is then the
            // smaller of 90 percent of the tax and the entered 0120. With 0100 = 10000, 0110 =
            // 2000 and 0120 = 7000: 0115 = 8000 and 0125 = min(9000, 7000) = 7000.
            long mFAR22_0125 = nsetLong("mFAR22_0125", (mFAR22_0115 >= 1000) ? Math.Min(mFAR22_0105, mFAR22_0120) : 0);

            // Required installments for the four periods
            long requiredTotal = (mFAR22_0110 < mFAR22_0125) ? mFAR22_0125 : 0;
            // Each installment divides what is still left by the number of periods remaining, and
            // the last one takes the remainder. The four therefore always add up to the total,
            // whatever setLong does with fractions; 7000 gives 1750 four times.
            long mFAR22_0130 = setLong("mFAR22_0130", requiredTotal / 4.0);
            long mFAR22_0165 = setLong("mFAR22_0165", (requiredTotal - mFAR22_0130) / 3.0);
            long mFAR22_0220 = setLong("mFAR22_0220", (requiredTotal - mFAR22_0130 - mFAR22_0165) / 2.0);
            long mFAR22_0275 = setLong("mFAR22_0275", requiredTotal - mFAR22_0130 - mFAR22_0165 - mFAR22_0220);

            // Estimated tax paid for the four periods
            long paidTotal = getLong("mFAR10_0815");
            // Payments are split across the four periods in the same way, with the last period
            // taking the remainder.
            long mFAR22_0135 = setLong("mFAR22_0135", paidTotal / 4.0);
            long mFAR22_0170 = setLong("mFAR22_0170", (paidTotal - mFAR22_0135) / 3.0);
            long mFAR22_0225 = setLong("mFAR22_0225", (paidTotal - mFAR22_0135 - mFAR22_0170) / 2.0);
            long mFAR22_0280 = setLong("mFAR22_0280", paidTotal - mFAR22_0135 - mFAR22_0170 - mFAR22_0225);

            // First period
            long mFAR22_0140 = setLong("mFAR22_0140", mFAR22_0135);
            // 0145 is the first-period shortfall and 0150 the excess; each is the same difference
            // taken in its own direction.
            long mFAR22_0145 = nsetLong("mFAR22_0145", mFAR22_0130 - mFAR22_0140);
            long mFAR22_0150 = nsetLong("mFAR22_0150", mFAR22_0140 - mFAR22_0130);

            // Second period
            long mFAR22_0175 = setLong("mFAR22_0175", mFAR22_0150);
            // The amount available in period two is its payment plus the excess carried over from
            // period one.
            long mFAR22_0180 = setLong("mFAR22_0180", mFAR22_0170 + mFAR22_0175);
            long mFAR22_0185 = setLong("mFAR22_0185", mFAR22_0145);
            // 0190 is what remains after covering the earlier shortfall 0185. When it is zero,
            // 0195 records the part left uncovered, and 0240 later adds that to the next period's
            // shortfall.
            long mFAR22_0190 = nsetLong("mFAR22_0190", mFAR22_0180 - mFAR22_0185);
            long mFAR22_0195 = setLong("mFAR22_0195", (mFAR22_0190 != 0) ? 0 : mFAR22_0185 - mFAR22_0180);
            // The remainder is then set against this period's installment, giving either the
            // shortfall 0200 or the excess 0205.
            long mFAR22_0200 = nsetLong("mFAR22_0200", mFAR22_0165 - mFAR22_0190);
            long mFAR22_0205 = nsetLong("mFAR22_0205", mFAR22_0190 - mFAR22_0165);

            // Third period
            long mFAR22_0230 = setLong("mFAR22_0230", mFAR22_0205);
            // Period three repeats the period-two steps, with 0205 carried in.
            long mFAR22_0235 = setLong("mFAR22_0235", mFAR22_0225 + mFAR22_0230);
            long mFAR22_0240 = setLong("mFAR22_0240", mFAR22_0195 + mFAR22_0200);
            long mFAR22_0245 = nsetLong("mFAR22_0245", mFAR22_0235 - mFAR22_0240);
            long mFAR22_0250 = setLong("mFAR22_0250", (mFAR22_0245 != 0) ? 0 : mFAR22_0240 - mFAR22_0235);
            long mFAR22_0255 = nsetLong("mFAR22_0255", mFAR22_0220 - mFAR22_0245);
            long mFAR22_0260 = nsetLong("mFAR22_0260", mFAR22_0245 - mFAR22_0220);

            // Fourth period
            long mFAR22_0285 = setLong("mFAR22_0285", mFAR22_0260);
            // Period four repeats the same steps once more, and its shortfall ends up in 0305.
            long mFAR22_0290 = setLong("mFAR22_0290", mFAR22_0280 + mFAR22_0285);
            long mFAR22_0295 = setLong("mFAR22_0295", mFAR22_0250 + mFAR22_0255);
            long mFAR22_0300 = nsetLong("mFAR22_0300", mFAR22_0290 - mFAR22_0295);
            long mFAR22_0305 = nsetLong("mFAR22_0305", mFAR22_0275 - mFAR22_0300);
            long mFAR22_0310 = nsetLong("mFAR22_0310", mFAR22_0300 - mFAR22_0275);

            // Days late, counted up to the due date of the return
            java.util.Date dueDate = new java.util.Date("04/15/2010");
            java.util.Date paidDate = getDate("dFAR22_9145");
            // Days are counted from the installment date to the entered payment date when one
            // exists and falls before the due date; otherwise they are counted to the due date
            // itself.
            long mFAR22_0155 = setLong("mFAR22_0155", getDays(new java.util.Date("04/15/2009"), (paidDate == null || !paidDate.before(dueDate)) ? dueDate : paidDate));
            paidDate = getDate("dFAR22_9150");
            long mFAR22_0210 = setLong("mFAR22_0210", getDays(new java.util.Date("06/15/2009"), (paidDate == null || !paidDate.before(dueDate)) ? dueDate : paidDate));
            paidDate = getDate("dFAR22_9155");
            long mFAR22_0265 = setLong("mFAR22_0265", getDays(new java.util.Date("09/15/2009"), (paidDate == null || !paidDate.before(dueDate)) ? dueDate : paidDate));
            paidDate = getDate("dFAR22_9160");
            long mFAR22_0315 = setLong("mFAR22_0315", getDays(new java.util.Date("01/15/2010"), (paidDate == null || !paidDate.before(dueDate)) ? dueDate : paidDate));

            // Penalty for each period
            long mFAR22_0160 = setLong("mFAR22_0160", mFAR22_0145 * mFAR22_0155 / 365.0 * 0.10);
            // As for the first period above, each shortfall is charged 10 percent a year by the
            // day: 1000 short for 73 days gives 1000 × 73 / 365 × 0.10 = 20.
            long mFAR22_0215 = setLong("mFAR22_0215", mFAR22_0200 * mFAR22_0210 / 365.0 * 0.10);
            long mFAR22_0270 = setLong("mFAR22_0270", mFAR22_0255 * mFAR22_0265 / 365.0 * 0.10);
            long mFAR22_0320 = setLong("mFAR22_0320", mFAR22_0305 * mFAR22_0315 / 365.0 * 0.10);
            long mFAR22_0325 = setLong("mFAR22_0325", mFAR22_0160 + mFAR22_0215 + mFAR22_0270 + mFAR22_0320);
            long mFAR22_0330 = getLong("mFAR22_0330");

            // PAR22 is set true if the total penalty is greater than 0.  
            setBoolean("PAR22", (mFAR22_0325 > 0));
            // Set the value of field mFAR10_0855.  This value is not affected by PAR22.  
            setLong("mFAR10_0855", mFAR22_0325);
            // 0330 is read as entered and passed straight to mFAR10_0850 without being used in the
            // penalty.
            setLong("mFAR10_0850", mFAR22_0330);
            // 1040 Page1 values are placed into appropriate places
            setString("ssnFAR22_0055", getString("ssnF1040_0030"));
            setString("sFAR22_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFAR22_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFAR22_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
            // End of Sub
        }
    }
}
