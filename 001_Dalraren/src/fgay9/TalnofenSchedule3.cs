/*
 * Prorates state deductions by the share of income the state taxes. Income columns are split and
 * totaled, and the ratio of state-adjusted to total income is formed. That ratio is applied to the
 * standard or itemized deduction plus per-person amounts. The taxable result goes to mFGA00_0415,
 * the same line the short form writes.
 */
namespace Dalraren.fgay9
{
    using Dalraren.@base;

    public class TalnofenSchedule3 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen Form 500 Sch 3 Credits");
            setBoolean("rbFGASCH3", true);

            long line0615, line0630, line0645, line0660, line0665, line0670, line0675, line0680, line0685, line0690, line0695, line0700, line0705, line0710, line0715, line0720;
            float ratio;
            // A space is appended so index 0 exists even when the status string is empty; c1 then
            // picks the deduction base below.
            char c1 = (getString("sFGA00_0305F21") + " ")[0];
            line0615 = setLong("mFGA00_0615", getLong("mFGA00_0605") - getLong("mFGA00_0610"));
            line0630 = setLong("mFGA00_0630", getLong("mFGA00_0620") - getLong("mFGA00_0625"));
            line0645 = setLong("mFGA00_0645", getLong("mFGA00_0635") - getLong("mFGA00_0640"));
            line0660 = setLong("mFGA00_0660", getLong("mFGA00_0650") - getLong("mFGA00_0655"));
            line0665 = setLong("mFGA00_0665", getLongTotal("mFGA00_", "0605,0620,0635,0650"));
            line0670 = setLong("mFGA00_0670", getLongTotal("mFGA00_", "0610,0625,0640,0655"));
            line0675 = setLong("mFGA00_0675", getLongTotal("mFGA00_", "0615,0630,0645,0660"));
            line0680 = setLong("mFGA00_0680", getLong("mF1040_0740"));
            line0685 = getLong("mFGA00_0685");
            line0690 = setLong("mFGA00_0690", line0680 - line0685);
            line0695 = setLong("mFGA00_0695", getLong("mFGA00_0550"));
            line0700 = getLong("mFGA00_0700");
            line0705 = setLong("mFGA00_0705", line0695 - line0700);
            line0710 = setLong("mFGA00_0710", line0665 - line0680 + line0695);
            line0715 = setLong("mFGA00_0715", line0670 - line0685 + line0700);
            line0720 = setLong("mFGA00_0720", line0675 - line0690 + line0705);
            // The ratio is zero when the total is zero, avoiding division by zero. Otherwise 30000
            // of 60000, for example, gives 0.5, stored as 5000 in the scaled line and 50 as a
            // percentage.
            ratio = setFloat("fFGA00_0725", line0710 != 0 ? (float)line0720 / (float)line0710 : 0);
            setLong("mFGA00_0725", ratio * 10000.0f);
            setFloat("fFGA00_0725A", ratio * 100.0f);
            long line0730;
            // When the federal Schedule A flag is set, its itemized amount is used. Otherwise the
            // base is 3000 for B, 1500 for C and 2300 for any other letter, plus 1300 for each of
            // four flags; status B with two flags gives 5600.
            if (B("rbFSCHA"))
            {
                line0730 = setLong("mFGA00_0730", getLong("mFSCHA_0520"));
                setLong("mFGA00_0885", 0L);
            }
            else
            {
                line0730 = setLong("mFGA00_0730", (long)(((c1 == 'B') ? 3000 : (!(c1 == 'C') ? 2300 : 1500)) + 1300 * ((!B("rbF1040_0772") ? 0 : 1) + (!B("rbF1040_0774") ? 0 : 1) + (!B("rbF1040_0776") ? 0 : 1) + (!B("rbF1040_0778") ? 0 : 1))));
                setLong("mFGA00_0885", 0L);
            }
            // Per-person amounts are 2700 times one count field plus 3000 times another.
            long line0850 = setLong("mFGA00_0850", 2700L * getLong("mFGA00_0305F53L1"));
            long line0855 = setLong("mFGA00_0855", 3000L * getLong("mFGA00_0305F5L2"));
            long line0735 = setLong("mFGA00_0735", line0850 + line0855);
            long line0740 = setLong("mFGA00_0740", line0730 + line0735);
            // The deductions are scaled by the ratio, so 11300 with a ratio of 0.5 subtracts about
            // 5650.
            long line0745 = setLong("mFGA00_0745", line0740 * ratio);
            long line0750 = setLong("mFGA00_0750", line0720 - line0745);
            setLong("mFGA00_0415", line0750);
            // Unlike the other schedules, this one flags its pages unconditionally.
            setBoolean("PGASCH3", true);
        }

        public TalnofenSchedule3()
        {
        }
    }
}
