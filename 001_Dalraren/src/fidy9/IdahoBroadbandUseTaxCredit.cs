/*
 * Computes a broadband use tax credit and how much of it the tax allows. The credit available is
 * 3% of one amount, plus four additions, less four subtractions. When PID55 is false, a limitation
 * section takes a tax amount, subtracts credits already taken on other schedules, and allows the
 * smaller of the remaining tax and the capped credit. The schedule reads flags and amounts that
 * the new employee and research credit schedules write, so it sees their current results only if
 * those ran first. The carryover is the credit available less the amount allowed.
 */
using Dalraren.@base;

namespace Dalraren.fidy9
{
    using Dalraren.@base;

    using global::System;

    using global::System.Collections;
    using global::System.Collections.Specialized;

    public class IdahoBroadbandUseTaxCredit : TaxCalculation
    {
        public override void docalc()
        {
            this.setString("ssnFID68_0055", this.getString("ssnF1040_0030"));
            this.setString("sFID68_0060", this.getString("sFID40_0060"));
            this.setString("sFID68_0065", this.getString("sFID40_0065"));
            this.setString("sFID68_0070", this.getString("sFID40_0070"));
            this.addTitle("Idaho Broadband Use Tax Credit");
            this.setBoolean("rbFID68", true);
            var line80 = this.getLong("mFID68_0080");
            // For example, 50,000 × 0.03 gives 3% of 1,500.
            var Line360 = this.setLong("mFID68_0085", line80 * 0.03);
            var Line361 = this.getLong("mFID68_0090");
            var Line362 = this.getLong("mFID68_0095");
            var Line363 = this.getLong("mFID68_0100");
            var Line364 = this.getLong("mFID68_0105");
            var Line365 = this.getLong("mFID68_0110");
            var Line366 = this.getLong("mFID68_0115");
            var Line367 = this.getLong("mFID68_0120");
            long line125 = this.getLong("mFID68_0125");
            // The first five terms add to the credit and the last four subtract from it: 1,500 +
            // 1,000 − 0 − 0 − 0 − 0 gives 2,500.
            var Line369 = this.setLong(
                "mFID68_0130",
                Line360 + Line361 + Line362 + Line363 + Line364 - Line365 - Line366 - Line367 - line125);
            var line135 = this.setLong("mFID68_0135", this.getLong("mFID40_0395"));
            var line140 = 0L;
            long line145 = 0L;
            long line150 = 0L;
            long line155 = 0L;
            long line160 = 0L;
            long line165 = 0L;
            long line170 = 0L;
            long line175 = 0L;
            long line180 = 0L;
            long line185 = 0L;
            long line190 = 0L;
            // When PID55 is true, every limitation line is written as zero, and line200 later
            // takes its value from mFID55_0345 instead of line190.
            if (this.B("PID55"))
            {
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
                line190 = this.setLong("mFID68_0190", 0L);
            }
            else
            {
                line135 = this.setLong("mFID68_0135", this.getLong("mFID40_0450"));
                // A credit from another schedule counts only while that schedule's flag is set;
                // otherwise the line is 0.
                line140 = this.setLong("mFID68_0140", !this.B("PID39") ? 0L : this.getLong("mFID39_0300"));
                line145 = this.setLong("mFID68_0145", this.getLong("mFID40_0405"));
                line150 = this.setLong(
                    "mFID68_0150",
                    !this.B("PID44") ? 0L : this.getLong("mFID44_0080"));
                line155 = this.setLong("mFID68_0155", this.getLong("mFID40_0410"));
                line160 = this.setLong(
                    "mFID68_0160",
                    !this.B("PID44") ? 0L : this.getLong("mFID44_0090"));
                line165 = this.setLong(
                    "mFID68_0165",
                    !this.B("PID44") ? 0L : this.getLong("mFID44_0100"));
                line170 = this.setLong("mFID68_0170", !this.B("PID67") ? 0L : this.getLong("mFID67_0245"));
                // Only the credits are summed here; the tax on line135 stays out of this total.
                line175 = this.setLong("mFID68_0175", line140 + line145 + line150 + line155 + line160 + line165 + line170);
                // This is the tax left after the other credits; for example, 5,000 − 1,200 gives
                // 3,800.
                line180 = this.setLong("mFID68_0180", line135 - line175);
                // The credit counted against the tax is capped at 750,000.
                line185 = this.setLong("mFID68_0185", Math.Min(Line369, 750000L));
                // The allowed credit is the smaller of the remaining tax and the capped credit;
                // for example, 3,800 against 2,500 gives 2,500.
                line190 = this.setLong("mFID68_0190", Math.Min(line180, line185));
            }

            var Line371 = this.setLong("mFID68_0195", Line369);
            var line200 = this.setLong("mFID68_0200", !this.B("PID55") ? line190 : this.getLong("mFID55_0345"));
            // The carryover is the available credit less the amount allowed; for example, 2,500 −
            // 2,000 gives 500.
            var line205 = this.setLong("mFID68_0205", Line371 - line200);
            this.setBoolean("PID68", line200 != 0L || line205 != 0L);
        }
    }
}
