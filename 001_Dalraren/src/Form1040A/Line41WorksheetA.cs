/*
 * Works out the credit amount for the worksheet selected through rbFWL64A, starting from the
 * earned income total mFWL64_0524 that Line41Worksheet stores. docalc rates that income with
 * CalcEic. When it differs from mF1040_0770 and that amount is at or above a lower limit,
 * mF1040_0770 is rated too and the smaller credit is kept. The result goes to mF1040_1180 and is
 * zeroed by an eligibility test on rbF1040_0160, rbF1040_FS2 and rbF1040_0163. CalcEic is a static
 * table lookup by child count.
 */
using System;
using java.lang;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren;

namespace Dalraren.Form1040A
{
    public class Line41WorksheetA : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form 1040A Worksheet Line 41 Worksheet A - Earned Income Credit");
            // Starts as the A choice; rbFWL64A is recomputed at the end from the credit amount.
            setBoolean("rbFWL64A", true);
            setBoolean("rbFWL64B", false);

            long lF1040_0765, lWrksht6A1_L2, lWrksht6A1_L3, lWrksht6A1_L5, lWrksht6A1_L6;

            int iNumOfQC = getInt("mFWL64A_0025");

            lF1040_0765 = setLong("mFWL64A_0010", getLong("mFWL64_0524"));
            // L2 is the credit on earned income. A zero result skips the second lookup, and every
            // later amount becomes 0.
            lWrksht6A1_L2 = nsetLong("mFWL64A_0020", CalcEic(lF1040_0765, iNumOfQC, B("rbF1040_FS2")));
            if (lWrksht6A1_L2 == 0)
            {
                //L3
                lWrksht6A1_L3 = setLong("mFWL64A_0030", 0);
                //L5
                lWrksht6A1_L5 = setLong("mFWL64A_0050", 0);

                //L6
                lWrksht6A1_L6 = setLong("mFWL64A_0060", 0);
                //Default to false
                setBoolean("rbFWL64A_0042", false);
                setBoolean("rbFWL64A_0044", false);
            }
            else
            {
                lWrksht6A1_L3 = setLong("mFWL64A_0030", getLong("mF1040_0770"));
                // L3 copies mF1040_0770; when it equals L1 the credit is simply L2.
                if (lF1040_0765 == lWrksht6A1_L3)
                {
                    setBoolean("rbFWL64A_0042", true);
                    setBoolean("rbFWL64A_0044", false);

                    //L5
                    lWrksht6A1_L5 = setLong("mFWL64A_0050", 0);

                    //L6
                    lWrksht6A1_L6 = setLong("mFWL64A_0060", lWrksht6A1_L2);
                    setBoolean("rbFWL64A_0052", false);
                    setBoolean("rbFWL64A_0054", false);
                }
                else
                {
                    setBoolean("rbFWL64A_0042", false);
                    setBoolean("rbFWL64A_0044", true);

                    // The second lookup on L3 runs only when L3 is at or above 7500 (12500 with
                    // rbF1040_FS2) without children, or 16450 (21450) with children. The credit is
                    // then the smaller of the two, for example L2 of 400 and L5 of 350 give 350.
                    // Below the limit, L6 is L2.
                    if (!((iNumOfQC == 0 && lWrksht6A1_L3 < (!B("rbF1040_FS2") ? 7500 : 12500)) ||
                        (iNumOfQC > 0 && lWrksht6A1_L3 < (!B("rbF1040_FS2") ? 16450 : 21450))))
                    {
                        //L5
                        lWrksht6A1_L5 = setLong("mFWL64A_0050", CalcEic(lWrksht6A1_L3, iNumOfQC, B("rbF1040_FS2")));


                        //L6
                        lWrksht6A1_L6 = setLong("mFWL64A_0060", java.lang.Math.min(lWrksht6A1_L2, lWrksht6A1_L5));

                        setBoolean("rbFWL64A_0052", false);
                        setBoolean("rbFWL64A_0054", true);
                    }
                    else
                    {
                        //L5
                        lWrksht6A1_L5 = setLong("mFWL64A_0050", 0);


                        //L6
                        lWrksht6A1_L6 = setLong("mFWL64A_0060", lWrksht6A1_L2);

                        setBoolean("rbFWL64A_0052", true);
                        setBoolean("rbFWL64A_0054", false);
                    }
                }
            }
            //L11 - Will have to reset for RefundableCalculation
            setLong("mF1040_1180", lWrksht6A1_L6);

