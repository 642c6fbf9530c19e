/*
 * Computes a new employee credit and then applies it, together with several other credits, against
 * one shared limit. The credit is 500 and 1,000 per count on two count lines, capped at 3.25% of
 * one amount, then adjusted by further lines. The limit is half of a net tax amount. Each later
 * credit is allowed only up to the part of that limit not yet used, and each allowed amount is
 * posted to a FID44 or FID40 field. PID55 is the flag that the broadband, incentive and research
 * schedules test to zero their own limitation sections.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoNewEmployeeCredit : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFID55_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID55_0060", this.getString("sFID40_0060"));
            this.setString("sFID55_0065", this.getString("sFID40_0065"));
            this.setString("sFID55_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Credit for Qualifying New Employees");
            this.setBoolean("rbFID55", true);
            var Line263 = this.getDouble("fFID55_0080");
            var Line264 = this.getDouble("fFID55_0085");
            var Line265 = this.getDouble("fFID55_0090");
            // For example, 25 − max(10, 12) gives 13.
            var Line266 = this.setDouble("fFID55_0095", Line263 - Math.Max(Line264, Line265));
            var Line267 = this.getLong("mFID55_0100");
            var Line268 = this.getLong("mFID55_0105");
            // For example, counts of 3 and 2 give 1,500 + 2,000, or 3,500.
            var Line269 = this.setLong("mFID55_0110", 500L * Line267);
            var Line270 = this.setLong("mFID55_0115", 1000L * Line268);
            var Line271 = this.setLong("mFID55_0120", Line269 + Line270);
            var Line272 = this.getLong("mFID55_0125");
            // For example, 100,000 × 0.0325 gives 3,250, so the smaller figure on the next line is
            // 3,250.
            var Line273 = this.setLong("mFID55_0130", Line272 * 0.0325);
            var Line274 = this.setLong("mFID55_0135", Math.Min(Line271, Line273));
            var Line275 = this.getLong("mFID55_0140");
            var Line276 = this.getLong("mFID55_0145");
            var Line277 = this.setLong("mFID55_0150", Line274 + Line275 + Line276);
            var Line278 = this.getLong("mFID55_0155");
            // For example, 3,250 + 500 + 0 − 250 gives 3,500.
            var Line279 = this.setLong("mFID55_0160", Line277 - Line278);
            var Line280 = this.setLong("mFID55_0165",
                                       this.B("")
                                           ? this.getLong("mFID40_0550")
                                           : this.getLong("mFID40_0445"));
            var Line281 = this.getLong("mFID55_0170");
            var Line282 = this.setLong("mFID55_0175", Line280 - Line281);
            // The limit is half of the net tax; for example, 8,000 gives 4,000.
            var Line283 = this.setLong("mFID55_0180", 0.5 * Line282);
            var Line284 = this.getLong("mFID55_0185");
            // The first credit allowed is the smaller of the limit and Line284.
            var Line285 = this.setLong("mFID55_0190", Math.Min(Line283, Line284));
            if (this.B(""))
            {
                this.setLong("mFID40_0510", Line285);
            }
            else
            {
                this.setLong("mFID40_0405", Line285);
            }

            var Line287 = this.setLong("mFID55_0195", !this.B("PID49") ? 0L : this.getLong("mFID49_0125"));
            long Line288 = this.setLong("mFID55_0200", Line285 + Line287);
            // If the running total reaches the limit, only the part left under the limit is
            // allowed; otherwise all of Line287 is allowed. For example, with a limit of 4,000,
            // Line285 of 3,000 and Line287 of 1,500, the total of 4,500 reaches the limit and
            // 1,000 is allowed.
            var Line291 = this.setLong("mFID55_0205", Line288 >= Line283 ? Line283 - Line285 : Line287);
            var Line292 = this.setLong("mFID55_0210", Line285 + Line291);
            this.setLong("mFID44_0080", Line291);
            var Line294 = this.getLong("mFID55_0215");
            var Line295 = this.setLong("mFID55_0220", Line292 + Line294);
            // The next credit follows the same rule against the same limit, starting from the
            // running total Line292.
            var Line296 = this.setLong("mFID55_0225", Line295 >= Line283 ? Line283 - Line292 : Line294);
            var Line297 = this.setLong("mFID55_0230", Line292 + Line296);
            if (this.B(""))
            {
                this.setLong("mFID40_0515", Line296);
            }
            else
            {
                this.setLong("mFID40_0410", Line296);
            }

            var Line300 = this.getLong("mFID55_0235");
            long Line301 = this.setLong("mFID55_0240", Line297 + Line300);
            // The same rule is applied again, starting from Line297.
            var Line302 = this.setLong("mFID55_0245", Line301 >= Line283 ? Line283 - Line297 : Line300);
            var Line303 = this.setLong("mFID55_0250", Line297 + Line302);
            this.setLong("mFID44_0090", Line302);
            var Line306 = this.getLong("mFID55_0255");
            var Line307 = this.setLong("mFID55_0260", Line303 + Line306);
            // This step measures against Line282, the full net tax, rather than the halved limit
            // Line283.
            var Line308 = this.setLong("mFID55_0265", Line307 >= Line282 ? Line282 - Line303 : Line306);
            var Line309 = this.setLong("mFID55_0270", Line303 + Line308);
            this.setLong("mFID44_0100", Line308);
            var Line312 = this.setLong("mFID55_0275", Line279);
            // For example, 8,000 − 4,000 leaves 4,000 of the net tax still unused.
            var Line313 = this.setLong("mFID55_0280", Line282 - Line309);
            var Line314 = this.setLong("mFID55_0285", Line283 - Line303);
            // The amount used now is the smallest of the credit available, the unused tax and the
            // unused limit; for example, the smallest of 3,500, 4,000 and 1,000 is 1,000.
            var Line315 = this.setLong("mFID55_0290", Math.Min(Line312, Math.Min(Line313, Line314)));
            this.setLong("mFID44_0105", Line315);
            // The carryover is the credit available less the amount used; for example, 3,500 −
            // 1,000 gives 2,500.
            var Line316 = this.setLong("mFID55_0295", Line312 - Line315);
            // The flag is set only when at least one allowed amount or the carryover is positive.
            this.setBoolean("PID55", Line315 > 0L || Line316 > 0L || Line302 > 0L || Line296 > 0L || Line291 > 0L || Line285 > 0L);
        }
    }
}
