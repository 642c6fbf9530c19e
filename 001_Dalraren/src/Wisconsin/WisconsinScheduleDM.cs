/*
 * Computes a capped amount. The sum of 0340 and 0360 is limited by 200000 less the value in 9000,
 * and the result goes to mFWICR_0220 and sets PWIDM when positive.
 */
using System;

namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleDM : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule DM");
			setBoolean("rbFWISCHDM", true);
			
			long mFWIDM_0321 = setLong("mFWIDM_0320", getLongTotal("mFWIDM_", "0100,0120,0140,0160,0180,0200,0220,0240,0260,0280,0300"));
			long mFWIDM_0341 = getLong("mFWIDM_0340");
			long mFWIDM_0361 = getLong("mFWIDM_0360");
			long mFWIDM_0381 = setLong("mFWIDM_0380", mFWIDM_0341 + mFWIDM_0361);
			long mFWIDM_03921 = 200000;
			long mFWIDM_0391 = getLong("mFWIDM_9000");
			long mFWIDM_0401 = nsetLong("mFWIDM_9010", mFWIDM_03921 - mFWIDM_0391);
			// For example, 0380 = 30000 with 9000 = 180000 leaves room of 20000, so 0400 = 20000.
			long mFWIDM_0411 = setLong("mFWIDM_0400", System.Math.Min(mFWIDM_0381, mFWIDM_0401));
			long temp_05201 = setLong("mFWICR_0220", mFWIDM_0411);
			setBoolean("PWIDM", mFWIDM_0411 > 0);
		}
		public WisconsinScheduleDM()
		{
		}
	}
}
