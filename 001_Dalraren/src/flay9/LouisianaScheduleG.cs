using Dalraren;
using System;

namespace Dalraren.flay9
{
	/// <summary>
	/// Totals the Schedule G deduction lines, some derived from counts or rates, and carries the
	/// total to form 40.
	/// </summary>
	public class LouisianaScheduleG : Dalraren.@base.TaxCalculation
	{

		/// <summary>
		/// Each derived line is stored before the sum reads it, so this order must hold.
		/// </summary>
		public override void  docalc()
		{
			addTitle("Louisiana Schedule G State Taxes");
			setBoolean("rbFLASCHG", true);
			
			
            long fLA40_Line_1 = getLong("mFLA40_0815"); // total LA standard deduction
			long g2 = getLong("mFLA40_0820"); // dependants number
            // Each dependant adds 100. Example: 3 dependants give 300.
            long fLA40_Line_2 = setLong("mFLA40_0825", g2 * 100); // dependant exemptions
			long g3 = getLong("mFLA40_0830"); // Sch E tax Loss
            // setLong receives a floating product here. Example: a loss of 1000 gives 400.
            long fLA40_Line_3 = setLong("mFLA40_0835", g3 * 0.4); // Sch E tax Loss*0.4
			long g4 = getLong("mFLA40_0840"); // tax on health insurance
            // The deduction is 10 percent of the input, capped at 25. Example: 180 gives 18, and
            // 400 gives 25.
            long fLA40_Line_4 = setLong("mFLA40_0845", System.Math.Min(25.0, g4 * 0.1)); // deduction for the health insurance
			long fLA40_Line_5 = getLong("mFLA40_0855"); // aged and disable taxpayer
			long fLA40_Line_6 = getLong("mFLA40_0865"); // aged and disable spouse
			long fLA40_Line_7 = getLong("mFLA40_0875"); // blind taxpayer
			long fLA40_Line_8 = getLong("mFLA40_0885"); // blind spouse
			long fLA40_Line_9 = getLong("mFLA40_0895"); // deaf blind institue
			long fLA40_Line_1a = getLong("mFLA40_0905"); // tuition and interest
            // Sums ten lines, including the standard deduction read on line 1.
            long fLA40_Line_10 = setLong("mFLA40_0910", fLA40_Line_1 + fLA40_Line_2 + fLA40_Line_3 + fLA40_Line_4 + fLA40_Line_5
                + fLA40_Line_6 + fLA40_Line_7 + fLA40_Line_8 + fLA40_Line_9 + fLA40_Line_1a); // Total FLA Schedule G
            setLong("mFLA40_0415", fLA40_Line_10); // figure for 40 FLA40_1
            // Prints only when the total is above zero.
            setBoolean("PLASCHG", fLA40_Line_10 > 0 ? true : false); // print Louisiana Schedule G
			
			return ;
		}
	}
}
