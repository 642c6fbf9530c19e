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
            long num1 = getLong("mFGAND_0050L3");
            long num2 = setLong("mFGAND_0080L3", Math.Min(num1, 500L));
            long num3 = setLong("mFGAND_0350", getLong("mFSCH2_0339"));
            long num4 = setLong("mFGAND_0355", num3 * 0.3);
            long num5 = getLong("mFGAND_0100");
            long num6 = getLong("mFGAND_0175");
            long num7 = setLong("mFGAND_0180", num6 * 0.1);
            long num8 = setLong("mFGAND_0185L3", Math.Min(num7, 150L));
            long num9 = getLong("mFGAND_0225L3");
            long num10 = setLong("mFGAND_0230L4", Math.Min(num9, 150L));
            long num11 = getLong("mFGAND_0310L7");
            long num12 = setLong("mFGAND_0315L3", Math.Min(num11, 500L));
            long num13 = getLong("mFGAND_0275L4");
            long num14 = getLong("mFGAND_0360");
            long num15 = getLong("mFGAND_0370");
            long num16 = setLong("mFGAND_0375", 0.012 * num15);
            long num17 = setLong("mFGAND_0380", Math.Min(num16, 1800L));
            long num18 = setLong("mFAND_0585", num17 * 0.3333);
            long num19 = setLong("mFGAND_0500", (num2 + num4 + num5 + num8 + num10 + num12 + num13 + num14 + num18));
            TalnofenFormIndCr form = this;
            string str = "PGAND";
            int num20;
            if (num19 == 0L)
            {
                num20 = 0;
            }
            else
            {
                num20 = 1;
            }
            form.setBoolean(str, num20 != 0);
            setLong("mFGA00_0560", num19);
        }

        public TalnofenFormIndCr()
        {
        }
    }
}
