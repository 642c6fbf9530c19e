/*
 * Computes the Iowa 128 alternative incremental research credit. A 20% piece applies to one
 * entry's excess over another. A tiered piece splits a current-year sum at 1%, 1.5% and 2% of a
 * four-entry average and applies 1.65%, 2.2% and 2.75% to the three slices above 1%. All results
 * go to mFIA2A_ fields, and the total also sets the PIA2A flag.
 */
using Dalraren.@base;
namespace Dalraren.fiay9
{

    public class Iowa128AlternativeResearchCredit : TaxCalculation
    {
        public override void docalc()
        {
            // Copies the return's SSN field, passed through nstrip, into this form's header field.
            this.setString("ssnFIA2A_6500", nstrip(this.getString("ssnF1040_0010")));
            addTitle("IA 128 Iowa Alternative Incremental Research Activities Credit 2009");
            this.setBoolean("rbFIA128A", true);
            long line6505 = this.getLong("mFIA2A_6505");
            long line6510 = this.getLong("mFIA2A_6510");
            long line6515 = this.getLong("mFIA2A_6515");
            long line6520 = this.nsetLong("mFIA2A_6520", line6510 - line6515);
            long line6525 = this.setLong("mFIA2A_6525", line6520 * 0.2f);
            long line6530 = this.getLong("mFIA2A_6530");
            long line6535 = this.getLong("mFIA2A_6535");
            long line6540 = this.getLong("mFIA2A_6540");
            long line6545 = this.getLong("mFIA2A_6545");
            long line6550 = this.setLong("mFIA2A_6550", line6530 + line6535 + line6540 + line6545);
            long line6575 = this.setLong("mFIA2A_6575", this.getLongTotal("mFIA2A_", "6555,6560,6565,6570"));
            // The average of the four entries 6555–6570.
            long line6580 = this.setLong("mFIA2A_6580", line6575 / 4f);
            long line6585 = this.setLong("mFIA2A_6585", line6580 * 0.01f);
            long line6590 = this.nsetLong("mFIA2A_6590", line6550 - line6585);
            long line6595 = this.setLong("mFIA2A_6595", line6580 * 0.015f);
            long line6600 = this.nsetLong("mFIA2A_6600", line6550 - line6595);
            // The slice between the 1% and 1.5% thresholds; with an average of 1000000 and 6550 =
            // 30000, that is 20000 − 15000 = 5000.
            long line6605 = this.nsetLong("mFIA2A_6605", line6590 - line6600);
            long line6610 = this.setLong("mFIA2A_6610", line6580 * 0.02f);
            long line6615 = this.nsetLong("mFIA2A_6615", line6550 - line6610);
            // The slice between the 1.5% and 2% thresholds, 15000 − 10000 = 5000; line6615 itself
            // is the part above 2%, which is 10000.
            long line6620 = this.nsetLong("mFIA2A_6620", line6600 - line6615);
            // Each slice has its own rate: 5000 × 0.0165, 5000 × 0.022 and 10000 × 0.0275, giving
            // 82.5, 110 and 275 before setLong.
            long line6625 = this.setLong("mFIA2A_6625", line6605 * 0.0165f);
            long line6630 = this.setLong("mFIA2A_6630", line6620 * 0.022f);
            long line6635 = this.setLong("mFIA2A_6635", line6615 * 0.0275f);
            long line6640 = this.setLong("mFIA2A_6640", line6505 + line6525 + line6625 + line6630 + line6635);
            long line6645 = this.getLong("mFIA2A_6645");
            long line6650 = this.setLong("mFIA2A_6650", line6640 + line6645);
            this.setBoolean("PIA2A", line6650 > 0L);
        }
    }
}
