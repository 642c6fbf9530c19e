using Dalraren;

namespace Dalraren.flay9
{
	/// <summary>
	/// Nonresident Schedule G. It has no standard-deduction line, so the total sums nine lines.
	/// </summary>
	public class LouisianaScheduleGNonResident : Dalraren.@base.TaxCalculation
	{

		/// <summary>
		/// Derived lines are stored before they are summed, the same as in the resident schedule.
		/// </summary>
		public override void  docalc()
		{
			addTitle("Louisiana Schedule G-NR State Taxes");
			setBoolean("rbFLASCHGNR", true);
			
			
            long g2 = getLong("mFLA40_0700"); 					// dependants number
			// 100 per dependant. Example: 2 dependants give 200.
			long fLA40_Line_2 = setLong("mFLA40_0705", g2 * 100); // dependant exemptions
            long g3 = getLong("mFLA40_0710");						// Sch E tax Loss
			// 40 percent of the input. Example: 500 gives 200.
			long fLA40_Line_3 = setLong("mFLA40_0715", g3 * 0.4); // Sch E tax Loss*0.4
            long g4 = getLong("mFLA40_0720");						// tax on health insurance
            // Ten percent of the input with no cap applied here. Example: 400 gives 40.
            long fLA40_Line_4 = setLong("mFLA40_0725", (long)g4 * 0.1);  // deduction for the health insurance
			long fLA40_Line_5 = getLong("mFLA40_0735");							// aged and disable taxpayer
			long fLA40_Line_6 = getLong("mFLA40_0745");							// aged and disable spouse
			long fLA40_Line_7 = getLong("mFLA40_0755");							// blind taxpayer
			long fLA40_Line_8 = getLong("mFLA40_0765");							// blind spouse
			long fLA40_Line_9 = getLong("mFLA40_0775");							// deaf blind institue
			// Read from a field range that overlaps the nonresident Schedule F fields, so this
			// value depends on which schedule last wrote it.
			long fLA40_Line_1 = getLong("mFLA40_0785");							// tuition and interest
            // The sum excludes any standard deduction line.
            long fLA40_Line_10 = setLong("mFLA40_0790", fLA40_Line_2 + fLA40_Line_3 + fLA40_Line_4 + fLA40_Line_5 + fLA40_Line_6
                + fLA40_Line_7 + fLA40_Line_8 + fLA40_Line_9 + fLA40_Line_1); // Total FLA Schedule GNR
            setLong("mFLA40_0435", fLA40_Line_10); // figure for 40 FLA40_NR
            setBoolean("PLASCHGNR", fLA40_Line_10 > 0 ? true : false); // print Louisiana Schedule G-NR
			
			return ;
		}
	}
}
