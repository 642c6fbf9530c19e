/*
 * Multiplies mFWL51_0012 by 100 to get a credit. When fFNC40_0375 is positive, the credit is
 * scaled by it but never raised above the unscaled amount. PNC400PART3 is set when the result is
 * positive.
 */
using System;
using java.io;
using com.ms.vjsharp;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {

public class ccrpart3:TaxCalculation {
	
	public override void  docalc()
	{
		addTitle("North Carolina D-400TC Part 3");
		
		setBoolean("rbFNC400PART3", true);
		
		long mFNC40_0630 = setLong("mFNC40_0630", getLong("mFWL51_0012") * 100);
		long mFNC40_0745x = 0;
		long mFNC40_0635x = 0;
		if (getDouble("fFNC40_0375") > 0)
		{
			mFNC40_0745x = nsetLong("mFNC40_0745", java.lang.Math.min((double) mFNC40_0630, mFNC40_0630 * getDouble("fFNC40_0375")));
			mFNC40_0635x = setLong("mFNC40_0635", mFNC40_0745x);
		}
		else
		{
			mFNC40_0745x = nsetLong("mFNC40_0745", 0);
			// With no positive factor, the full unscaled amount is used.
			mFNC40_0635x = setLong("mFNC40_0635", mFNC40_0630);
		}
		setBoolean("PNC400PART3", mFNC40_0635x > 0);
	}
}

}
