/*
 * Computes the adjustments schedule. A retirement exclusion is figured for the taxpayer and for
 * the spouse, each allowed when its date field is filled or its string field is not empty.
 * Exclusions and other subtractions are then taken from additions, and the net goes to the main
 * return line mFGA00_0370 with a page flag.
 */
namespace Dalraren.fgay9
{
    using Dalraren.@base;
    using System;
    using java.util;

    public class TalnofenSchedule1 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen Form 500 Sch 1 Adjustments");
            setBoolean("rbFGASCH1", true);

            long line0515 = 0L;
            long line0520 = 0L;
            
            Date date1 = new Date("01/01/1943");
            Date date2 = getDate("dF8879_0010");
            Date date3 = getDate("dF8879_0040");
            // A date earlier than the 1943 cutoff is copied into the form's date field; a later
            // date leaves the field as it is, so a value already there still qualifies below.
            if (date2 != null && date2.before(date1))
            {
                setDate("dFGA00_0310F1L8", date2);
            }
            if ((getDate("dFGA00_0310F1L8") != null) || (!isEmpty("sFGA00_0310F9L19")))
            {
                // The earned part is capped at 4000 and floored at 0. The unearned part is federal
                // 0600 minus EI, halved by float division and truncated under status B. Example:
                // earned 5000 and unearned 12000 under status B give 4000 + 6000 = 10000, within
                // the 35000 cap.
                long taxpayerEarned = Math.Min(4000L, getLong("mF1040_TEI"));
                if (taxpayerEarned < 0L)
                {
                    taxpayerEarned = 0L;
                }
                long taxpayerUnearned = getString("sFGA00_0305F21").StartsWith("B", StringComparison.Ordinal) ? (long)((getLong("mF1040_0600") - getLong("mF1040_EI")) / 2f) : (getLong("mF1040_0600") - getLong("mF1040_EI"));
                long taxpayerRetirementIncome = taxpayerEarned + taxpayerUnearned;
                line0515 = Math.Min(35000L, taxpayerRetirementIncome);
            }
            // The spouse's date is copied only under status B.
            if (((date3 != null) && date3.before(date1)) && getString("sFGA00_0305F21").StartsWith("B", StringComparison.Ordinal))
            {
                setDate("dFGA00_0310F36L8", date3);
            }
            if ((getDate("dFGA00_0310F36L8") != null) || (!isEmpty("sFGA00_0310F44L19")))
            {
                // The spouse amount reuses the same unearned figure as the taxpayer, halved under
                // status B.
                long spouseEarned = Math.Min(4000L, getLong("mF1040_SEI"));
                if (spouseEarned < 0L)
                {
                    spouseEarned = 0L;
                }
                long spouseUnearned = getString("sFGA00_0305F21").StartsWith("B", StringComparison.Ordinal) ? (long)((getLong("mF1040_0600") - getLong("mF1040_EI")) / 2f) : (getLong("mF1040_0600") - getLong("mF1040_EI"));
                long spouseRetirementIncome = spouseEarned + spouseUnearned;
                line0520 = Math.Min(35000L, spouseRetirementIncome);
            }
            line0515 = nsetLong("mFGA00_0515", line0515);
            line0520 = nsetLong("mFGA00_0520", line0520);
            // Additions total four lines; subtractions are the two exclusions plus four more
            // lines, one being the subtotal at 0540 written just before.
            long line0510 = setLong("mFGA00_0510", getLongTotal("mFGA00_", "0495,0500,0870,0505"));
            long line0525 = setLong("mFGA00_0525", getLong("mF1040_0557"));
            setLong("mFGA00_0540", getLongTotal("mFGA00_", "0890,0895,0900,0905"));
            long line0545 = setLong("mFGA00_0545", line0515 + line0520 + getLongTotal("mFGA00_", "0525,0910,0535,0540"));
            // The net may be negative, and the page flag is set whenever it is nonzero.
            long line0550 = setLong("mFGA00_0550", line0510 - line0545);
            int nonZero;
            if (line0550 == 0L)
            {
                nonZero = 0;
            }
            else
            {
                nonZero = 1;
            }
            setBoolean("PGASCH1", nonZero != 0);
            setLong("mFGA00_0370", line0550);
        }

        public TalnofenSchedule1()
        {
        }
    }
}
