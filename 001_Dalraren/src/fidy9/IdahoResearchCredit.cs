/*
 * Computes a research activities credit and the part of it the tax allows. The four expense
 * amounts are summed. The excess over a base amount, limited to half the sum, earns 5%, and three
 * additions and two subtractions are then applied. When PID55 is false, the limitation lines
 * subtract the other credits from a tax amount and allow the smaller of that and the credit. When
 * PID55 is true, every limitation line is zero and the allowed amount comes from mFID55_0325. The
 * schedule writes mFID67_0245 and PID67, which the broadband and incentive schedules read.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoResearchCredit : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("sFID67_0060", this.getString("sFID40_0060"));
            this.setString("sFID67_0065", this.getString("sFID40_0065"));
            this.setString("sFID67_0070", this.getString("sFID40_0070"));
            this.setString("ssnFID67_0055", this.getString("ssnF1040_0030"));
            this.addTitle("Idaho Credit for Research Activities");
            this.setBoolean("rbFID67", true);
            var Line320 = this.getLong("mFID67_0095");
            var Line321 = this.getLong("mFID67_0100");
            var Line322 = this.getLong("mFID67_0105");
            var Line323 = this.getLong("mFID67_0110");
            var Line324 = this.setLong("mFID67_9010", Line320 + Line321 + Line322 + Line323);
            long Line328 = this.getLong("mFID67_0120");
            // The base amount is the field times a percentage over 100; for example, 200,000 at 40
            // gives 80,000.
            var Line329 = this.setLong("mFID67_0125", Line328 * this.getDouble("fFID67_0115") / 100.0);
            // For example, 100,000 − 80,000 gives 20,000. The difference is written with nsetLong.
            var Line330 = this.nsetLong("mFID67_0130", Line324 - Line329);
            var Line331 = this.setLong("mFID67_0135", Line324 * 0.5);
            // The excess is limited to half the expenses; for example, the smaller of 20,000 and
            // 50,000 is 20,000.
            var Line332 = this.setLong("mFID67_0140", Math.Min(Line330, Line331));
            var Line333 = this.setLong("mFID67_0145", Line332);
            // For example, 20,000 × 0.05 gives 1,000.
            var Line334 = this.setLong("mFID67_0150", Line333 * 0.05);
            var Line335 = this.getLong("mFID67_0155");
            var Line336 = this.getLong("mFID67_0160");
            var Line337 = this.getLong("mFID67_0165");
            var Line338 = this.getLong("mFID67_0170");
            var Line339 = this.getLong("mFID67_0175");
            // The first four terms add to the credit and the last two subtract from it.
            var Line340 = this.setLong("mFID67_0180", Line334 + Line335 + Line336 + Line337 - Line338 - Line339);
            // Each limitation line tests PID55 on its own and writes 0 when the flag is set.
            var Line342 = this.B("PID55") ? this.setLong("mFID67_0185", 0L) : this.setLong("mFID67_0185", this.getLong("mFID40_0450"));
            var Line343 = this.B("PID55")
                              ? this.setLong("mFID67_0190", 0L)
                              : this.setLong("mFID67_0190", !this.B("PID39") ? 0L : this.getLong("mFID39_0300"));
            var Line344 = this.B("PID55") ? this.setLong("mFID67_0195", 0L) : this.setLong("mFID67_0195", this.getLong("mFID40_0405"));
            var Line345 = this.B("PID55")
                            ? this.setLong("mFID67_0200", 0L)
                            : this.setLong("mFID67_0200", !this.B("PID44") ? 0L : this.getLong("mFID44_0080"));
            var Line346 = this.B("PID55") ? this.setLong("mFID67_0205", 0L) : this.setLong("mFID67_0205", this.getLong("mFID40_0410"));
            var Line347 = this.B("PID55")
                            ? this.setLong("mFID67_0210", 0L)
                            : this.setLong("mFID67_0210", !this.B("PID44") ? 0L : this.getLong("mFID44_0090"));
            var Line348 = this.B("PID55")
                            ? this.setLong("mFID67_0215", 0L)
                            : this.setLong("mFID67_0215", !this.B("PID44") ? 0L : this.getLong("mFID44_0100"));
            // Only the credits are summed here; the tax on Line342 stays out of this total.
            var Line349 = this.B("PID55") ? this.setLong("mFID67_0220", 0L) : this.setLong("mFID67_0220", Line343 + Line344 + Line345 + Line346 + Line347 + Line348);
            var Line350 = this.B("PID55") ? this.setLong("mFID67_0225", 0L) : this.setLong("mFID67_0225", Line342 - Line349);
            var Line351 = this.B("PID55") ? this.setLong("mFID67_0230", 0L) : this.setLong("mFID67_0230", Line340);
            // For example, a remaining tax of 3,000 against a credit of 1,000 allows 1,000.
            var Line352 = this.B("PID55") ? this.setLong("mFID67_0235", 0L) : this.setLong("mFID67_0235", Math.Min(Line350, Line351));
            var Line353 = this.setLong("mFID67_0240", Line340);
            // When PID55 is true, the allowed amount is taken from the new employee schedule's
            // field, not from Line352.
            var Line354 = !this.B("PID55") ? this.setLong("mFID67_0245", Line352) : this.setLong("mFID67_0245", this.getLong("mFID55_0325"));
            // The carryover is the credit available less the amount allowed, written with
            // nsetLong.
            var Line355 = this.nsetLong("mFID67_0250", Line353 - Line354);
            this.setBoolean("PID67", Line354 != 0L || Line355 != 0L);
        }
    }
}
