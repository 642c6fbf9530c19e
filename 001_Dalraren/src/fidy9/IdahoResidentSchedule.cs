using System;
using Dalraren.@base;

namespace Dalraren.fidy9
{
    public class IdahoResidentSchedule : TaxCalculation
    {
        public override void docalc()
        {
            //--------------------
            // Clear form if new
            //--------------------
            if (!B("rbFID39_TY07"))
            {
                for (int i = 100; i < 500; i += 5)
                {
                    setString("mFID39_0" + i, "");
                }
                setBoolean("rbFID39_TY07", true);
            }

            setString("ssnFID39_0055", getString("ssnF1040_0030"));
            setString("sFID39_0060", getString("sFID40_0060"));
            setString("sFID39_0065", getString("sFID40_0065"));
            setString("sFID39_0070", getString("sFID40_0070"));

            addTitle("Idaho Supplemental Schedule");
            setBoolean("rbFID39R", true);

            long mFID39_9000 = setLong("mFID39_9000", getLongTotal("mFID39_", "0080,0085,0090,0095,0100"));
            setLong("mFID40_0355", mFID39_9000);

            //---------------
            // Part 2
            //---------------
            long mFID39_0245;
            mFID39_0245 = setLong("mFID39_0245", !B("") ? 25392 : 38088);
            long mFID39_0250 = getLong("mFID39_0250");
            long mF1040_0553 = setLong("mFID39_0255", getLong("mF1040_0553"));
            long mFID39_0260 = nsetLong("mFID39_0260", mFID39_0245 - mFID39_0250 - mF1040_0553);
            long fFID39_0265 = getLong("mFID39_0265");
            long mFID39_9110 = setLong("mFID39_9110", Math.Min(mFID39_0260, fFID39_0265));
            setLong("mFID39_0160", mFID39_9110);

            //---------------
            // Part 3
            //---------------
            long l3_9010 = setLong("mFID39_9010", getLong("mFID39_0110") + getLong("mFID39_0115"));
            // Each weighted part is stored on its own line, and their sum goes on 0135. For
            // example, 1,000 on 9020 yields 400 on 9025, and 1,000 on 9035 yields 200 on 9040.
            long l_0135 = setLong("mFID39_0135", setLong("mFID39_9025", getLong("mFID39_9020") * 0.40)
                + setLong("mFID39_9040", getLong("mFID39_9035") * 0.20)
                + setLong("mFID39_9055", getLong("mFID39_9050") * 0.20)
                + setLong("mFID39_9070", getLong("mFID39_9065") * 0.20));
            // 0140 takes mFSCH2_0339 when either PSCH2 or P2441 is set, and 0 otherwise.
            long l_0140 = setLong("mFID39_0140", (B("PSCH2") || B("P2441")) ? getLong("mFSCH2_0339") : 0);
            long mFID39_0145 = setLong("mFID39_0145", getLong("mF1040_0577"));
            long mFID39_9100 = setLong("mFID39_9100", getLongTotal("mFID39_", "9010,0120,0125,0130,0135,0140,0145,0150,0155,0160,0165,0170,0175,0190,0195,0200,0205,0210,0215,0220,0225,0235"));
            setLong("mFID40_0360", mFID39_9100);

            //-------------
            // Line 27
            //-------------
            long mFID39_0270 = setLong("mFID39_0270", getLong("mFID40_0395"));
            long f_0275 = getLong("mFID39_0275");
            long mFID39_0280 = setLong("mFID39_0280", getLong("mFID40_0365"));
            // The percentage is held as a long. For example, 0275 = 3,000 of 0280 = 12,000 gives
            // 25, so 0290 is 25 percent of 0270 before the cap on 0295 is applied.
            long fFID39_0285 = setLong("fFID39_0285", f_0275 * 100d / mFID39_0280);
            long mFID39_0290 = setLong("mFID39_0290", mFID39_0270 * fFID39_0285 / 100d);
            long mFID39_0295 = getLong("mFID39_0295");
            long mFID39_0300 = setLong("mFID39_0300", Math.Min(mFID39_0290, mFID39_0295));
            setLong("mFID40_0400", mFID39_0300);
            long l4_9270 = getLong("mFID39_9270");
            setLong("mFID40_0495", l4_9270);

            //-----------------
            // Set the Part boolean values
            //-----------------
            setBoolean("PID39", !(mFID39_9000 == 0 && mFID39_9100 == 0 && mFID39_0300 == 0 && l4_9270 == 0));
        }
    }
}
