/*
 * Provides static helpers for Maryland tax amounts. CalcTax maps taxable income to tax through a
 * bracket table, and uses different upper thresholds when fs2 is true; Form502CrTaxCredits calls
 * it. getLocalTaxRate maps a two-letter prefix of a code to a fixed rate. Neither helper reads or
 * writes form fields.
 */
using com.ms.vjsharp.util;
using System;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form502TaxTables : TaxCalculation
    {

        // md502 Form 502 Maryland

        public static long CalcTax(long inc, bool fs2)
        {
            long ret = 0;
            // Income is placed at the middle of its 50-dollar band, so 1234 becomes 1200 + 25 =
            // 1225. The tax is computed on this midpoint, while the upper brackets are chosen by
            // the raw income.
            long x = (inc / 50) * 50 + 25;
            if (fs2)
            {
                if (inc <= 0)
                {
                    ret = 0;
                }
                else if (x <= 1000)
                {
                    ret = Utilities.doubleToLong((double)x * 0.02 + 0.5);
                }
                else if (x <= 2000)
                {
                    ret = Utilities.doubleToLong((double)20 + (double)(x - 1000) * 0.03 + 0.5);
                }
                else if (x <= 3000)
                {
                    ret = Utilities.doubleToLong((double)50 + (double)(x - 2000) * 0.04 + 0.5);
                }
                else if (inc < 200000)
                {
                    ret = Utilities.doubleToLong((double)(x - 3000) * 0.0475 + (double)90);
                }
                else if (inc < 350000)
                {
                    ret = Utilities.doubleToLong((x - 200000) * 0.05 + 9447.5);
                }
                else if (inc < 500000)
                {
                    ret = Utilities.doubleToLong((x - 350000) * 0.0525 + 16947.5);
                }
                else if (inc < 1000000)
                {
                    ret = Utilities.doubleToLong((x - 500000) * 0.055 + 24822.5);
                }
                else
                {
                    ret = Utilities.doubleToLong((inc - 1000000) * 0.0625 + 52322.5);
                }
            }
            else
            {
                // An inc of zero or below yields zero tax in both tables.
                if (inc <= 0)
                {
                    ret = 0;
                }
                else if (x <= 1000)
                {
                    ret = Utilities.doubleToLong(x * 0.02 + 0.5);
                }
                else if (x <= 2000)
                {
                    ret = Utilities.doubleToLong(20 + (x - 1000) * 0.03 + 0.5);
                }
                else if (x <= 3000)
                {
                    ret = Utilities.doubleToLong(50 + (x - 2000) * 0.04 + 0.5);
                }
                else
                {
                    // This table uses 150000 and 300000 instead of 200000 and 350000, so its later
                    // bases differ; for example, 90 + 147000 × 0.0475 = 7072.5.
                    if (inc < 150000)
                    {
                        ret = Utilities.doubleToLong((double)(x - 3000) * 0.0475 + (double)90);
                    }
                    else if (inc < 300000)
                    {
                        ret = Utilities.doubleToLong((double)(x - 150000) * 0.05 + (double)7072.5);
                    }
                    else if (inc < 500000)
                    {
                        ret = Utilities.doubleToLong((x - 300000) * 0.0525 + 14572.5);
                    }
                    else if (inc < 1000000)
                    {
                        ret = Utilities.doubleToLong((x - 500000) * 0.055 + 25072.5);
                    }
                    else
                    {
                        // The top band of this table starts from 52572.5, the tax accumulated at
                        // one million.
                        ret = Utilities.doubleToLong((inc - 1000000) * 0.0625 + 52572.5);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Only the first two characters are checked through StartsWith. The checks run in order
        /// and the first match wins. An unmatched code returns 0, and a null code throws
        /// NullReferenceException when StartsWith is called on it.
        /// </summary>
        public static float getLocalTaxRate(string c)
        {
            double @out = 0.0;
            if (c.StartsWith("AL"))
            {
                @out = 0.0305;
            }
            else if (c.StartsWith("AA"))
            {
                @out = 0.0256;
            }
            else if (c.StartsWith("BL"))
            {
                @out = 0.0283;
            }
            else if (c.StartsWith("BC"))
            {
                @out = 0.0305;
            }
            else if (c.StartsWith("CV"))
            {
                @out = 0.0280;
            }
            else if (c.StartsWith("CL"))
            {
                @out = 0.0263;
            }
            else if (c.StartsWith("CR"))
            {
                @out = 0.0305;
            }
            else if (c.StartsWith("CC"))
            {
                @out = 0.0280;
            }
            else if (c.StartsWith("CH"))
            {
                @out = 0.0290;
            }
            else if (c.StartsWith("DR"))
            {
                @out = 0.0262;
            }
            else if (c.StartsWith("FR"))
            {
                @out = 0.0296;
            }
            else if (c.StartsWith("GR"))
            {
                @out = 0.0265;
            }
            else if (c.StartsWith("HR"))
            {
                @out = 0.0306;
            }
            else if (c.StartsWith("HW"))
            {
                @out = 0.0320;
            }
            else if (c.StartsWith("KN"))
            {
                @out = 0.0285;
            }
            else if (c.StartsWith("MG"))
            {
                @out = 0.0320;
            }
            else if (c.StartsWith("PG"))
            {
                @out = 0.0320;
            }
            else if (c.StartsWith("QA"))
            {
                @out = 0.0285;
            }
            else if (c.StartsWith("SM"))
            {
                @out = 0.030;
            }
            else if (c.StartsWith("SS"))
            {
                @out = 0.0315;
            }
            else if (c.StartsWith("TB"))
            {
                @out = 0.0225;
            }
            else if (c.StartsWith("WH"))
            {
                @out = 0.0280;
            }
            else if (c.StartsWith("WC"))
            {
                @out = 0.0310;
            }
            else if (c.StartsWith("WR"))
            {
                @out = 0.0125;
            }
            // The rate is held as a double and narrowed to float on return, so callers get the
            // nearest float rather than the exact decimal.
            return (float)@out;
        }
    }
}
