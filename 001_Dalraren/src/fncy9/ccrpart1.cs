/*
 * Computes a credit limited by a share of mFNC40_0410. The share is the ratio mFNC40_0665 /
 * mFNC40_0660, and the result is capped by mFNC40_0685. PNC400PART1 is set when the result is
 * positive; ccrpart4 checks this flag before adding the value in.
 */
using System;
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {

public class ccrpart1 : TaxCalculation {
	public override void  docalc()
	{
		addTitle("North Carolina D-400TC Part 1");
		
		setBoolean("rbFNC400PART1", true);
		
		long mFNC40_0660 = getLong("mFNC40_0660");
		long mFNC40_0665 = getLong("mFNC40_0665");
		long mFNC40_0670;
		double fFNC40_0670;
		if (mFNC40_0665 != 0 && mFNC40_0660 != 0)
		{
			// The ratio is computed only when both the numerator and the denominator
			// are non-zero.
			fFNC40_0670 = setDouble("fFNC40_0670", (double) mFNC40_0665 / (double) mFNC40_0660);
		}
		else
		{
			fFNC40_0670 = setDouble("fFNC40_0670", 0);
		}
		// The ratio is also stored as a whole number of ten-thousandths, so 0.4567 becomes 4567.
		mFNC40_0670 = setLong("mFNC40_0670", (double) fFNC40_0670 * 10000);
		
		long mFNC40_0675;
		if (fFNC40_0670 == 0)
		{
			mFNC40_0675 = setLong("mFNC40_0675", 0);
		}
		else
		{
			mFNC40_0675 = setLong("mFNC40_0675", getLong("mFNC40_0410"));
		}
		// For example, a ratio of 30000 / 60000 = 0.5 with mFNC40_0410 at 2000 gives 1000. A cap
		// of 800 in mFNC40_0685 then makes mFNC40_0690 800.
		long mFNC40_0680 = setLong("mFNC40_0680", (double) fFNC40_0670 * mFNC40_0675);
		long mFNC40_0685 = getLong("mFNC40_0685");
		long mFNC40_0690 = setLong("mFNC40_0690", java.lang.Math.min(mFNC40_0680, mFNC40_0685));
		setBoolean("PNC400PART1", mFNC40_0690 > 0);
		
		long mFNC40_0755 = getLong("mFNC40_0755");
	}
}

}
