using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoFuelsUseReport : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("sFID75_0060", this.getString("sFID40_0060"));
            this.setString("sFID75_0065", this.getString("sFID40_0065"));
            this.setString("sFID75_0070", this.getString("sFID40_0070"));
            this.setString("ssnFID75_0055", this.getString("ssnF1040_0030"));
            this.addTitle("Idaho Fuels Use Report");
            this.setBoolean("rbFID75", true);
            // Both period fields receive constants, so they never depend on input.
            this.setDate("dFID75_0085", new java.util.Date("1/1/2009"));
            this.setDate("dFID75_0090", new java.util.Date("12/31/2009"));
            // Line1 adds three products of an input amount and a fixed multiplier; for example,
            // 1,000 × 0.25 gives 250. Each product is stored in its own field before it is summed.
            var Line1 = this.setLong(
                "mFID75_9000",
                this.setLong("mFID75_0350", 0.25 * this.getLong("mFID75_0320")) + this.setLong("mFID75_0355", 0.055f * this.getLong("mFID75_0325")) + this.setLong("mFID75_0360", 0.045f * this.getLong("mFID75_0330")));
            // Line11 has the same structure as Line1, with three other inputs and multipliers.
            var Line11 = this.setLong(
                "mFID75_9010",
                this.setLong("mFID75_0365", 0.25 * this.getLong("mFID75_0335")) + this.setLong("mFID75_0370", 0.181f * this.getLong("mFID75_0340")) + this.setLong("mFID75_0375", 0.197f * this.getLong("mFID75_0345")));
            // Line21 repeats Line1's multipliers on a different set of three input fields.
            var Line21 = this.setLong(
                "mFID75_9020",
                this.setLong("mFID75_0410", 0.25 * this.getLong("mFID75_0380")) + this.setLong("mFID75_0415", 0.055 * this.getLong("mFID75_0385")) + this.setLong("mFID75_0420", 0.045 * this.getLong("mFID75_0390")));
            // Line31 repeats Line11's multipliers on a different set of three input fields.
            var Line31 = this.setLong(
                "mFID75_9030",
                this.setLong("mFID75_0425", 0.25 * this.getLong("mFID75_0395")) + this.setLong("mFID75_0430", 0.181 * this.getLong("mFID75_0400")) + this.setLong("mFID75_0435", 0.197 * this.getLong("mFID75_0405")));
            // Each of the six rows takes its first rate field less two others and stores the
            // result in a 91xx field. It multiplies that by the row's amount and stores the
            // product, then takes 5% of the product. For example, 1,000 × (0.30 − 0.10 − 0.05)
            // gives 150, and 150 × 0.05 gives 7.5 before setLong stores it. Line41 is the sum of
            // the six rows.
            var Line41 = this.setLong(
                "mFID75_9220",
                this.setLong(
                    "mFID75_0530",
                    this.setLong("mFID75_9160", this.getLong("mFID75_0440") * this.setDouble("fFID75_9100", this.getDouble("fFID75_0470") - this.getDouble("fFID75_9040") - this.getDouble("fFID75_0500"))) * 0.05) + this.setLong(
                    "mFID75_0535",
                    this.setLong("mFID75_9170", this.getLong("mFID75_0445") * this.setDouble("fFID75_9110", this.getDouble("fFID75_0475") - this.getDouble("fFID75_9050") - this.getDouble("fFID75_0505"))) * 0.05) + this.setLong(
                    "mFID75_0540",
                    this.setLong("mFID75_9180", this.getLong("mFID75_0450") * this.setDouble("fFID75_9120", this.getDouble("fFID75_0480") - this.getDouble("fFID75_9060") - this.getDouble("fFID75_0510"))) * 0.05) + this.setLong(
                    "mFID75_0545",
                    this.setLong("mFID75_9190", this.getLong("mFID75_0455") * this.setDouble("fFID75_9130", this.getDouble("fFID75_0485") - this.getDouble("fFID75_9070") - this.getDouble("fFID75_0515"))) * 0.05) + this.setLong(
                    "mFID75_0550",
                    this.setLong("mFID75_9200", this.getLong("mFID75_0460") * this.setDouble("fFID75_9140", this.getDouble("fFID75_0490") - this.getDouble("fFID75_9080") - this.getDouble("fFID75_0520"))) * 0.05) + this.setLong(
                    "mFID75_0555",
                    this.setLong("mFID75_9210", this.getLong("mFID75_0465") * this.setDouble("fFID75_9150", this.getDouble("fFID75_0495") - this.getDouble("fFID75_9090") - this.getDouble("fFID75_0525"))) * 0.05));
            // Line42 uses the same six-row structure as Line41 with its own fields, but applies 6%
            // instead of 5%.
            var Line42 = this.setLong(
                "mFID75_9410",
                this.setLong(
                    "mFID75_0650",
                    this.setLong("mFID75_9350", this.getLong("mFID75_0560") * this.setDouble("fFID75_9290", this.getDouble("fFID75_0590") - this.getDouble("fFID75_9230") - this.getDouble("fFID75_0620"))) * 0.06) + this.setLong(
                    "mFID75_0655",
                    this.setLong("mFID75_9360", this.getLong("mFID75_0565") * this.setDouble("fFID75_9300", this.getDouble("fFID75_0595") - this.getDouble("fFID75_9240") - this.getDouble("fFID75_0625"))) * 0.06) + this.setLong(
                    "mFID75_0660",
                    this.setLong("mFID75_9370", this.getLong("mFID75_0570") * this.setDouble("fFID75_9310", this.getDouble("fFID75_0600") - this.getDouble("fFID75_9250") - this.getDouble("fFID75_0630"))) * 0.06) + this.setLong(
                    "mFID75_0665",
                    this.setLong("mFID75_9380", this.getLong("mFID75_0575") * this.setDouble("fFID75_9320", this.getDouble("fFID75_0605") - this.getDouble("fFID75_9260") - this.getDouble("fFID75_0635"))) * 0.06) + this.setLong(
                    "mFID75_0670",
                    this.setLong("mFID75_9390", this.getLong("mFID75_0580") * this.setDouble("fFID75_9330", this.getDouble("fFID75_0610") - this.getDouble("fFID75_9270") - this.getDouble("fFID75_0640"))) * 0.06) + this.setLong(
                    "mFID75_0675",
                    this.setLong("mFID75_9400", this.getLong("mFID75_0585") * this.setDouble("fFID75_9340", this.getDouble("fFID75_0615") - this.getDouble("fFID75_9280") - this.getDouble("fFID75_0645"))) * 0.06));
            var Line0 = this.setLong("mFID75_0275", Line1);
            var Line2 = this.setLong("mFID75_0280", Line11);
            var Line3 = this.setLong("mFID75_0285", Line21);
            var Line4 = this.setLong("mFID75_0290", Line31);
            var Line5 = this.setLong("mFID75_0295", Line41 + Line42);
            long line310;
            long line315;
            // For example, 400 + 100 against 300 puts 200 on line310 and 0 on line315. When both
            // sides are equal, the else branch runs and both lines end up 0.
            if (Line0 + Line2 > Line3 + Line4 + Line5)
            {
                line310 = this.setLong("mFID75_0310", Line0 + Line2 - Line3 - Line4 - Line5);
                line315 = this.setLong("mFID75_0315", 0L);
            }
            else
            {
                line310 = this.setLong("mFID75_0310", 0L);
                line315 = this.setLong("mFID75_0315", Line3 + Line4 + Line5 - Line0 - Line2);
            }

            // Both branches post the same four results to different FID40 fields, and the fields
            // that receive Line0 and Line2 swap places between them.
            if (this.B(""))
            {
                this.setLong("mFID40_0525", line315);
                this.setLong("mFID40_9465", Line0 + Line2);
                this.setLong("mFID40_0600", Line2);
                this.setLong("mFID40_0605", Line0);
            }
            else
            {
                this.setLong("mFID40_0420", line315);
                this.setLong("mFID40_9140", Line0 + Line2);
                this.setLong("mFID40_0500", Line0);
                this.setLong("mFID40_0505", Line2);
            }

            this.setBoolean("PID75", line310 != 0L || line315 != 0L || Line0 != 0L || Line2 != 0L);
        }
    }
}
