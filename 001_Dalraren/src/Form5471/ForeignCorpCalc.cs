/*
 * Totals the foreign corporation's income statement, tax and earnings lines, carrying each amount
 * in two parallel columns, the second held in the variables suffixed Usd. Derived lines are
 * written in dependency order: the income and deduction totals feed net income before
 * extraordinary items, which feeds current net income, and the earnings lines build on a starting
 * figure plus additions less subtractions. Most sums come from getLongTotal over a field prefix
 * and a comma-separated list of line suffixes, so adding a line means editing the suffix list for
 * each column.
 */
namespace Dalraren.Form5471
{
	/// <summary>
	/// Summary description for ForeignCorpCalc.
	/// </summary>
	public class ForeignCorpCalc : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			bool isActive = true;
			setBoolean("rbF5471", isActive);
			setBoolean("P5471", isNull("sF5471_0040")^isActive);
			setBoolean("P5471SCHJ", B("rbF5471_J"));
			setLong("mF5471_1970", getLong("mF5471_1930") - getLong("mF5471_1950"));
			setLong("mF5471_1980", getLong("mF5471_1940") - getLong("mF5471_1960"));
			long totalIncome = setLong("mF5471_2150", getLongTotal("mF5471_", "1970,1990,2010,2030,2050,2070,2084,2090,2110"));
			long totalIncomeUsd = setLong("mF5471_2160", getLongTotal("mF5471_", "1980,2000,2020,2040,2060,2080,2087,2100,2130"));
			long totalDeductions = setLong("mF5471_2330", getLongTotal("mF5471_", "2170,2190,2204,2210,2230,2250,2270,2290"));
			long totalDeductionsUsd = setLong("mF5471_2340", getLongTotal("mF5471_", "2180,2200,2207,2220,2240,2260,2280,2310"));
			long netIncomeBefore = setLong("mF5471_2350", totalIncome - totalDeductions);
			long netIncomeBeforeUsd = setLong("mF5471_2360", totalIncomeUsd - totalDeductionsUsd);
			long extraordinaryItems = getLong("mF5471_2370");
			long extraordinaryItemsUsd = getLong("mF5471_2380");
			long incomeTaxProvision = getLong("mF5471_2390");
			long incomeTaxProvisionUsd = getLong("mF5471_2400");
			long currentNetIncome = setLong("mF5471_2410", netIncomeBefore + extraordinaryItems + incomeTaxProvision);
			long currentNetIncomeUsd = setLong("mF5471_2415", netIncomeBeforeUsd + extraordinaryItemsUsd + incomeTaxProvisionUsd);
			long totalTaxes = getLong("mF5471_2430");
			for (int n = 0; !isNull("sF5471E_2440_"+n); n++)
			{
				totalTaxes += getLong("mF5471E_2470_"+n);
			}
			setLong("mF5471_2680", totalTaxes);
			setLong("mF5471_3130", getLongTotal("mF5471_", "2690,2710,2750,2770,2810,2830,2870,2910,2950,2990,3010,3030,3050,3090") - getLongTotal("mF5471_", "2730,2930,2970,3070"));
			setLong("mF5471_3140", getLongTotal("mF5471_", "2700,2720,2760,2790,2820,2850,2890,2920,2960,3000,3020,3040,3060,3110") - getLongTotal("mF5471_", "2740,2940,2980,3080"));
			setLong("mF5471_3370", getLongTotal("mF5471_", "3150,3170,3210,3230,3270,3290,3305,3330") - getLong("mF5471_3350"));
			setLong("mF5471_3380", getLongTotal("mF5471_", "3160,3190,3220,3250,3280,3300,3315,3340") - getLong("mF5471_3360"));
			long additions = setLong("mF5471_3640", getLongTotal("mF5471_", "3480,3500,3520,3540,3560,3580,3600,3620"));
			long subtractions = setLong("mF5471_3650", getLongTotal("mF5471_", "3490,3510,3530,3550,3570,3590,3610,3630"));
			// For example, a starting figure of 1000 with 300 in additions and 100 in subtractions
			// gives 1200 before the currency adjustment.
			long currentEarnings = setLong("mF5471_3660", getLong("mF5471_3470") + additions - subtractions);
			long currencyAdjustment = getLong("mF5471_3670");
			long currentEarningsTotal = setLong("mF5471_3680", currentEarnings + currencyAdjustment);
			setLong("mF5471_3760", getLongTotal("mF5471_", "3710,3720,3730,3740,3750"));
		}
    }
}
