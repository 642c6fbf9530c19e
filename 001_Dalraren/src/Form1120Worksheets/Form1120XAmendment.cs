/*
 * Sets two boolean flags and then fills the amended-return fields in one pass. Entered pairs are
 * summed into totals and subtracted from each other, later fields combine those results into a net
 * amount in mF112X_0450, and that amount is compared with mF112X_0200 in both directions. Each
 * setLong return value is kept in a local for reuse, so every field must be computed before any
 * field that uses it.
 */
using Dalraren.@base;

namespace Dalraren
{
    namespace Form1120Worksheets
    {
        public class Form1120XAmendment : TaxCalculation
        {
            public override void docalc()
            {
                setBoolean("rbF1120X", true);
                setBoolean("P112X", true);
                addTitle("Form 1120X Amendment");
                
                long line0090 = getLong("mF112X_0090");
                long line0100 = getLong("mF112X_0100");
                long line0110 = setLong("mF112X_0110", line0090 + line0100);
                long line0120 = getLong("mF112X_0120");
                long line0130 = getLong("mF112X_0130");
                long line0140 = setLong("mF112X_0140", line0120 + line0130);
                // Each difference subtracts the matching entry of the second pair from the first.
                // Because of this, 0170 always equals 0150 + 0160; for example, 0090 = 800 and
                // 0120 = 500 give 0150 = 300.
                long line0150 = setLong("mF112X_0150", line0090 - line0120);
                long line0160 = setLong("mF112X_0160", line0100 - line0130);
                long line0170 = setLong("mF112X_0170", line0110 - line0140);
                long line0180 = getLong("mF112X_0180");
                long line0190 = getLong("mF112X_0190");
                long line0200 = setLong("mF112X_0200", line0180 + line0190);
                long line0210 = getLong("mF112X_0210");
                long line0220 = getLong("mF112X_0220");
                long line0230 = setLong("mF112X_0230", line0210 + line0220);
                long line0240 = getLong("mF112X_0240");
                long line0250 = getLong("mF112X_0250");
                long line0260 = setLong("mF112X_0260", line0240 + line0250);
                long line0270 = getLong("mF112X_0270");
                long line0280 = getLong("mF112X_0280");
                long line0290 = setLong("mF112X_0290", line0270 + line0280);
                // 0300 and 0310 each subtract two entries, so 0320 always equals 0300 + 0310,
                // because 0290, 0230 and 0260 are built from the same six values.
                long line0300 = setLong("mF112X_0300", line0270 - line0210 - line0220);
                long line0310 = setLong("mF112X_0310", line0280 - line0240 - line0250);
                long line0320 = setLong("mF112X_0320", line0290 - line0230 - line0260);
                long line0330 = getLong("mF112X_0330");
                long line0340 = getLong("mF112X_0340");
                long line0350 = setLong("mF112X_0350", line0330 + line0340);
                long line0360 = getLong("mF112X_0360");
                long line0370 = getLong("mF112X_0370");
                long line0380 = setLong("mF112X_0380", line0360 + line0370);
                long line0390 = getLong("mF112X_0390");
                long line0400 = getLong("mF112X_0400");
                long line0410 = setLong("mF112X_0410", line0390 + line0400);
                long line0420 = getLong("mF112X_0420");
                // 0430 gathers 0320, the three pair totals and the single entry 0420. 0450 then
                // removes 0440 from that sum.
                long line0430 = setLong("mF112X_0430", line0320 + line0350 + line0380 + line0410 + line0420);
                long line0440 = getLong("mF112X_0440");
                long line0450 = setLong("mF112X_0450", line0430 - line0440);
                // 0460 and 0470 receive the same difference with opposite signs. With 0200 = 500
                // and 0450 = 300, 0460 is given 200 and 0470 is given -200. 0490 then subtracts
                // the entered mF112X_0485 from the value returned for 0470.
                long line0460 = nsetLong("mF112X_0460", line0200 - line0450);
                long line0470 = nsetLong("mF112X_0470", line0450 - line0200);
                long line0490 = nsetLong("mF112X_0490", line0470 - getLong("mF112X_0485"));
            }

            public Form1120XAmendment(){}
        }
    }
}
