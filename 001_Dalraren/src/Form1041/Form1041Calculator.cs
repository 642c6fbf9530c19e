/*
 * Computes tax on a taxable amount from one of two progressive rate tables, chosen by the static
 * UseAlternateBrackets flag. Each bracket taxes the part above its lower bound at its rate, then
 * adds a fixed sum equal to the full tax of every lower bracket.
 */
namespace Dalraren.Form1041
{
    using Dalraren.@base;
    using com.ms.vjsharp.util;

    public class Form1041Calculator : TaxCalculation
    {
        /// <summary>
        /// The flag is public and static, so setting it changes which table every later CalcTax
        /// call uses, for all callers.
        /// </summary>
        public static bool UseAlternateBrackets;

        public static long CalcTax(long in_income)
        {
            long num = 0L;
            // Zero and negative amounts yield no tax.
            if (in_income <= 0L)
            {
                return 0L;
            }
            if (UseAlternateBrackets)
            {
                if (in_income < 8350L)
                {
                    num = Utilities.doubleToLong((0.1 * in_income) + 0.5);
                }
                else if (in_income < 33950L)
                {
                    // 835 is the full tax of the first bracket, 0.1 * 8350. For 10000 the result
                    // is 0.15 * 1650 + 835 + 0.5 = 1083.
                    num = Utilities.doubleToLong((0.15 * (in_income - 8350L)) + 835.0 + 0.5);
                }
                else if (in_income < 82250L)
                {
                    num = Utilities.doubleToLong((0.25 * (in_income - 33950L)) + 4675.0 + 0.5);
                }
                else if (in_income < 171550L)
                {
                    num = Utilities.doubleToLong((0.28 * (in_income - 82250L)) + 16750.0 + 0.5);
                }
                else if (in_income < 372950L)
                {
                    num = Utilities.doubleToLong((0.33 * (in_income - 171550L)) + 41754.0 + 0.5);
                }
                else
                {
                    num = Utilities.doubleToLong(((in_income - 372950L) * 0.35) + 0.5 + 108216.0);
                }
                return num;
            }
            // The fixed sums in this table chain the same way: 345 = 0.15 * 2300, and 1107.5 = 345
            // + 0.25 * 3050.
            if (in_income < 2300L)
            {
                num = Utilities.doubleToLong((0.15 * in_income) + 0.5);
            }
            else if (in_income < 5350L)
            {
                num = Utilities.doubleToLong((0.25 * (in_income - 2300L)) + 345.0 + 0.5);
            }
            else if (in_income < 8200L)
            {
                num = Utilities.doubleToLong((0.28 * (in_income - 5350L)) + 1107.5 + 0.5);
            }
            else if (in_income < 11150L)
            {
                num = Utilities.doubleToLong((0.33 * (in_income - 8200L)) + 1905.5 + 0.5);
            }
            else
            {
                num = Utilities.doubleToLong(((in_income - 11150L) * 0.35) + 0.5 + 2879.0);
            }
            return num;
        }
    }
}
