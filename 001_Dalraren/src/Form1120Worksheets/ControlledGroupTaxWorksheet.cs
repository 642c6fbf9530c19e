using Dalraren.@base;

namespace Dalraren
{
    namespace Form1120Worksheets
    {
        public class ControlledGroupTaxWorksheet : TaxCalculation
        {
            public ControlledGroupTaxWorksheet(){}

            public override void docalc()
            {
                addTitle("Tax Computation Worksheet for Members of a Controlled Group");
                long income = getLong("mF1120_0530");
                // Each bracket takes the smaller of the income still left and that bracket's
                // ceiling. With income 60000 and ceilings 50000, 25000 and 9925000, the slices are
                // 50000, 10000 and 0, and the leftover is 0.
                long bracket1 = java.lang.Math.min(income, getLong("mF1120_1910"));
                long remainder1 = income - bracket1;
                long bracket2 = java.lang.Math.min(remainder1, getLong("mF1120_1920"));
                long remainder2 = remainder1 - bracket2;
                long bracket3 = java.lang.Math.min(remainder2, getLong("mF1120_1930"));
                long remainder3 = remainder2 - bracket3;
                // The cast to long drops any fraction, so a slice of 10001 at 0.25 gives 2500
                // rather than 2500.25.
                long tax1 = (long)(bracket1 * 0.14999999999999999d);
                long tax2 = (long)(bracket2 * 0.25d);
                long tax3 = (long)(bracket3 * 0.34000000000000002d);
                long tax4 = (long)(remainder3 * 0.34999999999999998D);
                // 5% surcharge above 100000, capped at 11750 and floored at 0. For example, income
                // 150000 gives 2500.
                long additionalTax5 = java.lang.Math.min(11750L, (long)(0.050000000000000003D * (income - 100000L)));
                if (additionalTax5 < 0L)
                    additionalTax5 = 0L;
                setLong("mF1120_1940", additionalTax5);
                // This uses the same clamp as the first surcharge: 3 percent of income above
                // 15000000, capped at 100000. Income 20000000 gives 150000 before the cap brings
                // it to 100000.
                long additionalTax3 = java.lang.Math.min(100000L, (long)(0.03D * (income - 15000000L)));
                if (additionalTax3 < 0L)
                    additionalTax3 = 0L;
                setLong("mF1120_1950", additionalTax3);
                // This must follow both clamps, because they replace negative or oversized
                // surcharge values before the sum.
                long totalTax = tax1 + tax2 + tax3 + tax4 + additionalTax5 + additionalTax3;
                setLong("mF1120_1970", totalTax);
                addMsg("1.", income);
                addMsg("2.", bracket1);
                addMsg("3.", remainder1);
                addMsg("4.", bracket2);
                addMsg("5.", remainder2);
                addMsg("6.", bracket3);
                addMsg("7.", remainder3);
                addMsg("8.", tax1);
                addMsg("9.", tax2);
                addMsg("10.", tax3);
                addMsg("11.", tax4);
                addMsg("12.", additionalTax5);
                addMsg("13.", additionalTax3);
                addMsg("14. Total", totalTax);
            }
        }
    }
}
