/*
 * Computes the ratio lines of Form 5712-A for two columns side by side: the cost, sales and
 * expense ratios, then the expense ratio recomputed after an adjustment. Each ratio is written
 * with setFloat, and a zero denominator yields 0 rather than a division by zero.
 */
namespace Dalraren.Form5712A
{
	/// <summary>
	/// Summary description for CostSharingCalc.
	/// </summary>
	public class CostSharingCalc : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			bool isActive = true;
			addTitle("Form 5712-A, Election and Verification of the Cost Sharing or Profit Split Method Under Section 936(h)(5)");
			setBoolean("rbF5712A", isActive);
			setBoolean("P5712A", isEmpty("sF5712_0302")^isActive);
			long costCol1 = getLong("mF5712_0300");
			long costCol2 = getLong("mF5712_0310");
			long costBaseCol1 = getLong("mF5712_0320");
			long costBaseCol2 = getLong("mF5712_0330");
			// Multiplying by 1f makes the division floating point, so 250 over 1000 gives 0.25
			// instead of the integer result 0.
			float costRatioCol1 = setFloat("fF5712_0340", costBaseCol1 != 0 ? costCol1 * 1f / costBaseCol1 : 0f);
			float costRatioCol2 = setFloat("fF5712_0350", costBaseCol2 != 0 ? costCol2 * 1f / costBaseCol2 : 0f);
			long salesCol1 = getLong("mF5712_0360");
			long salesCol2 = getLong("mF5712_0370");
			long totalSalesCol1 = getLong("mF5712_0380");
			long totalSalesCol2 = getLong("mF5712_0390");
			long excludedSalesCol1 = getLong("mF5712_0400");
			long excludedSalesCol2 = getLong("mF5712_0410");
			// Sales ratios divide by total sales less excluded sales, for example 5000 - 1000 =
			// 4000.
			long netSalesCol1 = setLong("mF5712_0420", totalSalesCol1 - excludedSalesCol1);
			long netSalesCol2 = setLong("mF5712_0430", totalSalesCol2 - excludedSalesCol2);
			float salesRatioCol1 = setFloat("fF5712_0440", netSalesCol1 != 0 ? salesCol1 * 1f / netSalesCol1 : 0f);
			float salesRatioCol2 = setFloat("fF5712_0450", netSalesCol2 != 0 ? salesCol2 * 1f / netSalesCol2 : 0f);
			long expenseCol1 = getLong("mF5712_0460");
			long expenseCol2 = getLong("mF5712_0470");
			long expenseBaseCol1 = getLong("mF5712_0480");
			long expenseBaseCol2 = getLong("mF5712_0490");
			float expenseRatioCol1 = setFloat("fF5712_0500", expenseBaseCol1 != 0 ? expenseCol1 * 1f / expenseBaseCol1 : 0f);
			float expenseRatioCol2 = setFloat("fF5712_0510", expenseBaseCol2 != 0 ? expenseCol2 * 1f / expenseBaseCol2 : 0f);
			long adjustmentCol1 = getLong("mF5712_0520");
			long adjustmentCol2 = getLong("mF5712_0530");
			long adjustedExpenseCol1 = setLong("mF5712_0540", expenseCol1 + adjustmentCol1);
			long adjustedExpenseCol2 = setLong("mF5712_0550", expenseCol2 + adjustmentCol2);
			// The adjustment is added to both the expense and its base: 300 over 1000 with an
			// adjustment of 100 becomes 400 over 1100, about 0.364.
			long adjustedBaseCol1 = setLong("mF5712_0560", expenseBaseCol1 + adjustmentCol1);
			long adjustedBaseCol2 = setLong("mF5712_0570", expenseBaseCol2 + adjustmentCol2);
			float adjustedRatioCol1 = setFloat("fF5712_0580", adjustedBaseCol1 != 0 ? adjustedExpenseCol1 * 1f / adjustedBaseCol1 : 0f);
			float adjustedRatioCol2 = setFloat("fF5712_0590", adjustedBaseCol2 != 0 ? adjustedExpenseCol2 * 1f / adjustedBaseCol2 : 0f);
		}
	}
}
