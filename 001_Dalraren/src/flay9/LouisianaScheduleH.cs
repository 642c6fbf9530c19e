using Dalraren;

namespace Dalraren.flay9
{
	/// <summary>
	/// Copies federal modified taxable income into Schedule H and adds the separate-filing amount.
	/// </summary>
	public class LouisianaScheduleH : Dalraren.@base.TaxCalculation
	{

		public override void  docalc()
		{
			addTitle("Louisiana Schedule H");
			setBoolean("rbFLASCHH", true);
			
            // This schedule is flagged to print whenever it runs, whatever the amounts.
            setBoolean("PLASCHH", true); // print Louisiana Schedule H
			
            // Copies the federal value onto the schedule before it is summed.
            long fLA40_Line_1 = setLong("mFLA40_0915", getLong("mF1040_1030"));	// modified taxable income
			long fLA40_Line_2 = getLong("mFLA40_0920"); // Married Filing Separately
			long fLA40_Line_3 = setLong("mFLA40_0925", fLA40_Line_1 + fLA40_Line_2); // now figure 1
			
			return ;
		}
	}
}
