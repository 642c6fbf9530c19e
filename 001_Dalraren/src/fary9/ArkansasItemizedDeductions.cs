/*
 * Builds the AR3 itemized deduction schedule from mFSCHA_ values already in the store. It applies
 * percentage floors on the income base, optional sub-schedules and a high-income reduction. Each
 * line is written with setLong or nsetLong, and the result is kept as a local for later lines.
 * CheckOffSchedule, TuitionDeductionSchedule and PoliticalCreditSchedule run through CallSub only
 * when their flags are set, and some lines are read from the store after those calls. The chosen
 * total is stored in mFAR03_0230 and then split between mFAR10_0705 and mFAR10_0710, either by
 * income share or wholly into 0705.
 */
using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

namespace Dalraren.fary9
{
    public class ArkansasItemizedDeductions : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFAR3", true);

            addTitle("Arkansas State Taxes Form AR3 Itemized Deductions Schedule");
            long mFAR03_0080 = setLong("mFAR03_0080", getLong("mFSCHA_0015"));

            long mFAR03_0085 = setLong("mFAR03_0085", ((mFAR03_0080 > 0) ? (getLong("mFAR10_0685") + getLong("mFAR10_0690")) : 0));

            // A 7.5 percent floor: with 0080 = 5000 and an income base of 40000, 0090 is 3000 and
            // 0095 is given 2000.
            long mFAR03_0090 = setLong("mFAR03_0090", mFAR03_0085 * 0.075);

            long mFAR03_0095 = nsetLong("mFAR03_0095", mFAR03_0080 - mFAR03_0090);

            long mFAR03_0100 = setLong("mFAR03_0100", getLong("mFSCHA_0100"));

            long mFAR03_0105 = setLong("mFAR03_0105", getLong("mFSCHA_0110") + getLong("mFSCHA_0140"));

            long mFAR03_0110 = setLong("mFAR03_0110", mFAR03_0100 + mFAR03_0105);

            long mFAR03_0115 = setLong("mFAR03_0115", getLong("mFSCHA_0160"));

            long mFAR03_0275 = setLong("mFAR03_0275", getLong("mFSCHA_0205"));
            long mFAR03_0120 = setLong("mFAR03_0120", getLong("mFSCHA_0195"));
            long mFAR03_0125 = setLong("mFAR03_0125", getLong("mFSCHA_0203"));
            long mFAR03_0130 = setLong("mFAR03_0130", getLong("mFSCHA_0207"));
            long mFAR03_0135 = setLong("mFAR03_0135", mFAR03_0115 + mFAR03_0275 +
                mFAR03_0120 + mFAR03_0125 + mFAR03_0130);

            long mFAR03_0150 = setLong("mFAR03_0150", getLong("mFSCHA_0350"));
            // 0155 is read before CheckOffSchedule runs, while 0160 and 0170 are read after it.
            // Moving these reads across the CallSub changes when they are taken from the store.
            long mFAR03_0155 = getLong("mFAR03_0155");
            if (B("rbFAR1000CO"))
                CallSub(new CheckOffSchedule());
            else setBoolean("PARCO", false);
            long mFAR03_0160 = getLong("mFAR03_0160");
            long mFAR03_0165 = setLong("mFAR03_0165", getLong("mFSCHA_0360"));
            long mFAR03_0170 = getLong("mFAR03_0170");
            long mFAR03_0175 = setLong("mFAR03_0175", mFAR03_0150 + mFAR03_0155 +
                mFAR03_0160 + mFAR03_0165 + mFAR03_0170);
            long mFAR03_0185 = setLong("mFAR03_0185", getLong("mFSCHA_0390"));
            if (B("rbFAR1075"))
                CallSub(new TuitionDeductionSchedule());
            else setBoolean("PAR75", false);
            // 0260 is read only after the tuition sub-schedule has had its chance to run.
            long mFAR03_0260 = getLong("mFAR03_0260");
            long mFAR03_0190 = setLong("mFAR03_0190", getLong("mFSCHA_0410"));
            long mFAR03_0195 = setLong("mFAR03_0195", getLong("mFSCHA_0415") + getLong("mFSCHA_0435"));
            long mFAR03_0200 = setLong("mFAR03_0200", mFAR03_0190 + mFAR03_0195);
            long mFAR03_0205 = setLong("mFAR03_0205", ((mFAR03_0200 > 0L) ? (getLong("mFAR10_0685") + getLong("mFAR10_0690")) : 0L));
            // Same floor pattern at 2 percent: a 0200 of 3000 against an income base of 50000
            // gives 0215 = 1000 and passes 2000 to 0220.
            long mFAR03_0215 = setLong("mFAR03_0215", mFAR03_0205 * 0.02);
            long mFAR03_0220 = nsetLong("mFAR03_0220", mFAR03_0200 - mFAR03_0215);
            if (B("rbFAR1000MS"))
                CallSub(new PoliticalCreditSchedule());
            else setBoolean("PARMS", false);
            long mFAR03_0225 = setLong("mFAR03_0225", getLong("mFSCHA_0495"));
            // Default total of the eight section results, kept unless the high-income branch below
            // replaces it.
            long mFAR03_0250 = mFAR03_0095 + mFAR03_0110 + mFAR03_0135 +
                mFAR03_0175 + mFAR03_0185 +
                mFAR03_0260 + mFAR03_0220 + mFAR03_0225;