            //Override to 0 if not eligible
            if (!(B("rbF1040_0160")) ||
                ((!B("rbF1040_0160") || B("rbF1040_FS2")) && !B("rbF1040_0163")))
            {
                // mF1040_1180 becomes 0 when rbF1040_0160 is clear, or when rbF1040_FS2 is set and
                // rbF1040_0163 is clear.
                setLong("mF1040_1180", 0);
            }

            //Debug IRS worksheet
            addMsg("Number of Qualifying children", iNumOfQC);
            addMsg("1.", lF1040_0765);
            addMsg("2.", lWrksht6A1_L2);
            addMsg("3.", lWrksht6A1_L3);
            addMsg("5.", lWrksht6A1_L5);
            addMsg("6. Earned Income Credit", lWrksht6A1_L6);


            // rbFWL64A ends true only when L6 is positive.
            setBoolean("rbFWL64A", (lWrksht6A1_L6 > 0));
        }

        /// <summary>
        /// Returns a whole-number credit for income i, child count c and flag bfs2. The amount
        /// first rises at the tier's phase-in rate until it reaches maxC. Income below minTI gets
        /// maxC. Income below maxE gets maxC less the phase-out rate times (l - minTI), and higher
        /// income gets 0. With bfs2, both minTI and maxE move up by 5000, but the phase-in end does
        /// not.
        /// </summary>
        public static long CalcEic(long i, int c, bool bfs2)
        {
            double p = 0;
            // Puts i at the middle of its 50-wide band by integer division, so 1234 becomes 1200 +
            // 25 = 1225.
            long l = i / 50 * 50 + 25;
            if (c == 0)
            {
                int maxE = 13440;
                int maxC = 457;
                int minTI = maxE - Utilities.doubleToInt(maxC / 0.0765 + 0.5);
                if (bfs2) minTI += 5000;
                if (l < Utilities.doubleToLong(maxC / 0.0765 / 50) * 50 + 25) p = l * 0.0765;
                else if (i < minTI) p = maxC;
                else if (i < maxE + (!bfs2 ? 0 : 5000)) p = maxC - 0.0765 * (l - minTI);
                else p = 0;
            }
            else
            if (c == 1)
            {
                int maxE = 35463;
                int maxC = 3043;
                int minTI = maxE - Utilities.doubleToInt(maxC / 0.1598 + 0.5);
                if (bfs2) minTI += 5000;
                // Example with c = 1: i = 1234 gives l = 1225, which is below the phase-in end of
                // 8975 (3043 / 0.34 = 8950, already a multiple of 50, plus 25). So p = 1225 * 0.34
                // = 416.5, returned as 417.
                if (l < Utilities.doubleToLong(maxC / 0.34 / 50) * 50 + 25) p = l * 0.34;
                else if (i < minTI) p = maxC;
                else if (i < maxE + (!bfs2 ? 0 : 5000)) p = maxC - 0.1598 * (l - minTI);
                else p = 0;
            }
            else
            if (c == 2)
            {
                int maxE = 40295;
                int maxC = 5028;
                int minTI = maxE - Utilities.doubleToInt(maxC / 0.2106 + 0.5);
                if (bfs2) minTI += 5000;
                if (l < Utilities.doubleToLong(maxC / 0.4 / 50) * 50 + 25) p = l * 0.4;
                else if (i < minTI) p = maxC;
                else if (i < maxE + (!bfs2 ? 0 : 5000)) p = maxC - 0.2106 * (l - minTI);
                else p = 0;
            }
            else
            if (c >= 3)
            {
                int maxE = 43279;
                int maxC = 5657;
                int minTI = maxE - Utilities.doubleToInt(maxC / 0.2106 + 0.5);
                if (bfs2) minTI += 5000;
                if (l < Utilities.doubleToLong(maxC / 0.45 / 50) * 50 + 25) p = l * 0.45;
                else if (i < minTI) p = maxC;
                else if (i < maxE + (!bfs2 ? 0 : 5000)) p = maxC - 0.2106 * (l - minTI);
                else p = 0;
            }
            // A negative phase-out result, income of zero or less, or a negative c (no tier
            // matches) all end at 0. p is then rounded half up by adding 0.5 and truncating.
            if (p < 0 || i <= 0) p = 0;

            long j = (long)(0.5 + p);
            return j;
        }




        // ******************************
        // Public Instance Constructors
        // ******************************

        public Line41WorksheetA()
        {
        }

        // ******************************
        // Public Instance Methods
        // ******************************

        [JavaFlags(4227077), JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
        public override object MemberwiseClone()
        {
            ObjectImpl.clone(this);
            return base.MemberwiseClone();
        }
    }
}
