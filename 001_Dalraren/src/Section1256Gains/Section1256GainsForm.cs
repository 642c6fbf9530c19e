using System;
using Dalraren.@base;
namespace Dalraren.Section1256Gains
{
    public class Section1256GainsForm : TaxCalculation
    {
        //this function calculates the amounts set forth in the Form 6781
        public override void docalc()
        {
            addTitle("Form 6781 Gain and Losses From Section 1256 Contracts and Straddles");
            bool pFormFlag = false;
            setBoolean("rbF6781", true);

            //section i
            if (B("rbF6781_I"))
            {
                pFormFlag = true;
                // The locals' names differ from their keys. m6781_0080 holds the getLongTotal
                // result over 0080, 0110 and 0140, stored under 0160. m6781_0090 holds the result
                // over 0090, 0120 and 0150, stored under 0170.
                long m6781_0080 = setLong("mF6781_0160", getLongTotal("mF6781_", "0080,0110,0140"));
                long m6781_0090 = setLong("mF6781_0170", getLongTotal("mF6781_", "0090,0120,0150"));
                // 0180 is the 0170 total less the 0160 total, so 500 and 800 give 300. 0210 then
                // adds 0200.
                long m6781_0180 = setLong("mF6781_0180", m6781_0090 - m6781_0080);
                long m6781_0200 = getLong("mF6781_0200");
                long m6781_0210 = setLong("mF6781_0210", m6781_0180 + m6781_0200);
                long m6781_0220, m6781_0235, m6781_0240, m6781_0250;
                // With rbF1065 or rbF1120S set, 0220 is not read, and 0235, 0240 and 0250 are
                // stored as zero.
                if (B("rbF1065") || B("rbF1120S"))
                {
                    m6781_0235 = setLong("mF6781_0235", 0);
                    m6781_0240 = setLong("mF6781_0240", 0);
                    m6781_0250 = setLong("mF6781_0250", 0);
                }
                else
                {
                    m6781_0220 = getLong("mF6781_0220");
                    m6781_0235 = setLong("mF6781_0235", m6781_0210 + m6781_0220);
                    // 0235 (0210 plus 0220) is split 40% to 0240 and 60% to 0250, so 1000 gives
                    // 400 and 600.
                    m6781_0240 = setLong("mF6781_0240", m6781_0235 * 0.40);
                    m6781_0250 = setLong("mF6781_0250", m6781_0235 * 0.60);
                }
            }
            //section ii
            if (B("rbF6781_II"))
            {
                pFormFlag = true;
                // These differences are read back with getLong in the next lines. The 0320 and
                // 0410 stores must therefore come before the 0340 and 0430 subtractions.
                nsetLong("mF6781_0320", getLong("mF6781_0310") - getLong("mF6781_0300"));
                nsetLong("mF6781_0410", getLong("mF6781_0400") - getLong("mF6781_0390"));
                long m6781_0340 = nsetLong("mF6781_0340", getLong("mF6781_0320") - getLong("mF6781_0330"));
                long m6781_0430 = nsetLong("mF6781_0430", getLong("mF6781_0410") - getLong("mF6781_0420"));
                long m6781_0460 = 0, m6781_0470 = 0;
                
                java.util.Date d1 = getDate("dF6781_0280");
                java.util.Date d2 = getDate("dF6781_0290");
                // If either date is missing, the amount goes to neither 0460 nor 0470. Otherwise a
                // true CGShort result sends it to 0460, and a false one sends it to 0470.
                if (d1 == null || d2 == null)
                {
                    //ignore
                }
                else if (CGShort(d1, d2))
                {
                    m6781_0460 += m6781_0340;//shortterm
                }
                else
                {
                    m6781_0470 += m6781_0340;//long term
                }
                d1 = getDate("dF6781_0370");
                d2 = getDate("dF6781_0380");
                if (d1 == null || d2 == null)
                {
                    //ignore
                }
                else if (CGShort(d1, d2))
                {
                    m6781_0460 += m6781_0430;//shortterm
                }
                else
                {
                    m6781_0470 += m6781_0430;//long term
                }
                // The sums are stored only after both positions are sorted. Each one is zero when
                // no position reached it.
                m6781_0460 = setLong("mF6781_0460", m6781_0460);
                m6781_0470 = setLong("mF6781_0470", m6781_0470);



                // The second pair of positions repeats the pattern. 0540 and 0610 go into 0640 or
                // 0650 according to the 0500/0510 and 0570/0580 dates.
                long m6781_0540 = nsetLong("mF6781_0540", getLong("mF6781_0520") - getLong("mF6781_0530"));
                long m6781_0610 = nsetLong("mF6781_0610", getLong("mF6781_0590") - getLong("mF6781_0600"));
                long m6781_0640 = 0, m6781_0650 = 0;
                d1 = getDate("dF6781_0500");
                d2 = getDate("dF6781_0510");
                if (d1 == null || d2 == null)
                {
                    //ignore
                }
                else if (CGShort(d1, d2))
                {
                    m6781_0640 += m6781_0540;//shortterm
                }
                else
                {
                    m6781_0650 += m6781_0540;//long term
                }
                d1 = getDate("dF6781_0570");
                d2 = getDate("dF6781_0580");
                if (d1 == null || d2 == null)
                {
                    //ignore
                }
                else if (CGShort(d1, d2))
                {
                    m6781_0640 += m6781_0610;//shortterm
                }
                else
                {
                    m6781_0650 += m6781_0610;//long term
                }
                m6781_0640 = setLong("mF6781_0640", m6781_0640);
                m6781_0650 = setLong("mF6781_0650", m6781_0650);
            }
            //part iii
            if (B("rbF6781_III"))
            {
                pFormFlag = true;
                // Part III stores each difference without keeping it in a local.
                nsetLong("mF6781_0710", getLong("mF6781_0690") - getLong("mF6781_0700"));
                nsetLong("mF6781_0760", getLong("mF6781_0740") - getLong("mF6781_0750"));
                nsetLong("mF6781_0810", getLong("mF6781_0790") - getLong("mF6781_0800"));
            }
            // P6781 is written on every run: true if any part flag was set, and false otherwise.
            setBoolean("P6781", pFormFlag);
        } // end function

        public Section1256GainsForm()
        {
        }

        public override System.Object MemberwiseClone()
        {
            clone();
            return base.MemberwiseClone();
        }

    }// end class
}// end package
