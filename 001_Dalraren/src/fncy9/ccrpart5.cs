/*
 * Computes 5% of a capped amount and that value's share under fFNC40_0375. PNC400PART5 is set from
 * the unscaled 5% value.
 */
using System;
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {

public class ccrpart5 : TaxCalculation {
	public override void  docalc()
	{
		addTitle("North Carolina D-400TC Part 5");
		
		setBoolean("rbFNC400PART5", true);
		
		long mFNC40_0310F30L2 = setLong("mFNC40_0310F30L2", getLong("mFWL64A_0025"));
		long mFNC40_0820;
		// The cap depends on whether mFWL64A_0025 is 0, 1, 2 or anything else, and the lower of
		// the cap and mF1040_1180 is taken. For example, 1 and 2000 give 2000, so mFNC40_0825 is
		// 100.
		mFNC40_0820 = setLong("mFNC40_0820", java.lang.Math.min((long) ((mFNC40_0310F30L2 != 0) ? ((mFNC40_0310F30L2 != 1) ? ((mFNC40_0310F30L2 != 2) ? 5657:5028):3043):457), getLong("mF1040_1180")));
		
		long mFNC40_0825 = setLong("mFNC40_0825", mFNC40_0820 * 0.05);
		
		long mFNC40_0830 = setLong("mFNC40_0830", getDouble("fFNC40_0375") * mFNC40_0825);
		
		setBoolean("PNC400PART5", mFNC40_0825 > 0);
	}
}

}
