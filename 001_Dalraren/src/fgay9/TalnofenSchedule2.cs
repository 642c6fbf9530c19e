/*
 * Totals the credits schedule. It optionally runs the individual credit form first, so that form's
 * result at mFGA00_0560 is in place before the sums. The credit applied at mFGA00_0425 is limited
 * to the tax at mFGA00_0420.
 */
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
            long line0835 = setLong("mFGA00_0835", getLongTotal("mFGA00_", "0555,0600,0560,0575,0805,0810,0815,0820,0830"));
            // Credits cannot exceed tax: tax 300 with credits of 450 gives 300.
            setLong("mFGA00_0425", Math.Min(getLong("mFGA00_0420"), line0835));
            int nonZero;
            if (line0835 == 0L)
            {
                nonZero = 0;
            }
            else
            {
                nonZero = 1;
            }
            // Pages are flagged only for a nonzero total.
            setBoolean("PGASCH2", nonZero != 0);
        }

        public TalnofenSchedule2()
        {
        }
    }
}
