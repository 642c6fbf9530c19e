/*
 * Adds up the individual credit lines of a state credit form, capping several of them at fixed
 * amounts. The total goes to the main return line mFGA00_0560, and a page flag records whether the
 * form is printed.
 */
namespace Dalraren.fgay9
{
    using Dalraren.@base;
    using System;

    public class TalnofenFormIndCr : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen Form IND-CR");
            setBoolean("rbFGAINDCRP8", true);
            long line0050 = getLong("mFGAND_0050L3");
            // This line is capped at 500; the derived lines below are capped at 150, 150, 500 and
            // 1800.
            long line0080 = setLong("mFGAND_0080L3", Math.Min(line0050, 500L));
            long line0350 = setLong("mFGAND_0350", getLong("mFSCH2_0339"));
            // 30 percent of a federal Schedule 2 amount, for example 1000 gives 300.
            long line0355 = setLong("mFGAND_0355", line0350 * 0.3);
            long line0100 = getLong("mFGAND_0100");
            long line0175 = getLong("mFGAND_0175");
            long line0180 = setLong("mFGAND_0180", line0175 * 0.1);
            long line0185 = setLong("mFGAND_0185L3", Math.Min(line0180, 150L));
            long line0225 = getLong("mFGAND_0225L3");
            long line0230 = setLong("mFGAND_0230L4", Math.Min(line0225, 150L));
            long line0310 = getLong("mFGAND_0310L7");
            long line0315 = setLong("mFGAND_0315L3", Math.Min(line0310, 500L));
            long line0275 = getLong("mFGAND_0275L4");
            long line0360 = getLong("mFGAND_0360");
            long line0370 = getLong("mFGAND_0370");
            long line0375 = setLong("mFGAND_0375", 0.012 * line0370);
            long line0380 = setLong("mFGAND_0380", Math.Min(line0375, 1800L));
            long line0585 = setLong("mFAND_0585", line0380 * 0.3333);
            long line0500 = setLong("mFGAND_0500", (line0080 + line0355 + line0100 + line0185 + line0230 + line0315 + line0275 + line0360 + line0585));
            int nonZero;
            if (line0500 == 0L)
            {
                nonZero = 0;
            }
            else
            {
                nonZero = 1;
            }
            // The page flag is true only for a nonzero total.
            setBoolean("PGAND", nonZero != 0);
            setLong("mFGA00_0560", line0500);
        }

        public TalnofenFormIndCr()
        {
        }
    }
}
