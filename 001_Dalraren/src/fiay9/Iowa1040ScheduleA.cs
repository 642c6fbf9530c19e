/*
 * Builds the Iowa 1040 Schedule A itemized total from federal Schedule A fields (mFSCHA_) and Iowa
 * 1040 fields (mFIA40_), and stores each line in an mFIASA_ field. Most lines copy a federal
 * amount; a few subtract an Iowa adjustment or add up groups of lines. The total on mFIASA_0645 is
 * reduced when combined income passes a filing-status threshold. It is then either passed whole to
 * mFIA40_0540 or split by an income proportion between mFIA40_0540 and mFIA40S_0290, so the source
 * fields must be filled before docalc runs.
 */
using Dalraren.@base;
using com.ms.vjsharp.util;
namespace Dalraren.fiay9
{

    public class Iowa1040ScheduleA : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("IA 1040 Schedule A");
            this.setBoolean("rbFIA1040SA", true);
            long line0500 = this.setLong("mFIASA_0500", this.getLong("mFSCHA_0015") - this.getLong("mFIA40_0435"));
            long line0505 = this.setLong("mFIASA_0505", this.getLong("mFSCHA_0070"));
            long line0515 = this.nsetLong("mFIASA_0515", line0500 - line0505);
            // The mFSCHA_0090 amount counts only when rbFIASA_0092 is set, while mFIA40_0635 is
            // subtracted either way.
            long line0520 = this.nsetLong("mFIASA_0520", ((!this.B("rbFIASA_0092")) ? 0L : this.getLong("mFSCHA_0090")) - this.getLong("mFIA40_0635"));
            long line0525 = this.setLong("mFIASA_0525", this.getLong("mFSCHA_0100"));
            long line0530 = this.setLong("mFIASA_0530", this.getLong("mFSCHA_0110"));
            long line0540 = this.setLong("mFIASA_0540", this.getLong("mFSCHA_0140"));
            long line0545 = this.setLong("mFIASA_0545", line0520 + line0525 + line0530 + line0540);
            long line0550 = this.setLong("mFIASA_0550", this.getLong("mFSCHA_0160"));
            long line0555 = this.setLong("mFIASA_0555", this.getLong("mFSCHA_0195"));
            long line0560 = this.setLong("mFIASA_0560", this.getLong("mFSCHA_0203"));
            long line0563 = this.getLong("mFIASA_0563");
            long line0565 = this.setLong("mFIASA_0565", this.getLong("mFSCHA_0207"));
            long line0570 = this.setLong("mFIASA_0570", line0550 + line0555 + line0560 + line0565);
            long line0575 = this.setLong("mFIASA_0575", this.getLong("mFSCHA_0350"));
            long line0580 = this.setLong("mFIASA_0580", this.getLong("mFSCHA_0360"));
            long line0585 = this.setLong("mFIASA_0585", this.getLong("mFSCHA_0370"));
            long line0590 = this.setLong("mFIASA_0590", line0575 + line0580 + line0585);
            long line0595 = this.setLong("mFIASA_0595", this.getLong("mFSCHA_0390"));
            long line0600 = this.setLong("mFIASA_0600", this.getLong("mFSCHA_0410"));
            long line0605 = this.setLong("mFIASA_0605", this.getLong("mFSCHA_0415"));
            this.setString("sFIASA_0610", this.getString("sFSCHA_0420"));
            long line0615 = this.setLong("mFIASA_0615", this.getLong("mFSCHA_0435"));
            long line0620 = this.setLong("mFIASA_0620", line0600 + line0605 + line0615);
            long line0625 = this.setLong("mFIASA_0625", this.getLong("mFSCHA_0455"));
            long line0630 = this.nsetLong("mFIASA_0630", line0620 - line0625);
            long line0640 = this.setLong("mFIASA_0640", this.getLong("mFSCHA_0495"));
            long line0645;
            // The threshold is 159950, or 79975 when rbF1040_FS3 is set; income at or below it
            // takes the outer else with the unreduced sum.
            if (this.getLong("mF1040_0770") + this.getLong("mFIA40_0415") > ((!this.B("rbF1040_FS3")) ? 159950L : 79975L))
            {
                long deductionSubtotal = line0515 + line0515 + line0570 + line0590 + line0595 + line0630 + line0640;
                long taxesAmount = line0525;
                long totalDeductions = deductionSubtotal + taxesAmount;
                long exemptDeductions = line0515 + line0565 + line0595;
                // When the amounts exempt from reduction reach the total, the unreduced sum is
                // used.
                if (exemptDeductions >= totalDeductions)
                {
                    line0645 = this.nsetLong("mFIASA_0645", line0515 + line0545 + line0570 + line0590 + line0595 + line0630 + line0640);
                }
                else
                {
                    long reducible = totalDeductions - exemptDeductions;
                    // The reduction can never exceed 80% of the reducible part.
                    long reducibleLimit = Utilities.doubleToLong(reducible * 0.8);
                    long income = this.getLong("mF1040_0770") + this.getLong("mFIA40_0415");
                    long threshold = (!this.B("rbF1040_FS3")) ? 159950L : 79975L;
                    if (threshold >= income)
                    {
                        line0645 = this.nsetLong("mFIASA_0645", line0515 + line0545 + line0570 + line0590 + line0595 + line0630 + line0640);
                    }
                    else
                    {
                        long excessIncome = income - threshold;
                        long incomeReduction = Utilities.doubleToLong(excessIncome * 0.03);
                        // The reduction is the smaller of 3% of the income over the threshold and
                        // 80% of the reducible part; for example total 50000, exempt 10000 and
                        // excess 100000 give min(32000, 3000) = 3000, so 47000 is allowed.
                        long reduction = java.lang.Math.min(reducibleLimit, incomeReduction);
                        long allowedDeductions = totalDeductions - reduction;
                        long excluded = exemptDeductions;
                        long allowedReducible = allowedDeductions - excluded;
                        long total = totalDeductions;
                        long totalReducible = total - excluded;
                        // totalReducible is positive here because the case exempt ≥ total has
                        // already branched off, so the divisor is never zero; in the example 37000
                        // / 40000 = 0.925.
                        float ratio = (float)allowedReducible / (float)totalReducible;
                        long taxes = taxesAmount;
                        // The taxes line is scaled by the same ratio and then taken out of the
                        // allowed total: taxes of 5000 give 4625, and 47000 − 4625 = 42375.
                        long taxesAllowed = Utilities.floatToLong((float)taxes * ratio);
                        long limitedDeductions = allowedDeductions - taxesAllowed;
                        line0645 = this.nsetLong("mFIASA_0645", limitedDeductions);
                    }
                }
            }
            else
            {
                line0645 = this.nsetLong("mFIASA_0645", line0515 + line0545 + line0570 + line0590 + line0595 + line0630 + line0640);
            }
            long line9000 = this.setLong("mFIASA_9000", this.getLong("mFIA40S_0225"));
            long line9010 = this.setLong("mFIASA_9010", this.getLong("mFIA40_0475"));
            if (this.B("") || this.B(""))
            {
                long line9020 = this.setLong("mFIASA_9020", line9010 + line9000);
                // Gives mFIA40_0475's share of the sum as a percentage with one decimal: the ratio
                // is scaled by 1000, shifted by 0.5, converted by doubleToLong and divided by 10,
                // so 30000 of 40000 gives about 75.0.
                float line9030 = this.setFloat("fFIASA_9030", (float)(Utilities.doubleToLong(line9010 * 1000d / line9020 + 0.5) / 10d));
                long line9040 = this.setLong("mFIASA_9040", line0645 * line9030 / 100d);
                // mFIASA_9050 is line0645 minus the part just computed, so the two parts stored in
                // the Iowa 1040 fields add back to line0645.
                long line9050 = this.nsetLong("mFIASA_9050", line0645 - line9040);
                this.setLong("mFIA40_0540", line9040);
                this.setLong("mFIA40S_0290", line9050);
                this.setBoolean("PIASA", line9040 > 0L || line9050 > 0L);
            }
            else
            {
                // Without the split, the split lines are zeroed and the whole total goes to
                // mFIA40_0540.
                long line9020 = this.setLong("mFIASA_9020", 0L);
                float line9030 = this.setFloat("fFIASA_9030", 0f);
                long line9040 = this.setLong("mFIASA_9040", 0L);
                long line9050 = this.setLong("mFIASA_9050", 0L);
                this.setLong("mFIA40_0540", line0645);
                this.setLong("mFIA40S_0290", 0L);
                this.setBoolean("PIASA", line0645 > 0L);
            }
        }
    }
}
