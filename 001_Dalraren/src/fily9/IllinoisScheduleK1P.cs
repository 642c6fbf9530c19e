/*
 * Fills fixed values on Schedule K1P, sets both page flags when sFILP1_0020L35 is not null, and
 * scales one entry.
 */
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisScheduleK1P:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Illinois Schedule K1P State Taxes");
			setString("sFILP1_0045L6", "200912");
			setBoolean("rbFILP1_0090", true);
			setBoolean("rbFILSCHK1P", true);
			setBoolean("PILP1", !isNull("sFILP1_0020L35"));
			setBoolean("PILP2", !isNull("sFILP1_0020L35"));
			// The entry is multiplied by 1,000,000, so 0.125 becomes 125,000.
			setLong("mFILP1_0040L7", 1000000 * getDouble("fFILP1_9040L7"));
		}
	}
}
