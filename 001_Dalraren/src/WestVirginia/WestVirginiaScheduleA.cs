/*
 * Fills the state Schedule A from federal return lines, totals three columns in each of two
 * blocks, and subtracts the second block's totals from the first. Federal values are copied only
 * into the first column of each block. Lines not set here keep whatever was entered. The combined
 * result is used to prorate a tax, and both values are written back to the main return before the
 * schedule's print flag is set.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleA: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule A");
			
			setBoolean("rbFWVSCHA", true);
			
			long lA = setLong("mFWVSA_0010", getLong("mF1040_0375"));
			
			long lC = setLong("mFWVSA_0025", getLong("mF1040_0380"));
			
			long lE = setLong("mFWVSA_0040", getLong("mF1040_0394"));
			
			
			long lG = setLong("mFWVSA_0070", getLong("mF1040_0430"));
			
			long lH = setLong("mFWVSA_0085", getLong("mF1040_0440"));
			
			long lI = setLong("mFWVSA_0100", getLong("mF1040_0450"));
			
			long lJ = setLong("mFWVSA_0115", getLong("mF1040_0470"));
			
			long lK = setLong("mFWVSA_0130", getLong("mF1040_0495") + getLong("mF1040_0480"));
			
			long lL = setLong("mFWVSA_0145", getLong("mF1040_0520"));
			
			long lM = setLong("mFWVSA_0160", getLong("mF1040_0552"));
			
			long lN = setLong("mFWVSA_0175", getLong("mF1040_0557"));
			
			
			long lO = setLong("mFWVSA_0220", getLong("mF1040_0700"));
			
			long lP = setLong("mFWVSA_0235", getLong("mF1040_0637"));
			
			long lQ = setLong("mFWVSA_0250", getLong("mF1040_0640"));
			
			long lR = setLong("mFWVSA_0265", getLong("mF1040_0670"));
			
			long lS = setLong("mFWVSA_0280", getLong("mF1040_0650"));
			
			long lT = setLong("mFWVSA_0295", getLong("mF1040_0680"));
			
			
			// Each total adds whatever each listed line holds, so lines this method does not set,
			// such as 0055 and 0190, count at their entered values.
			long lU = setLong("mFWVSA_0205", getLongTotal("mFWVSA_", "0010,0025,0040,0055,0070,0085,0100,0115,0130,0145,0160,0175,0190"));
			
			long lV = setLong("mFWVSA_0210", getLongTotal("mFWVSA_", "0015,0030,0045,0060,0075,0090,0105,0120,0135,0150,0165,0180,0195"));
			
			long lW = setLong("mFWVSA_0215", getLongTotal("mFWVSA_", "0020,0035,0050,0095,0110,0125,0140,0155,0170,0185,0200"));
			
			
			long lX = setLong("mFWVSA_0325", getLongTotal("mFWVSA_", "0220,0235,0250,0265,0280,0295,0310") );
			
			long lY = setLong("mFWVSA_0330", getLongTotal("mFWVSA_", "0225,0240,0255,0270,0285,0300,0315") );
			
			long lZ = setLong("mFWVSA_0335", getLongTotal("mFWVSA_", "0230,0245,0260,0275,0290,0305,0320") );
			
			
			// The differences are not floored and may be negative.
			long laa = setLong("mFWVSA_0340", lU - lX);
			
			long lab = setLong("mFWVSA_0345", lV - lY);
			
			long lac = setLong("mFWVSA_0350", lW - lZ);
			
			// Only the second- and third-column differences are combined here. The first-column
			// difference is stored on 0340 but is not part of 0355.
			long lad = setLong("mFWVSA_0355", lab + lac);
			
			long lae = getLong("mFWVSA_0360");
			
			
			long laf = setLong("mFWVSA_0365", lad + lae);
			
			long lag = setLong("mFWVSA_9525", WestVirginiaIt140Tax.CalcTax(getLong("mFWV40_0380"), B(""), true));
			
			long lah = setLong("mFWVSA_9530", laf);
			
			long lai = setLong("mFWVSA_9535", getLong("mF1040_0770"));
			
			// Prorates the tax by 9530 over 9535 in floating point. Example: a tax of 2000 with
			// 30000 out of 60000 gives 2000*30000/60000 = 1000.
			long laj = setLong("mFWVSA_9540", lag *lah * 1.0 / lai);
			
			
			// Schedule E later reads this prorated tax back from mFWV40_0385.
			setLong("mFWV40_0385", laj);
			
			setLong("mFWV40_0350", laf);
			
			setBoolean("PWVSA", true);
		}
	}
}
