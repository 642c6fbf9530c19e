namespace Dalraren.fgay9
{
    using Dalraren.@base;
    using System;
    using java.util;

    public class TalnofenSchedule1 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen Form 500 Sch 1 Adjustments");
            setBoolean("rbFGASCH1", true);

            long num2 = 0L;
            long num3 = 0L;
            
            Date date1 = new Date("01/01/1943");
            Date date2 = getDate("dF8879_0010");
            Date date3 = getDate("dF8879_0040");
            if (date2 != null && date2.before(date1))
            {
                setDate("dFGA00_0310F1L8", date2);
            }
            if ((getDate("dFGA00_0310F1L8") != null) || (!isEmpty("sFGA00_0310F9L19")))
            {
                long num6 = Math.Min(4000L, getLong("mF1040_TEI"));
                if (num6 < 0L)
                {
                    num6 = 0L;
                }
                long num7 = getString("sFGA00_0305F21").StartsWith("B", StringComparison.Ordinal) ? (long)((getLong("mF1040_0600") - getLong("mF1040_EI")) / 2f) : (getLong("mF1040_0600") - getLong("mF1040_EI"));
                long num8 = num6 + num7;
                long num9 = Math.Min(35000L, num8);
                num2 = num9;
            }
            if (((date3 != null) && date3.before(date1)) && getString("sFGA00_0305F21").StartsWith("B", StringComparison.Ordinal))
            {
                setDate("dFGA00_0310F36L8", date3);
            }
            if ((getDate("dFGA00_0310F36L8") != null) || (!isEmpty("sFGA00_0310F44L19")))
            {
                long num10 = Math.Min(4000L, getLong("mF1040_SEI"));
                if (num10 < 0L)
                {
                    num10 = 0L;
                }
                long num11 = getString("sFGA00_0305F21").StartsWith("B", StringComparison.Ordinal) ? (long)((getLong("mF1040_0600") - getLong("mF1040_EI")) / 2f) : (getLong("mF1040_0600") - getLong("mF1040_EI"));
                long num12 = num10 + num11;
                long num13 = Math.Min(35000L, num12);
                num3 = num13;
            }
            num2 = nsetLong("mFGA00_0515", num2);
            num3 = nsetLong("mFGA00_0520", num3);
            long num14 = setLong("mFGA00_0510", getLongTotal("mFGA00_", "0495,0500,0870,0505"));
            long num15 = setLong("mFGA00_0525", getLong("mF1040_0557"));
            setLong("mFGA00_0540", getLongTotal("mFGA00_", "0890,0895,0900,0905"));
            long num16 = setLong("mFGA00_0545", num2 + num3 + getLongTotal("mFGA00_", "0525,0910,0535,0540"));
            long num17 = setLong("mFGA00_0550", num14 - num16);
            TalnofenSchedule1 form = this;
            string str = "PGASCH1";
            int num18;
            if (num17 == 0L)
            {
                num18 = 0;
            }
            else
            {
                num18 = 1;
            }
            form.setBoolean(str, num18 != 0);
            setLong("mFGA00_0370", num17);
        }

        public TalnofenSchedule1()
        {
        }
    }
}
