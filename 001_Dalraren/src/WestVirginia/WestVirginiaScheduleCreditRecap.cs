using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleCreditRecap: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule Credit Recap");
			
			setBoolean("rbFWVSCTRECAP", true);
			
			if (B(""))
			{
				CallSub(new WestVirginiaScheduleE());
			}
			else
			{
				setBoolean("PWVSE", false);
				setLong("mFWVSCAP_0015", 0L);
			}
			
			
			long lA = setLong("mFWVSCAP_0095", getLongTotal("mFWVSCAP_", "0010,0015,0020,0025,0030,0035,0045,0050,0055,0060,0065,0070,0075,0080,0085,0090,0100,0105"));
			
			setLong("mFWV40_0420", lA);
			// The recap prints only when its total is nonzero.
			setBoolean("PWVSCAP", (lA != (long) 0));
		}
	}
}
