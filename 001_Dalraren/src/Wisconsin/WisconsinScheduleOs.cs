using System;
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleOs: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule OS");
			
			setBoolean("rbFWISCHOS", true);
			
			long lAE = getLong("mFWIOS_0210");
			long lAF = getLong("mFWIOS_0220");
			
			long lAG = getLong("mFWIOS_0230");
			
			long lAH = getLong("mFWIOS_0240");
			long lAI = getLong("mFWIOS_0250");
			long lPS;
			long lQ;
			// When the two incomes are equal, the full 0250 amount is used and the percentage line
			// is 0.
			if (lAE == lAG)
			{
				setBoolean("rbFWIOS_0260", true);
				setBoolean("rbFWIOS_0270", false);
				lPS = setLong("mFWIOS_0280", (long) 0);
				lQ = setLong("mFWIOS_0290", lAI);
			}
			else
			{
				setBoolean("rbFWIOS_0260", false);
				setBoolean("rbFWIOS_0270", true);
				// The percentage is scaled by 10000, so 10000 means 100 percent, and it is 10000
				// when 0210 is at least 0230. Example: 3000 of 12000 gives 2500, and
				// 800*2500/10000 = 200.
				lPS = setLong("mFWIOS_0280", lAE >= lAG?10000f:lAE * 10000f / lAG);
				lQ = setLong("mFWIOS_0290", lAI * lPS / 10000L);
			}
			
			long lI = setLong("mFWIOS_0300", getLong("mFWI01_0455"));
			
			long lAI2 = setLong("mFWIOS_0310", System.Math.Min(lQ, lI));
			
			setLong("mFWI01_0850", lAI2);
			setBoolean("PWIOS", (lAI2 != (long) 0));
		}
	}
}
