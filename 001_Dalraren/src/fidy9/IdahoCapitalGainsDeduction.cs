/*
 * Computes a capital gains deduction. Eight rows each take one field less another, and
 * getLongTotal sums the eight stored results. The total is combined with four further gains, one
 * amount is subtracted, and 60% of the remainder is taken. That 60% figure is then limited by
 * another input amount. The result is copied into mFID39_0160 only while rbFID39R is set.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoCapitalGainsDeduction : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFIDCG_0055", this.getString("ssnF1040_0030"));
            this.setString("sFIDCG_0060", this.getString("sFID40_0060"));
            this.setString("sFIDCG_0065", this.getString("sFID40_0065"));
            this.setString("sFIDCG_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Capital Gains Deduction");
            this.setBoolean("rbFIDCG", true);
            // Each row is its first field less its second; for example, 10,000 − 4,000 gives
            // 6,000. A loss row comes out negative and lowers the total.
            var Line937 = this.setLong("mFIDCG_0105", this.getLong("mFIDCG_0095") - this.getLong("mFIDCG_0100"));
            var Line938 = this.setLong("mFIDCG_0135", this.getLong("mFIDCG_0125") - this.getLong("mFIDCG_0130"));
            var Line939 = this.setLong("mFIDCG_0165", this.getLong("mFIDCG_0155") - this.getLong("mFIDCG_0160"));
            var Line940 = this.setLong("mFIDCG_0195", this.getLong("mFIDCG_0185") - this.getLong("mFIDCG_0190"));
            var Line941 = this.setLong("mFIDCG_0225", this.getLong("mFIDCG_0215") - this.getLong("mFIDCG_0220"));
            var Line942 = this.setLong("mFIDCG_0255", this.getLong("mFIDCG_0245") - this.getLong("mFIDCG_0250"));
            var Line943 = this.setLong("mFIDCG_0285", this.getLong("mFIDCG_0275") - this.getLong("mFIDCG_0280"));
            var Line944 = this.setLong("mFIDCG_0315", this.getLong("mFIDCG_0305") - this.getLong("mFIDCG_0310"));
            // The suffix list names exactly the eight row results written above, so those rows
            // must be stored before this call.
            var Line945 = this.getLongTotal("mFIDCG_", "0105,0135,0165,0195,0225,0255,0285,0315");
            var Line946 = this.getLong("mFIDCG_0320");
            var Line947 = this.getLong("mFIDCG_0325");
            var Line948 = this.getLong("mFIDCG_0330");
            var Line949 = this.getLong("mFIDCG_0335");
            long totalGains = this.setLong("mFIDCG_0340", Line945 + Line946 + Line947 + Line948 + Line949);
            var Line950 = this.getLong("mFIDCG_0345");
            var Line951 = this.setLong("mFIDCG_0350", totalGains - Line950);
            // For example, 5,000 × 0.6 gives 3,000. The multiplier is a float literal, and the
            // result is written with nsetLong.
            var Line952 = this.nsetLong("mFIDCG_0355", Line951 * 0.6f);
            var Line953 = this.getLong("mFIDCG_0360");
            // The deduction is the smaller of the 60% figure and the limiting amount; for example,
            // 3,000 against 2,000 gives 2,000.
            var Line954 = this.setLong("mFIDCG_0365", Math.Min(Line952, Line953));
            // When rbFID39R is false, mFID39_0160 is left as it was.
            if (this.B("rbFID39R"))
            {
                this.setLong("mFID39_0160", Line954);
            }

            // The flag turns on when the deduction, the 60% figure or the limit is nonzero.
            this.setBoolean("PIDCG", Line954 != 0L || Line952 != 0L || Line953 != 0L);
        }
    }
}
