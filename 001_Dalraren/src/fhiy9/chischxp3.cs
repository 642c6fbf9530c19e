/*
 * Computes Hawaii Schedule X Part III from other forms' fields (mFSCH2_, mFHIN1_) and this form's
 * own entries. Each intermediate result is written back to an mFHISX_ field, and the final amount
 * is posted into one of two mFHIN1_ fields. All data moves through getLong/setLong on the shared
 * field store, so the forms whose fields are read here must hold their results before docalc runs.
 * The middle lines are zeroed when mFSCH2_0350 is zero or negative, and the later rate lines are
 * computed in either case.
 */
using Dalraren.@base;
namespace Dalraren.fhiy9
{

    public class chischxp3 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Hawaii Schedule X Part III");
            this.setBoolean("rbFHISCHXP3", true);
            // setLong returns the value it stores, so each line both fills its field and feeds the
            // arithmetic that follows.
            long line0382 = this.setLong("mFHISX_0382", this.getLong("mFSCH2_0350"));
            long line0385 = this.getLong("mFHISX_0385");
            long line0390;
            long line0395;
            long line0400;
            long line0405;
            long line0410;
            long line0415;
            long line0420 = this.getLong("mFHISX_0420");
            long line0430;
            long line0435 = this.getLong("mFHISX_0435");
            long line0440;
            long line0445;
            // A zero or negative starting amount sets each dependent line of this part to zero, so
            // none of those fields keeps what it held before.
            if (line0382 <= 0L)
            {
                line0390 = this.setLong("mFHISX_0390", 0L);
                line0395 = this.setLong("mFHISX_0395", 0L);
                line0400 = this.setLong("mFHISX_0400", 0L);
                line0405 = this.setLong("mFHISX_0405", 0L);
                line0410 = this.setLong("mFHISX_0410", 0L);
                line0415 = this.setLong("mFHISX_0415", 0L);
                line0430 = this.setLong("mFHISX_0430", 0L);
                line0435 = this.setLong("mFHISX_0435", 0L);
                line0440 = this.setLong("mFHISX_0440", 0L);
                line0445 = this.setLong("mFHISX_0445", 0L);
            }
            else
            {
                line0390 = this.nsetLong("mFHISX_0390", line0382 - line0385);
                // Adds mFHISX_0495 to the amount already in mFHISX_0395, so the field's own
                // earlier content is part of the sum.
                line0395 = this.setLong("mFHISX_0395", this.getLong("mFHISX_0395") + this.getLong("mFHISX_0495"));
                line0400 = this.setLong("mFHISX_0400", java.lang.Math.min(line0390, line0395));
                line0405 = this.setLong("mFHISX_0405", this.getLong("mFSCH2_0380"));
                line0410 = this.setLong("mFHISX_0410", this.getLong("mFSCH2_0390"));
                // Takes the smallest of three values; for example 5000, 3000 and 4000 give 3000.
                line0415 = this.setLong("mFHISX_0415", java.lang.Math.min(line0400, java.lang.Math.min(line0405, line0410)));
                // Each string field counts as 1 when it is not null, so the next line multiplies
                // 2400 by 0, 1 or 2; with both filled the result is 4800.
                int filled0450 = this.isNull("sFHISX_0450") ? 0 : 1;
                int filled0475 = this.isNull("sFHISX_0475") ? 0 : 1;
                line0430 = this.setLong("mFHISX_0430", 2400L * (filled0450 + filled0475));
                line0440 = this.setLong("mFHISX_0440", line0430 - line0435);
                line0445 = this.setLong("mFHISX_0445", this.getLong("mFHISX_0470") + this.getLong("mFHISX_0495"));
            }
            // This sits outside the branch, so it is set even when the starting amount is zero; it
            // is the same sum used for mFHISX_0445.
            long line0500 = this.setLong("mFHISX_0500", this.getLong("mFHISX_0470") + this.getLong("mFHISX_0495"));
            long line0505 = this.setLong("mFHISX_0505", this.getLong("mFSCH2_0380"));
            long line0510 = this.setLong("mFHISX_0510", this.getLong("mFSCH2_0390"));
            long line0515 = this.setLong("mFHISX_0515", java.lang.Math.min(line0500, java.lang.Math.min(line0505, line0510)));
            long line0520 = this.setLong("mFHISX_0520", this.getLong("mFHIN1_0415"));
            long ratePercent;
            // Values up to 22000 get 25, each later band of 2000 gets one point less, and 40000 or
            // more gets 15; for example 25000 fails the first two tests and stops at the third,
            // giving 23.
            if (line0520 < 22001L)
            {
                ratePercent = 25L;
            }
            else if (line0520 < 24000L)
            {
                ratePercent = 24L;
            }
            else if (line0520 < 26000L)
            {
                ratePercent = 23L;
            }
            else if (line0520 < 28000L)
            {
                ratePercent = 22L;
            }
            else if (line0520 < 30000L)
            {
                ratePercent = 21L;
            }
            else if (line0520 < 32000L)
            {
                ratePercent = 20L;
            }
            else if (line0520 < 34000L)
            {
                ratePercent = 19L;
            }
            else if (line0520 < 36000L)
            {
                ratePercent = 18L;
            }
            else if (line0520 < 38000L)
            {
                ratePercent = 17L;
            }
            else if (line0520 < 40000L)
            {
                ratePercent = 16L;
            }
            else
            {
                ratePercent = 15L;
            }
            long line0525 = this.setLong("mFHISX_0525", ratePercent);
            // A long times a long, divided by 100f, gives a float that is passed to setLong; for
            // example 1000 at rate 23 gives 230.
            long line0530 = this.setLong("mFHISX_0530", line0515 * line0525 / 100f);
            // The result goes to only one of the two destinations, chosen by rbFHIN15; this method
            // does not touch the other field.
            if (this.B("rbFHIN15"))
            {
                this.setLong("mFHIN1_0785", line0530);
            }
            else
            {
                this.setLong("mFHIN1_0525", line0530);
            }
            // PHISCHXP3 is on only when the computed amount is positive.
            this.setBoolean("PHISCHXP3", line0530 > 0L);
            this.setBoolean("PHISX", this.B("") || this.B("") || this.B(""));
        }
    }
}
