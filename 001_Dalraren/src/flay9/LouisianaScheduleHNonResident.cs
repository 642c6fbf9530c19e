using Dalraren;


namespace Dalraren.flay9
{
	/// <summary>
	/// Nonresident Schedule H, which uses its own field range.
	/// </summary>
	public class LouisianaScheduleHNonResident : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Louisiana Schedule H NR");
			setBoolean("rbFLASCHHNR", true);
			
			
            // This schedule is always flagged to print when the step runs.
            setBoolean("PLASCHHNR", true); // print Louisiana Schedule H NR
			
            // Copies the federal value into the nonresident schedule before the sum.
            long fLA40_Line_1 = setLong("mFLA40_0795", getLong("mF1040_1030"));	// modified taxable income
			long fLA40_Line_2 = getLong("mFLA40_0800"); // Married Filing Separately
			long fLA40_Line_3 = setLong("mFLA40_0805", fLA40_Line_1 + fLA40_Line_2); // now figure 1
			
			return ;
		}
	}
}
