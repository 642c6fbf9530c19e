using System;
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleE: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule E");
			
			setBoolean("rbFWVNRSCHE", true);
			
			
			setBoolean("rbFWVSE_9065CRS", System.Convert.ToString(getString("chFWVSE_0065")).StartsWith("RS"));
			
			setBoolean("rbFWVSE_9065CNR", System.Convert.ToString(getString("chFWVSE_0065")).StartsWith("NR"));
			
			setBoolean("rbFWVSE_9065CPY", System.Convert.ToString(getString("chFWVSE_0065")).StartsWith("PY"));
			
			long lB = getLong("mFWVSE_0015");
			
			
			long lC = setLong("mFWVSE_0020", getLong("mFWV40_0385"));
			
			long lD = getLong("mFWVSE_0025");
			
			long lE = setLong("mFWVSE_0030", !System.Convert.ToString(getString("chFWVSE_0065")).StartsWith("RS")?getLong("mFWVSA_0365"):getLong("mFWV40_0365"));
			
			// Prorates the tax by 0025 over 0030 using integer division, so the result truncates.
			// Example: 1200*5000/20000 = 300. It is 0 when 0015 is 0. A zero 0030 with a nonzero
			// 0015 throws a divide-by-zero exception.
			long lF = setLong("mFWVSE_0035", lB != (long) 0?lC * lD / lE:0L);
			
			
			long lG = setLong("mFWVSE_0040", !System.Convert.ToString(getString("chFWVSE_0065")).StartsWith("RS")?lE - lD:getLong("mFWV40_0380") - lD);
			
			
			long lH = setLong("mFWVSE_0045", WestVirginiaIt140Tax.CalcTax(lG, B(""), false));
			
			long lI = setLong("mFWVSE_0050", lC - lH);
			
			long lJ = setLong("mFWVSE_0055", lC - getLongTotal("mFWVSCAP_", "0020,0025,0030,0035,0040,0045,0050,0055,0060,0065,0070,0075,0080,0085,0090"));
			
			// The credit is the smallest of five limits: the entered amount, the tax, the prorated
			// tax, the tax left after recomputing on reduced income, and the tax left after the
			// other recap credits.
			long lK = setLong("mFWVSE_0060", System.Math.Min(lB, System.Math.Min(lC, System.Math.Min(lF, System.Math.Min(lI, lJ)))));
			
			setLong("mFWVSCAP_0015", lK);
			
			setBoolean("PWVSE", (lK != (long) 0));
		}
	}
}