            // The income base is compared with one of two thresholds, 156400 or 78200, picked by
            // the B test. The two radio flags record which branch was taken.
            if (getLong("mFAR10_0685") + getLong("mFAR10_0690") >
                ((!B("") ? 156400 : 78200)))
            {
                setBoolean("rbFAR03_0250CN", false);
                setBoolean("rbFAR03_0250CY", true);
                long mFAR03_0250_limited = mFAR03_0095 + mFAR03_0110 + mFAR03_0135 + mFAR03_0175 + mFAR03_0185 + mFAR03_0260 + mFAR03_0220 + mFAR03_0225;
                // 0095, 0130 and 0185 are left out of the reducible amount. The cut is the smaller
                // of 80 percent of the rest and 3 percent of income over the threshold. Example: a
                // reducible 20000 gives 16000.5 before conversion, and income 20000 over the
                // threshold gives 600.5, so about 600 comes off the total.
                long mFAR03_0250_2_or_3_percent_overlimit = mFAR03_0095 + mFAR03_0130 + mFAR03_0185;
                long mFAR03_0250_3_percent_of_overlimit = mFAR03_0250_limited - mFAR03_0250_2_or_3_percent_overlimit;
                if (mFAR03_0250_3_percent_of_overlimit > 0)
                {
                    long mFAR03_0250_80_percent_of_itemized_ded_w_2_or_3_percent_over_limit = Utilities.doubleToLong(mFAR03_0250_3_percent_of_overlimit * 0.8 + 0.5);

                    long mFAR03_0250_70_percent_of_AGI_that_is_over_the_limit = (getLong("mFAR10_0685") + getLong("mFAR10_0690") - (!B("") ? 156400 : 78200));

                    if (mFAR03_0250_70_percent_of_AGI_that_is_over_the_limit > 0)
                    {
                        long mFAR03_0250_70_percent_of_AGI_that_is_over_the_limit_3_percent = Utilities.doubleToLong(mFAR03_0250_70_percent_of_AGI_that_is_over_the_limit * 0.03 + 0.5);

                        long mFAR03_0250_excess_amount = java.lang.Math.min(mFAR03_0250_80_percent_of_itemized_ded_w_2_or_3_percent_over_limit, mFAR03_0250_70_percent_of_AGI_that_is_over_the_limit_3_percent);

                        long mFAR03_0250_limit_adjusted_itemized_deduction_for_some_higher_income_taxpayers = mFAR03_0250_limited - mFAR03_0250_excess_amount;

                        mFAR03_0250 = mFAR03_0250_limit_adjusted_itemized_deduction_for_some_higher_income_taxpayers;
                    }
                }
            }
            else
            {
                setBoolean("rbFAR03_0250CN", true);
                setBoolean("rbFAR03_0250CY", false);
            }
            // Whichever total was chosen is stored in mFAR03_0230, and the returned value feeds
            // the split below.
            mFAR03_0250 = setLong("mFAR03_0230", mFAR03_0250);
            if (B("") || B(""))
            {
                long mFAR03_0265 = setLong("mFAR03_0265", getLong("mFAR10_0685"));
                long mFAR03_0270 = setLong("mFAR03_0270", getLong("mFAR10_0690"));
                long mFAR03_0235 = setLong("mFAR03_0235", mFAR03_0265 + mFAR03_0270);
                long mFAR03_0240L5 = setLong("mFAR03_0240L5", Utilities.doubleToLong((mFAR03_0265 * 100.0f) / mFAR03_0235
                    + 0.5) * 100.0);
                long mFAR03_0245 = setLong("mFAR03_0245", mFAR03_0250 * mFAR03_0240L5 / 10000.0);
                // 0255 is the total minus 0245, so the two parts add back to the value in 0230.
                long mFAR03_0255 = setLong("mFAR03_0255", mFAR03_0250 - mFAR03_0245);
                setLong("mFAR10_0705", mFAR03_0245);
                setLong("mFAR10_0710", ((!B("")) ? mFAR03_0255 : 0));
            }
            else
            {
                // Without the split, all share lines are zeroed and the whole total goes to
                // mFAR10_0705.
                long mFAR03_0265 = setLong("mFAR03_0265", 0);
                long mFAR03_0270 = setLong("mFAR03_0270", 0);
                long mFAR03_0235 = setLong("mFAR03_0235", 0);
                long mFAR03_0240L5 = setLong("mFAR03_0240L5", 0);
                long mFAR03_0245 = setLong("mFAR03_0245", 0);
                long mFAR03_0255 = setLong("mFAR03_0255", 0);
                setLong("mFAR10_0705", mFAR03_0250);
                setLong("mFAR10_0710", 0);
            }
            // PAR03 is set only for a positive final total.
            setBoolean("PAR03", (mFAR03_0250 > 0));

            setString("ssnFAR03_0055", getString("ssnF1040_0030"));

            setString("sFAR03_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFAR03_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFAR03_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) +
                RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) +
                " ");
        }
    }
}
