namespace Dalraren.fgay9
{
    using Dalraren.@base;

    public class TalnofenSchedule3 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen Form 500 Sch 3 Credits");
            setBoolean("rbFGASCH3", true);

            long num1, num2, num3, num4, num5, num6, num7, num8, num9, num10, num11, num12, num13, num14, num15, num16;
            float num18;
            char c1 = (getString("sFGA00_0305F21") + " ")[0];
            num1 = setLong("mFGA00_0615", getLong("mFGA00_0605") - getLong("mFGA00_0610"));
            num2 = setLong("mFGA00_0630", getLong("mFGA00_0620") - getLong("mFGA00_0625"));
            num3 = setLong("mFGA00_0645", getLong("mFGA00_0635") - getLong("mFGA00_0640"));
            num4 = setLong("mFGA00_0660", getLong("mFGA00_0650") - getLong("mFGA00_0655"));
            num5 = setLong("mFGA00_0665", getLongTotal("mFGA00_", "0605,0620,0635,0650"));
            num6 = setLong("mFGA00_0670", getLongTotal("mFGA00_", "0610,0625,0640,0655"));
            num7 = setLong("mFGA00_0675", getLongTotal("mFGA00_", "0615,0630,0645,0660"));
            num8 = setLong("mFGA00_0680", getLong("mF1040_0740"));
            num9 = getLong("mFGA00_0685");
            num10 = setLong("mFGA00_0690", num8 - num9);
            num11 = setLong("mFGA00_0695", getLong("mFGA00_0550"));
            num12 = getLong("mFGA00_0700");
            num13 = setLong("mFGA00_0705", num11 - num12);
            num14 = setLong("mFGA00_0710", num5 - num8 + num11);
            num15 = setLong("mFGA00_0715", num6 - num9 + num12);
            num16 = setLong("mFGA00_0720", num7 - num10 + num13);
            num18 = setFloat("fFGA00_0725", (float)num16 / (float)num14);
            setLong("mFGA00_0725", num18 * 10000.0f);
            setFloat("fFGA00_0725A", num18 * 100.0f);
            long num19;
            if (B("rbFSCHA"))
            {
                num19 = setLong("mFGA00_0730", getLong("mFSCHA_0520"));
                setLong("mFGA00_0885", 0L);
            }
            else
            {
                num19 = setLong("mFGA00_0730", (long)(((c1 == 'B') ? 3000 : (!(c1 == 'C') ? 2300 : 1500)) + 1300 * ((!B("rbF1040_0772") ? 0 : 1) + (!B("rbF1040_0774") ? 0 : 1) + (!B("rbF1040_0776") ? 0 : 1) + (!B("rbF1040_0778") ? 0 : 1))));
                setLong("mFGA00_0885", 0L);
            }
            long num20 = setLong("mFGA00_0850", 2700L * getLong("mFGA00_0305F53L1"));
            long num21 = setLong("mFGA00_0855", 3000L * getLong("mFGA00_0305F5L2"));
            long num22 = setLong("mFGA00_0735", (long)(num20 + num21));
            long num23 = setLong("mFGA00_0740", (long)(num19 + num22));
            long num24 = setLong("mFGA00_0745", num23 * num18);
            long num25 = setLong("mFGA00_0750", (long)(num16 - num24));
            setLong("mFGA00_0415", num25);
            setBoolean("PGASCH3", true);
        }

        public TalnofenSchedule3()
        {
        }
    }
}
