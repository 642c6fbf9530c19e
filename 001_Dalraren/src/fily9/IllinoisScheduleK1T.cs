/*
 * Fills fixed values on Schedule K1T, sets both page flags when sFILT1_0020L35 is not null, scales
 * fFILT1_9040L7 by 1,000,000, and zeroes seven mFILT2 lines.
 */
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisScheduleK1T:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Illinois Schedule K1T State Taxes");
			setString("sFILT1_0045L6", "200912");
			setBoolean("rbFILSCHK1T", true);
			setBoolean("PILT1", !isNull("sFILT1_0020L35"));
			setBoolean("PILT2", !isNull("sFILT1_0020L35"));

			setDouble("mFILT1_0040L7", 1000000 * getDouble("fFILT1_9040L7"));
			// These lines are zeroed on every run, which replaces any value entered there.
			setLong("mFILT2_0470", 0);
			setLong("mFILT2_0475", 0);
			setLong("mFILT2_0480", 0);
			setLong("mFILT2_0485", 0);
			setLong("mFILT2_0490", 0);
			setLong("mFILT2_0495", 0);
			setLong("mFILT2_0500", 0);
		}
	}
}
