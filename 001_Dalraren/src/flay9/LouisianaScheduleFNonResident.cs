using Dalraren;


namespace Dalraren.flay9
{
	/// <summary>
	/// Nonresident copy of Schedule F. It uses its own field range and carries the total to a
	/// different line of form 40.
	/// </summary>
	public class LouisianaScheduleFNonResident : Dalraren.@base.TaxCalculation
	{

		/// <summary>
		/// Follows the same order as the resident schedule: sum the lines, store the total, copy it
		/// forward, then set the print flag.
		/// </summary>
		public override void  docalc()
		{
			addTitle("Louisiana Schedule F nr State Taxes");
			setBoolean("rbFLASCHFNR", true);
			
			long fLA40_Line_1 = getLong("mFLA40_0640"); // claimed as a dependent
			long fLA40_Line_2 = getLong("mFLA40_0650"); // spouse would claim taxpayer as dependent on return
			long fLA40_Line_3 = getLong("mFLA40_0660"); // self or spouse save for Long Term Care
			long fLA40_Line_4 = getLong("mFLA40_0670"); // self blind
			long fLA40_Line_5 = getLong("mFLA40_0680"); // spouse blind
			long fLA40_Line_6 = getLong("mFLA40_0690"); // deaf, blind institute
            // The total is the plain sum of the six inputs. Example: 0 + 0 + 100 + 50 + 0 + 0
            // gives 150.
            long fLA40_Line_7 = setLong("mFLA40_0695", fLA40_Line_1 + fLA40_Line_2 + fLA40_Line_3 + fLA40_Line_4 + fLA40_Line_5
                + fLA40_Line_6); // Total FLA Schedule F
            setLong("mFLA40_0485", fLA40_Line_7); // figure for 40 FLA40_1
            // A zero or negative total means the schedule is not printed.
            setBoolean("PLASCHFNR", fLA40_Line_7 > 0 ? true : false); // print Louisiana Schedule F
			
			return ;
		}
	}
}
