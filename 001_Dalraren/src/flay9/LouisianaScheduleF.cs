using Dalraren;

namespace Dalraren.flay9
{
	/// <summary>
	/// Totals the six Schedule F credit lines into the schedule total and carries that total to
	/// form 40.
	/// </summary>
	public class LouisianaScheduleF : Dalraren.@base.TaxCalculation
	{

		/// <summary>
		/// Runs in a fixed order: read the inputs, store the total, copy it to the form line, then
		/// set the print flag from the total.
		/// </summary>
		public override void  docalc()
		{
			addTitle("Louisiana Schedule F State Taxes");
			setBoolean("rbFLASCHF", true);
			
			long fLA40_Line_1 = getLong("mFLA40_0755"); // claimed as a dependent
			long fLA40_Line_2 = getLong("mFLA40_0765"); // spouse would claim taxpayer as dependent on return
			long fLA40_Line_3 = getLong("mFLA40_0775"); // self or spouse save for Long Term Care
			long fLA40_Line_4 = getLong("mFLA40_0785"); // self blind
			long fLA40_Line_5 = getLong("mFLA40_0795"); // spouse blind
			long fLA40_Line_6 = getLong("mFLA40_0805"); // deaf, blind institute
            // setLong stores the sum and also returns it, so the same value feeds the copy below.
            // Example: 10 + 0 + 25 + 0 + 0 + 5 gives 40.
            long fLA40_Line_7 = setLong("mFLA40_0810", fLA40_Line_1 + fLA40_Line_2 + fLA40_Line_3 + fLA40_Line_4 + fLA40_Line_5
                + fLA40_Line_6); // Total FLA Schedule F
            setLong("mFLA40_0470", fLA40_Line_7); // figure for 40 FLA40_1
            // The schedule prints only on a positive total, so a zero or negative total leaves it
            // unprinted.
            setBoolean("PLASCHF", fLA40_Line_7 > 0 ? true : false); // print Louisiana Schedule F
			
			return ;
		}
	}
}
