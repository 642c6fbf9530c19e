/*
 * Computes a credit from two amounts at rates chosen by the income mF1040_0770 and the filing
 * flags. The credit is scaled by fFNC40_0375 when that factor is positive. PNC400PART2 is set when
 * the result is positive.
 */
using System;
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {

public class ccrpart2 : TaxCalculation {
	public override void  docalc()
	{
		addTitle("North Carolina D-400TC Part 2");
		
		setBoolean("rbFNC400PART2", true);
		
		// The base amount mFSCH2_0230 is taken only when PSCH2 or P2441 is set; otherwise it is 0.
		long mFNC40_0550 = setLong("mFNC40_0550", (!B("PSCH2") && !B("P2441"))?0:getLong("mFSCH2_0230"));
		long mFNC40_0560 = getLong("mFNC40_0560");
		double fpct1 = 0.0;
		double fpct2 = 0.0;
		long mF1040_0770x = getLong("mF1040_0770");
		// Flags are tested in the order FS1, FS3, FS4, then any other case. First-tier limits are
		// 15000, 12500, 20000 and 25000; second-tier limits are 24000, 20000, 32000 and 40000. FS1
		// with 18000 therefore gets 11.5% and 8%.
		if (mF1040_0770x <= (!B("rbF1040_FS1") ? (!B("rbF1040_FS3") ? (!B("rbF1040_FS4") ? 25000:20000):12500):15000))
		{
			fpct1 = 0.13;
			fpct2 = 0.09;
		}
		else
		{
			if (mF1040_0770x <= (!B("rbF1040_FS1") ? (!B("rbF1040_FS3") ? (!B("rbF1040_FS4") ? 40000:32000):20000):24000))
			{
				fpct1 = 0.115;
				fpct2 = 0.08;
			}
			else
			{
				fpct1 = 0.10;
				fpct2 = 0.07;
			}
		}
		long mFNC40_0565 = setLong("mFNC40_0565", mFNC40_0560 * fpct1);
		long mFNC40_0570 = setLong("mFNC40_0570", mFNC40_0550 - mFNC40_0560);
		long mFNC40_0575 = setLong("mFNC40_0575", mFNC40_0570 * fpct2);
		// For example, mFNC40_0560 at 2000 and mFNC40_0550 at 3000, taxed at 11.5% and 8%, give
		// 230 + 80 = 310.
		long mFNC40_0545 = setLong("mFNC40_0545", mFNC40_0565 + mFNC40_0575);
		
		long mFNC40_0580;
		long mFNC40_0555;
		if (getDouble("fFNC40_0375") > 0)
		{
			// The min keeps the scaled value no higher than the unscaled one, so a factor above 1
			// has no effect.
			mFNC40_0555 = setLong("mFNC40_0555", java.lang.Math.min((double) mFNC40_0545, mFNC40_0545 * getDouble("fFNC40_0375")));
			mFNC40_0580 = setLong("mFNC40_0580", mFNC40_0555);
		}
		else
		{
			mFNC40_0555 = setLong("mFNC40_0555", 0);
			mFNC40_0580 = setLong("mFNC40_0580", mFNC40_0545);
		}
		setBoolean("PNC400PART2", mFNC40_0580 > 0);
	}
}

}
