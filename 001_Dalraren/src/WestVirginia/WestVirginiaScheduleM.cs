/*
 * Totals the Schedule M modifications that are held on main-return lines and posts the results
 * back to that return. Six additions are summed into both 0515 and 0355. The subtractions fall
 * into two parallel sets of alternating lines. In each set, one item is capped by a fixed 8000
 * allowance less that set's first five items, and then each set is summed. The combined
 * subtraction total goes to 0360.
 */
using System;
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleM: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("West Virginia Schedule M");
			
			setBoolean("rbFWVSCHM", true);
			
			
			long lJ = getLong("mFWV40_0485");
			
			long lK = getLong("mFWV40_0490");
			
			long lL = getLong("mFWV40_0495");
			
			long lM = getLong("mFWV40_0500");
			
			long lN = getLong("mFWV40_0505");
			
			long lO = getLong("mFWV40_0510");
			
			// The same addition total is stored on 0515 and copied to 0355.
			long lV = setLong("mFWV40_0515", lJ + lK + lL + lM + lN + lO);
			
			setLong("mFWV40_0355", lV);
			
			long lP = getLong("mFWV40_0520");
			
			long lQ = getLong("mFWV40_0525");
			
			long lR = getLong("mFWV40_0530");
			
			long lS = getLong("mFWV40_0535");
			
			long lT = getLong("mFWV40_0540");
			
			long lU = getLong("mFWV40_0545");
			
			long lV2 = getLong("mFWV40_0550");
			
			long lW = getLong("mFWV40_0555");
			
			long lX = getLong("mFWV40_0560");
			
			long lY = getLong("mFWV40_0565");
			
			long lZ = getLong("mFWV40_0570");
			
			long laa = getLong("mFWV40_0575");
			
			long lab = getLong("mFWV40_0580");
			
			long lac = getLong("mFWV40_0585");
			
			long lad = getLong("mFWV40_0590");
			
			long lae = getLong("mFWV40_0595");
			
			long laf = getLong("mFWV40_0600");
			
			long lag = getLong("mFWV40_0605");
			
			long lah = getLong("mFWV40_0610");
			
			long lai = getLong("mFWV40_0615");
			
			long law = getLong("mFWV40_0620");
			
			long lax = getLong("mFWV40_0625");
			
			long laj = setLong("mFWV40_0630", (long) 8000);
			
			long lak = setLong("mFWV40_0635", (long) 8000);
			
			// The first five items of each set, for example 0520, 0530, 0540, 0550 and 0560,
			// reduce that set's 8000 allowance. Example: 3000 of such items leave 5000.
			long lal = setLong("mFWV40_0640", lP + lR + lT + lV2 + lX);
			
			long lam = setLong("mFWV40_0645", lQ + lS + lU + lW + lY);
			
			long lan = nsetLong("mFWV40_0650", laj - lal);
			
			// The second set's remaining allowance is 0 unless 0625 is nonzero.
			long lao = nsetLong("mFWV40_0655", lax != (long) 0 ? lak - lam : (long) 0);
			
			// Each capped item is the smaller of its entered amount (0620 or 0625) and the
			// remaining allowance.
			long lap = setLong("mFWV40_0660", System.Math.Min(law, lan));
			
			long laq = setLong("mFWV40_0665", System.Math.Min(lax, lao));
			
			long lar = getLong("mFWV40_0670");
			
			long las = getLong("mFWV40_0675");
			
			// Each set's sum takes its five alternating items, five more entered lines, the capped
			// item and one last entered line.
			long lat = setLong("mFWV40_0680", lP + lR + lT + lV2 + lX + lZ + lab + lad + laf + lah + lap + lar);
			
			long lau = setLong("mFWV40_0685", lQ + lS + lU + lW + lY + laa + lac + lae + lag + lai + laq + las);
			
			long lav = setLong("mFWV40_0690", lat + lau);
			
			// Schedule M prints only when the combined total is positive.
			setBoolean("PWVSCHM", lav > (long) 0);
			
			setLong("mFWV40_0360", lav);
		}
	}
}
