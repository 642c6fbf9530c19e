/*
 * Computes a tax from an income amount. Income of 50 or less counts as zero, and income under
 * 100000 is moved to the middle of its 50-wide band. A three-tier rate then applies: 4% up to
 * 10000, then 400 plus 6% above 10000, then 2200 plus 8.5% above 40000.
 */
namespace Dalraren.DistrictOfColumbia
{
    using com.ms.vjsharp;
    public class DcIncomeTax : Dalraren.@base.TaxCalculation
    {
        public static long[][] BracketTable;
        public static long CalcTax(long inc)
        {
            long tax = (long)0;
            long inc1 = inc;
            if (inc <= (long)0)
            {
                tax = (long)0;
            }
            if (inc1 <= (long)50)
            {
                inc1 = (long)0;
            }
            else if (inc1 < (long)100000)
            {
                // The band midpoint comes from integer division. For example, inc 12345 gives
                // 12345/50 = 246, then ×50 = 12300, then +25 = 12325. Income of 100000 or more
                // keeps its exact value.
                inc1 = inc / (long)50 * (long)50 + (long)25;
            }
            // The tier is picked from the adjusted inc1, not from inc. With 12325 the second tier
            // gives 2325 × 0.06 + 400 + 0.49 before the conversion to long.
            if (inc1 <= (long)10000)
            {
                tax = com.ms.vjsharp.util.Utilities.doubleToLong(inc1 * 0.04 + 0.49);
            }
            else if (inc1 <= (long)40000)
            {
                tax = com.ms.vjsharp.util.Utilities.doubleToLong((inc1 - (long)10000) * 0.06 + 400 + 0.49);
            }
            else
            {
                tax = com.ms.vjsharp.util.Utilities.doubleToLong((inc1 - (long)40000) * 0.085 + 2200 + 0.5);
            }
            return tax;
        }
        // End of method CalcTax
        public DcIncomeTax()
        {
        }
    }
}
