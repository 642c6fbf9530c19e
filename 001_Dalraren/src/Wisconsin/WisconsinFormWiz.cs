/*
 * Computes the Wisconsin WI-Z return from federal figures. Income less a standard deduction and a
 * fixed exemption gives taxable income, which is taxed with WisconsinForm1's tables. Three entered
 * amounts are each banded and rated into credits, and a low-income credit phases out over a range
 * of 1000; these four together are held to 300. An earned-income credit outside that cap is added,
 * and the total tax is compared with state withholding.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
	public class WisconsinFormWiz: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			
			// The preparer identifier string is chosen by test mode and by the rbFPREP flag.
			if (DalraRenApplet.ini.isTest())
			{
				setString("sFWI01_0050A", "%EFIN%18498");
			}
			else if (B("rbFPREP"))
			{
				setString("sFWI01_0050A", "%EFIN%21781");
			}
			else
			{
				setString("sFWI01_0050A", "%EFIN%10573");
			}
			
			setString("sFWI01_0305F31L6", WisconsinForm1.DATE6R(getDate("dFWI01_9001")));
			
			addTitle("Wisconsin Form WI-Z");
			
			setBoolean("rbFWIZ", true);
			
			setBoolean("PWIZ", true);
			
			setString("sFWI01_0300F1", "4");
			
			// lAD is the filing-status code. It is passed to the deduction and tax tables and
			// selects the phase-out range, and it starts at 1.
			long lAD = 1;
			setBoolean("rbFWI01_0300F29C1", B("rbF1040_FS1"));
			setBoolean("rbFWI01_0300F29C2", B("rbF1040_FS2"));
			
			if (B(""))
			{
				lAD = 2;
			}
			
			long lAG = setLong("mFWI01_0195", getLong("mF1040_0750"));
			
			long lR;
			if (B(""))
			{
				long lN = getLong("mF1040_0375");
				
				long lO = (long) 250;
				
				long lP = lN + lO;
				
				long lQ = 800;
				
				// The alternative deduction is federal 0375 plus 250, raised to at least 800 and
				// then capped by the table deduction. Example: 400+250 = 650 is raised to 800.
				if (lP < lQ)
				{
					lP = lQ;
				}
				
				long lAA = WisconsinForm1.CalcTaxSD(lAD, lAG);
				
				long lAB = System.Math.Min(lP, lAA);
				
				lR = setLong("mFWI01_0710", lAB);
			}
			else
			{
				lR = setLong("mFWI01_0710", WisconsinForm1.CalcTaxSD(lAD, lAG));
			}
			
			long lS = nsetLong("mFWI01_0715", lAG - lR);
			
			long lAI = setLong("mFWI01_0720", B("")?(long) 0:B("")?1400L:(long) 700);
			
			long lT = nsetLong("mFWI01_0725", lS - lAI);
			
			long lU = WisconsinForm1.CalcTax(lAD, lT);
			
			long lV = setLong("mFWI01_0385", lU);
			long lAH = getLong("mFWI01_0405");
			
			if (lAH != (long) 0)
			{
				if (lAH > (long) 12500)
				{
					lAH = (long) 300;
				}
				else
				{
					// Example: 4321 becomes 4300+50 = 4350, and 4350*0.024+0.5 = 104.9 truncates
					// to 104. Any amount above 12500 gives a fixed 300.
					lAH = (long) ((lAH / 100L * 100L + 50L) * 0.024 + 0.5);
				}
			}
			
			long lAJ = getLong("mFWI01_0410");
			if (lAJ != (long) 0)
			{
				if (lAJ > (long) 10000)
				{
					lAJ = (long) 300;
				}
				else
				{
					// This uses the same 100-wide banding at 3 percent. Example: 2000 becomes
					// 2050, which gives 62. Any amount above 10000 gives 300.
					lAJ = (long) ((lAJ / 100L * 100L + 50L) * 0.03 + 0.5);
				}
			}
			
			long lW = nsetLong("mFWI01_0415", lAH + lAJ);
			
			long lAM = getLong("mFWI01_0420");
			if (lAM != (long) 0)
			{
				if (lAM > (long) 2500)
				{
					lAM = (long) 300;
				}
				else
				{
					// This uses 25-wide bands at 12 percent. Example: 1010 becomes 1012.5, and
					// 121.5+0.5 truncates to 122.
					lAM = (long) ((lAM / 25L * 25L + 12.5) * 0.12 + 0.5);
				}
				
				// This credit is cut so that it and 0415 together do not exceed 300.
				if (lW + lAM > (long) 300)
				{
					lAM = (long) 300 - lW;
				}
				
				lAM = nsetLong("mFWI01_0425", lAM);
			}
			
			long lX = (long) 0;
			
			// Statuses 1, 3 and 4 get the full tax as a credit below 9000, phasing linearly to
			// zero at 10000; status 2 uses 18000 and 19000. Example: AGI 9400 with a tax of 200
			// gives 200*600/1000 = 120.
			if (lAD == (long) 1 || lAD == (long) 3 || lAD == (long) 4)
			{
				if (lAG < (long) 9000)
				{
					lX = lV;
				}
				else if (lAG < (long) 10000)
				{
					lX = (long) (lV * (10000f - lAG) / 1000d + 0.5);
				}
			}
			else if (lAD == (long) 2)
			{
				if (lAG < (long) 18000)
				{
					lX = lV;
				}
				else if (lAG < (long) 19000)
				{
					lX = (long) (lV * (19000f - lAG) / 1000d + 0.5);
				}
			}
			
			// The low-income credit takes only the room left under the combined 300 cap.
			if (lW + lAM + lX > (long) 300)
			{
				lX = (long) 300 - lW - lAM;
			}
			
			long lY = nsetLong("mFWI01_0670", lX);
			
			long lZ = setLong("mFWI01_0570", getLong("mF1040_TEI"));
			
			long laa = setLong("mFWI01_0575", getLong("mF1040_SEI"));
			long lAY = setLong("mFWI01_0580", System.Math.Min((long) 16000, System.Math.Min(lZ, laa)));
			
			long lAZ = setLong("mFWI01_0450", lAY * 0.03);
			
			long lba = setLong("mFWI01_0430", lW + lAM + lY + lAZ);
			
			long lbb = nsetLong("mFWI01_0435", lV - lba);
			
			long lbc = getLong("mFWI01_0470");
			
			// Seven other-tax lines are summed, then added to the net tax and 0470. The result is
			// also written to 0850, which WisconsinScheduleOs writes as well, so the later run
			// decides its value.
			long lbd = setLong("mFWI01_0880", getLongTotal("mFWI01_", "0475,0460,0815,0835,0865,0870,0875"));
			
			long lbe = setLong("mFWI01_0490", lbb + lbc + lbd);
			
			long lbf = setLong("mFWI01_0850", lbe);
			
			long lbg = setLong("mFWI01_0495", getStateWithholding("WI"));
			
			// Both opposite differences are computed, so at most one of them is positive.
			long lbh = nsetLong("mFWI01_0545", lbg - lbf);
			
			long lbi = nsetLong("mFWI01_0550", lbf - lbg);
		}
	}
}
