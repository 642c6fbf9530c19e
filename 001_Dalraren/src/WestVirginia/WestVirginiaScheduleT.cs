/*
 * Copies preparer entries into the main return's header fields, marks Schedule T as selected and
 * printable, and clears a group of main-return amounts and fields when no main-return print flag
 * is set.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleT: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			setString("sFWV40_0300F1L10", "EXAMPLESFT");
			setString("sFWV40_0300F11L31", getString("rFPREP_1340"));
			setString("telFWV40_0300F42L10", getString("telFPREP_1420"));
			setString("sFWV40_0300F52L13", getString("chFPREP_1338"));
			
			addTitle("West Virginia Schedule T");
			
			setBoolean("rbFWVSCTC1", true);
			
			setBoolean("PWVSCTC1", true);
			
			// Clearing runs only when PWV140, PWV140NR and PWV140NRPY are all false. In that case
			// these four amounts are zeroed and these fields are blanked.
			if (!B("PWV140") && !B("PWV140NR") && !B("PWV140NRPY"))
			{
				setLong("mFWV40_0375", (long) 0);
				setLong("mFWV40_0425", (long) 0);
				setLong("mFWV40_0440", (long) 0);
				setLong("mFWV40_0460", (long) 0);
				setString("mFWV40_9305F27L2", "");
				setString("dFWV40_0305F1", "");
				setString("sFWV40_0305F3L4", "");
				setString("sFWV40_0305F1", "");
				setString("sFWV40_0305F7L4", "");
				setString("rbFWV40_0305F11C1", "");
				setString("rbFWV40_0305F11C2", "");
				setString("rbFWV40_0305F11C3", "");
				setString("mFWV40_0305F25L2", "");
				setString("rbFWV40_0305F29CT", "");
				setString("rbFWV40_0305F29CS", "");
			}
		}
	}
}
