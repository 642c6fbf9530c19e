/*
 * Computes an incentive investment credit and the part of it the tax allows. The credit available
 * is four additions less four subtractions, one of which is the FID6R recapture when PID6R is set.
 * When PID55 is false, a limitation section subtracts the credits already taken from a tax amount,
 * including the broadband use credit when PID68 is set. It then allows the smaller of the
 * remaining tax and the credit capped at 500,000. The schedule reads values written by the
 * recapture, new employee, research and broadband schedules, so its result reflects only those
 * that ran before it.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoIncentiveInvestmentCredit : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFID69_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID69_0060", this.getString("sFID40_0060"));
            this.setString("sFID69_0065", this.getString("sFID40_0065"));
            this.setString("sFID69_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Incentive Investment Tax Credit");
            this.setBoolean("rbFID69", true);
            var Line371 = this.getLong("mFID69_0080");
            var Line372 = this.getLong("mFID69_0085");
            var Line373 = this.getLong("mFID69_0090");
            var Line374 = this.getLong("mFID69_0095");
            // The recapture from IdahoInvestmentCreditRecapture counts only when PID6R is set, and
            // that schedule sets the flag only for a positive net.
            var Line375 = this.setLong("mFID69_0100", !this.B("PID6R") ? 0L : this.getLong("mFID6R_0310"));
            var Line376 = this.getLong("mFID69_0105");
            var Line377 = this.getLong("mFID69_0110");
            var Line378 = this.getLong("mFID69_0115");
            // For example, 10,000 + 2,000 + 0 + 0 − 1,500 − 0 − 0 − 0 gives 10,500.
            long line120 = this.setLong("mFID69_0120", Line371 + Line372 + Line373 + Line374 - Line375 - Line376 - Line377 - Line378);
            var line125 = 0L;
            var line130 = 0L;
            var line135 = 0L;
            var line140 = 0L;
            var line145 = 0L;
            var line150 = 0L;
            var line155 = 0L;
            long line160 = 0L;
            long line165 = 0L;
            long line170 = 0L;
            long line175 = 0L;
            long line180 = 0L;
            // line185 has no initializer, so both branches assign it before mFID69_0200 uses it.
            long line185;
            // When PID55 is true, every limitation line is written as zero, and the allowed amount
            // comes from mFID55_0365 instead.
            if (B("PID55"))
            {
                line125 = this.setLong("mFID68_0125", 0L);
                line130 = this.setLong("mFID68_0130", 0L);
                line135 = this.setLong("mFID68_0135", 0L);
                line140 = this.setLong("mFID68_0140", 0L);
                line145 = this.setLong("mFID68_0145", 0L);
                line150 = this.setLong("mFID68_0150", 0L);
                line155 = this.setLong("mFID68_0155", 0L);
                line160 = this.setLong("mFID68_0160", 0L);
                line165 = this.setLong("mFID68_0165", 0L);
                line170 = this.setLong("mFID68_0170", 0L);
                line175 = this.setLong("mFID68_0175", 0L);
                line180 = this.setLong("mFID68_0180", 0L);
                line185 = this.setLong("mFID68_0185", 0L);
            }
            else
            {
                var Line379 = this.setLong("mFID68_0125", this.getLong("mFID40_0450"));
                var Line380 = this.setLong("mFID68_0130", !this.B("PID39") ? 0L : this.getLong("mFID39_0300"));
                var Line381 = this.setLong("mFID68_0135", this.getLong("mFID40_0405"));
                var Line382 = this.setLong(
                    "mFID68_0140",
                    !this.B("PID44") ? 0L : this.getLong("mFID44_0080"));
                var Line383 = this.setLong("mFID68_0145", this.getLong("mFID40_0410"));
                var Line384 = this.setLong(
                    "mFID68_0150",
                    !this.B("PID44") ? 0L : this.getLong("mFID44_0090"));
                var Line385 = this.setLong(
                    "mFID68_0155",
                    !this.B("PID44") ? 0L : this.getLong("mFID44_0100"));
                var Line386 = this.setLong("mFID68_0160", !this.B("PID67") ? 0L : this.getLong("mFID67_0245"));
                // This line adds the broadband use credit allowed, as stored in mFID68_0200, only
                // when PID68 is set.
                var Line387 = this.setLong("mFID68_0165", !this.B("PID68") ? 0L : this.getLong("mFID68_0200"));
                var Line390 = this.setLong("mFID68_0170", Line380 + Line381 + Line382 + Line383 + Line384 + Line385 + Line386 + Line387);
                // This is the tax remaining after the listed credits; the tax amount itself stays
                // out of the sum on the line above.
                var Line391 = this.setLong("mFID68_0175", Line379 - Line390);
                // The credit counted is capped at 500,000; for example, 650,000 becomes 500,000.
                var Line392 = this.setLong("mFID68_0180", Math.Min(line120, 500000L));
                // For example, a remaining tax of 3,000 against a credit of 10,500 allows 3,000.
                line185 = this.setLong("mFID68_0185", Math.Min(Line391, Line392));
            }

            var Line393 = this.setLong("mFID69_0190", line120);
            var Line394 = this.setLong("mFID69_0200", !this.B("PID55") ? line185 : this.getLong("mFID55_0365"));
            // For example, 10,500 − 3,000 gives a carryover of 7,500. The result is written with
            // nsetLong.
            long Line395 = this.nsetLong("mFID69_0205", Line393 - Line394);
            // The flag is set when either the allowed amount or the carryover is nonzero.
            this.setBoolean("PID69", Line394 != 0L || Line395 != 0L);
        }
    }
}
