/*
 * Maps an income amount to a tax amount with one static helper. The income is first moved to the
 * midpoint of its band of 50, then run through nine graduated brackets, each a fixed base plus a
 * marginal rate on the excess over the bracket's lower edge. CalcTax takes its input only through
 * its argument and reads no fields, so it depends on no form state.
 */
using Dalraren.@base;
using com.ms.vjsharp.util;
namespace Dalraren.fiay9
{

    public class Form1040Tax : TaxCalculation
    {
        /// <summary>
        /// The nested ifs test the midpoint against rising bracket tops, so the first bracket that
        /// fits decides the formula.
        /// </summary>
        public static long CalcTax(long inc)
        {
            long result = 0L;
            // Integer division truncates, so 1–50 map to 25, 51–100 to 75 and 2000 to 1975; 0 also
            // maps to 25 because (0 − 1) / 50 truncates toward zero.
            long midpoint = (inc - 1L) / 50L * 50L + 25L;
            if (midpoint <= 1379L)
            {
                // Each branch adds 0.5 before Utilities.doubleToLong; for example midpoint 975
                // gives 975 × 0.0036 + 0.5 = 4.01 before conversion.
                result = Utilities.doubleToLong((double)midpoint * 0.0036 + 0.5);
            }
            else
            {
                if (midpoint <= 2758L)
                {
                    // The base 4.96 is 1379 × 0.0036 to the cent, and each later base is the
                    // previous base plus the previous band's width times its rate (14.89 ≈ 4.96 +
                    // 1379 × 0.0072), so the brackets join without jumps; midpoint 1975 gives 4.96
                    // + 596 × 0.0072 + 0.5 ≈ 9.75.
                    result = Utilities.doubleToLong(4.96 + (double)(midpoint - 1379L) * 0.0072 + 0.5);
                }
                else
                {
                    if (midpoint <= 5516L)
                    {
                        result = Utilities.doubleToLong(14.89 + (double)(midpoint - 2758L) * 0.0243 + 0.5);
                    }
                    else
                    {
                        if (midpoint <= 12411L)
                        {
                            result = Utilities.doubleToLong(81.91 + (double)(midpoint - 5516L) * 0.045 + 0.5);
                        }
                        else
                        {
                            if (midpoint <= 20685L)
                            {
                                result = Utilities.doubleToLong(392.19 + (double)(midpoint - 12411L) * 0.0612 + 0.5);
                            }
                            else
                            {
                                if (midpoint <= 27580L)
                                {
                                    result = Utilities.doubleToLong(898.56 + (double)(midpoint - 20685L) * 0.0648 + 0.5);
                                }
                                else
                                {
                                    if (midpoint <= 41370L)
                                    {
                                        result = Utilities.doubleToLong(1345.36 + (double)(midpoint - 27580L) * 0.068 + 0.5);
                                    }
                                    else
                                    {
                                        if (midpoint <= 62055L)
                                        {
                                            result = Utilities.doubleToLong(2283.08 + (double)(midpoint - 41370L) * 0.0792 + 0.5);
                                        }
                                        else
                                        {
                                            result = Utilities.doubleToLong(3921.33 + (double)(inc - 62055L) * 0.0898 + 0.5);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
