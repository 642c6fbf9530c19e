/*
 * Fills the FID3N fields of the Idaho supplemental schedule. It copies identity fields from the
 * federal and FID40 data, totals groups of lines, and optionally runs IdahoCapitalGainsDeduction
 * and takes its result. It then works out two limited credits by prorating FID40 amounts. All
 * values pass through the shared named-field store, so each total must be written before a later
 * line reads it by name. Results are copied into mFID40_ fields, and PID3N is set only when some
 * result is nonzero.
 */
using System;
using Dalraren.@base;

namespace Dalraren.fidy9
{
    /// <summary>
    /// FID 39.
    /// </summary>
    public class IdahoNonresidentSchedule : TaxCalculation
    {
        //--------------------------
        // Calculate the deductions
        // for this calculation.
        //--------------------------
        public override void docalc()
        {
            setString("ssnFID3N_0055", getString("ssnF1040_0030"));
            setString("sFID3N_0060", getString("sFID40_0060"));
            setString("sFID3N_0065", getString("sFID40_0065"));
            setString("sFID3N_0070", getString("sFID40_0070"));

            addTitle("Idaho Supplemental Schedule");

            setBoolean("rbFID39NR", true);

            long mFID3N_9030 = setLong("mFID3N_9030", getLongTotal("mFID3N_", "9000,9010,9020"));
            long l_9520 = setLong("mFID3N_9520", getLongTotal("mFID3N_", "0080,0085,0090"));

            // Each weighted line is its source times a rate. For example, 1,000 on 9420 gives 400
            // on 9210, and 1,000 on 9440 gives 200 on 9220; 9250 then sums the four.
            setLong("mFID3N_9210", getLong("mFID3N_9420") * 0.40);
            setLong("mFID3N_9220", getLong("mFID3N_9440") * 0.20);
            setLong("mFID3N_9230", getLong("mFID3N_9460") * 0.20);
            setLong("mFID3N_9240", getLong("mFID3N_9480") * 0.20);
            setLong("mFID3N_9250", getLongTotal("mFID3N_", "9210,9220,9230,9240"));

            setLong("mFID3N_0210", getLongTotal("mFID3N_", "9280,9290,9300,9310"));
            if (B("rbFIDCG"))
            {
                CallSub(new IdahoCapitalGainsDeduction());
            }
            else
            {
                setBoolean("PIDCG", false);
            }

            setLong("mFID3N_9090", B("PIDCG") ? getLong("mFIDCG_0365") : 0);

            // 9260 and 9270 are the two grand totals. 9090, 9250 and 0210 must already be set
            // above, since they are summed here by name.
            long mFID3N_9260 = setLong("mFID3N_9260", getLongTotal("mFID3N_", "9040,9050,9060,9070,9080,9090,0130,9100,9110,9120,9130,9140,9150,9160,9170,9180,9190,9200,9250"));
            long mFID3N_9270 = setLong("mFID3N_9270", getLongTotal("mFID3N_", "9500,0110,0115,0125,0135,0140,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205,0210"));
            long mFID3N_0215 = getLong("mFID3N_0215");
            long mFID3N_0220 = setLong("mFID3N_0220", mFID3N_0215 != 0 ? B("") ? 36954 : 24636 : 0);
            long l_0225 = setLong("mFID3N_0225", mFID3N_0215 != 0 ? getLong("mF1040_0553") : 0);
            long mFID3N_9320 = nsetLong("mFID3N_9320", mFID3N_0220 - mFID3N_0215 - l_0225);
            long mF1040_0557 = setLong("mFID3N_0230", mFID3N_0215 != 0 ? getLong("mF1040_0557") : 0);
            // 9330 is capped at the federal amount copied into 0230.
            long mFID3N_9330 = setLong("mFID3N_9330", Math.Min(mFID3N_9320, mF1040_0557));
            long l9_0235 = getLong("mFID3N_0235");
            // The ratio is 0235 over 0230. For example, 3,000 of 12,000 gives 0.25, so 0240
            // becomes a quarter of 9330. In floating-point arithmetic, a zero 0230 yields infinity
            // or NaN rather than an exception.
            double fFID3N_9340 = setDouble("fFID3N_9340", (double)l9_0235 / (double)mF1040_0557);
            long mFID3N_0240 = setLong("mFID3N_0240", mFID3N_9330 * fFID3N_9340);
            long l_9390 = setLong("mFID3N_9390", getLongTotal("mFID3N_", "9260,9330,0245,9370,9380"));
            long l_9400 = setLong("mFID3N_9400", getLongTotal("mFID3N_", "9270,0250,0260"));
            long mFID3N_0275 = getLong("mFID3N_0275");
            long mFID3N_0270 = setLong("mFID3N_0270", mFID3N_0275 != 0 ? getLong("mFID40_0470") : 0);
            long l_0280 = getLong("mFID3N_0280");
            long l_0285 = setLong("mFID3N_0285", getLong("mFID40_0500"));

            //------------
            // 280/270
            //------------
            double pct_285 = setDouble("fFID3N_0290", ((double)l_0280 * 100d / mFID3N_0270));
            long l_0295 = setLong("mFID3N_0295", ((long)l_0285 * pct_285 / 100d));
            long e_0300 = getLong("mFID3N_0300");

            //-------------------
            // 280 / 275
            //-------------------
            double fFID3N_0305 = setDouble("fFID3N_0305", (double)(l_0280 * 100f / mFID3N_0275));
            // Same proration as above, but measured against 0275 and applied to 0300. The quotient
            // on the line above is computed in float, then widened to double.
            long mFID3N_0310 = setLong("mFID3N_0310", ((long)e_0300 * fFID3N_0305 / 100d));
            // The first credit is the smaller of the two prorated amounts.
            long mFID3N_0315 = setLong("mFID3N_0315", Math.Min(l_0295, mFID3N_0310));
            long mFID3N_0320;
            long mFID3N_0325 = getLong("mFID3N_0325");
            mFID3N_0320 = setLong("mFID3N_0320", mFID3N_0325 != 0 ? getLong("mFID40_0500") : 0);
            long mFID3N_0330 = setLong("mFID3N_0330", mFID3N_0325 != 0 ? getLong("mFID40_0470") : 0);

            //-----------
            // 325/330
            //-----------
            double pct_325 = setDouble("fFID3N_0335", (double)mFID3N_0325 * 100d / mFID3N_0330);
            long mFID3N_0340 = setLong("mFID3N_0340", ((long)mFID3N_0320 * pct_325 / 100d));
            long mFID3N_0345 = getLong("mFID3N_0345");
            long mFID3N_0350 = setLong("mFID3N_0350", Math.Min(mFID3N_0340, mFID3N_0345));
            // The combined credit, 0350 plus 0315, is written to mFID40_0505.
            setLong("mFID40_0505", mFID3N_0350 + mFID3N_0315);

            long mFID3N_9570 = getLong("mFID3N_9570");
            setLong("mFID40_0585", mFID3N_9570);

            //-----------------
            // Set the Part boolean values
            //-----------------
            setBoolean("PID3N", !(mFID3N_9030 == 0 && l_9520 == 0 && l_9390 == 0 && l_9400 == 0 && mFID3N_0315 == 0 && mFID3N_0350 == 0 && getLong("mFID39_9670") == 0));

            // The schedule totals are copied into the FID40 fields last, after PID3N has been
            // decided.
            setLong("mFID40_9040", mFID3N_9030);
            setLong("mFID40_0455", l_9520);
            setLong("mFID40_9390", l_9390);
            setLong("mFID40_0460", l_9400);
        }
    }
}
