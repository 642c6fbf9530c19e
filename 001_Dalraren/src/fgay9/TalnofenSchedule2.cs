namespace Dalraren.fgay9
{
    using Dalraren.@base;
    using System;

    public class TalnofenSchedule2 : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Talnofen Form 500 Sch 2 Credits");
            setBoolean("rbFGASCH2", true);
            if (B(""))
            {
                CallSub(new TalnofenFormIndCr());
            }
            else
            {
                setBoolean("PGAND", false);
            }
            
            setLong("mFGA00_0830", getLongTotal("mFGA00_", "0805,0810,0815,0820"));
            setLong("mFGA00_0565", getLong("mFGA00_0555") + getLong("mFGA00_0600") + getLong("mFGA00_0560"));
            long num1 = setLong("mFGA00_0835", getLongTotal("mFGA00_", "0555,0600,0560,0575,0805,0810,0815,0820,0830"));
            setLong("mFGA00_0425", Math.Min(getLong("mFGA00_0420"), num1));
            TalnofenSchedule2 form = this;
            string str = "PGASCH2";
            int num2;
            if (num1 == 0L)
            {
                num2 = 0;
            }
            else
            {
                num2 = 1;
            }
            form.setBoolean(str, num2 != 0);
        }

        public TalnofenSchedule2()
        {
        }
    }
}
