/*
 * Fills a net operating loss schedule. After the identity fields, it builds three sections: each
 * sums four fields with getLongTotal, stores that subtotal and adds one separate field to reach
 * the section total. The flag records whether any of the three section totals is nonzero.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoNetOperationLoss : TaxCalculation
    {
        public override void docalc()
        {
            // A constant year string is written, so this label never depends on input.
            this.setString("yFID56_0080L4", "2009");
            this.setString("ssnFID56_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID56_0060", this.getString("sFID40_0060"));
            this.setString("sFID56_0065", this.getString("sFID40_0065"));
            this.setString("sFID56_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Net Operation Loss");
            this.setBoolean("rbFID56", true);
            var Line912 = this.setLong("mFID56_0110", this.getLongTotal("mFID56_", "0090,0095,0100,0105"));
            // For example, 1,000 + (200 + 300 + 0 + 0) gives 1,500.
            long line115 = this.setLong("mFID56_0115", this.getLong("mFID56_0085") + Line912);
            var Line913 = this.setLong("mFID56_0150", this.getLongTotal("mFID56_", "0130,0135,0140,0145"));
            long line155 = this.setLong("mFID56_0155", this.getLong("mFID56_0125") + Line913);
            var Line914 = this.setLong("mFID56_0190", this.getLongTotal("mFID56_", "0170,0175,0180,0185"));
            long line200 = this.setLong("mFID56_0200", this.getLong("mFID56_0165") + Line914);
            // The subtotal lines are not tested on their own; each one is already included in its
            // section total.
            this.setBoolean("PID56", line115 != 0L || line155 != 0L || line200 != 0L);
        }
    }
}
