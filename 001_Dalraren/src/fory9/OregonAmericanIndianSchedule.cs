/*
 * Fills the Oregon schedule for enrolled tribal members. It copies six identity and address fields
 * from the federal 1040 into the matching FORAM fields and always sets PORAM.
 */
using Dalraren.@base;

namespace Dalraren.fory9
{
	public class OregonAmericanIndianSchedule : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oregon Schedule for Enrolled Members of a Federally Recognized American Indian Tribe");
			setBoolean("rbFORSCHIND", true);
			setString("sFORAM_0050", getString("rF1040_9020"));
			setString("sFORAM_0055", getString("rF1040_9000"));
			setString("sFORAM_0060", getString("sF1040_0080"));
			setString("sFORAM_0065", getString("sF1040_0083"));
			setString("stateFORAM_0070", getString("stateF1040_0087"));
			setString("zipFORAM_0075", getString("zipF1040_0087"));
			this.setBoolean("PORAM", true);
		}
	}
}
