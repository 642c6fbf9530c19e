/*
 * Totals the credits. It adds the part 1 to 3 results whose flags are set, a computed 7% amount
 * and several entered amounts. The total is limited by mFNC40_0845; then, after mFNC40_0805 is
 * added, it is limited by mFNC40_0410. The result goes to mFNC40_0415, and PNC400PART4 records
 * whether it is positive, which NorthCarolinaStateTaxes uses to list the credit pages. This method
 * reads values and flags that ccrpart1 to ccrpart3 set, so those should run first.
 */
using System;
using java.io;
using com.ms.vjsharp;
using com.ms.vjsharp.util;
using java.lang;
using java.applet;
using Dalraren.@base;

namespace Dalraren.fncy9 {

public class ccrpart4 : TaxCalculation {
	public override void  docalc()
	{
		addTitle("North Carolina D-400TC Part 4");
		
		setBoolean("rbFNC400PART4", true);
		
		// A part whose flag is not set adds 0, even if its field holds a value.
		long mFNC40_0585 = setLong("mFNC40_0585", (!B("PNC400PART1") ? 0:getLong("mFNC40_0690")) + (!B("PNC400PART2") ? 0:getLong("mFNC40_0580")) + (!B("PNC400PART3") ? 0:getLong("mFNC40_0635")));
		long mFNC40_0600 = getLong("mFNC40_0600");
		
		long mFNC40_0750x = 0;
		long mFNC40_0750x1 = 0;
		long mFNC40_0750x2 = 0;
		
		long mFNC40_0750z = mFNC40_0750x1;
		long mFNC40_0750x5 = mFNC40_0750x2;
		long mFNC40_0750x6 = mFNC40_0750x;
		
		long Amt1 = mFNC40_0600;
		// Amt2 is 2% of mF1040_0770, rounded and never negative; for example, 100000 gives 2000.
		long Amt2 = Utilities.doubleToLong(getLong("mF1040_0770") * 0.02 + 0.5);
		if(Amt2 < 0) Amt2 = 0;
		long Amt3 = Amt1 - Amt2;
		// Only the part of mFNC40_0600 above Amt2 earns 7%: 5000 - 2000 = 3000 gives 210, and a
		// factor of 0.5 gives min(210, 105.5) before conversion. When Amt3 is not positive,
		// mFNC40_0750z keeps its initial 0.
		if(Amt3 > 0)
		{
			mFNC40_0750x6 = Utilities.doubleToLong(Amt3 * 0.07 + 0.5);
			if (getDouble("fFNC40_0375") > 0)
			{
				mFNC40_0750x5 = Utilities.doubleToLong(java.lang.Math.min((double) mFNC40_0750x6, mFNC40_0750x6 * getDouble("fFNC40_0375") + 0.5));
				mFNC40_0750z = mFNC40_0750x5;
			}
			else
			{
				mFNC40_0750z = mFNC40_0750x6;
			}
		}
		long mFNC40_0750 = setLong("mFNC40_0750", mFNC40_0750z);
		
		long mFNC40_0595 = getLong("mFNC40_0595");
		
		long mFNC40_0590 = getLong("mFNC40_0590");
		
		long mFNC40_0605 = getLong("mFNC40_0605");
		
		long mFNC40_0610 = getLong("mFNC40_0610");
		
		long mFNC40_0615 = getLong("mFNC40_0615");
		
		long mFNC40_0740 = getLong("mFNC40_0740");
		
		long mFNC40_0770 = getLong("mFNC40_0770");
		
		long mFNC40_0775 = getLong("mFNC40_0775");
		
		long mFNC40_0780 = getLong("mFNC40_0780");

		// Both values are stored as 0 and added into the total below.
		long mFNC40_0435 = setLong("mFNC40_0435", 0);
		
		long mFNC40_0760 = setLong("mFNC40_0760", 0);

        long mFNC40_0785 = setLong("mFNC40_0785", mFNC40_0585 + mFNC40_0750 + mFNC40_0595 + mFNC40_0590 + mFNC40_0605 + mFNC40_0610 + mFNC40_0615 + mFNC40_0740 + mFNC40_0770 + mFNC40_0775 + mFNC40_0780 + mFNC40_0435 + mFNC40_0760);
		
		long mFNC40_0845 = getLong("mFNC40_0845");
		long mFNC40_0790 = setLong("mFNC40_0790", mFNC40_0845);
		
		long mFNC40_0795 = setLong("mFNC40_0795", java.lang.Math.min(mFNC40_0785, mFNC40_0790));
		
		long mFNC40_0805 = getLong("mFNC40_0805");
		
		long mFNC40_0410 = getLong("mFNC40_0410");
		
		// For example, a total of 900 capped by mFNC40_0845 at 700, plus mFNC40_0805 at 100, gives
		// 800, which is then limited by mFNC40_0410.
		long mFNC40_0810 = setLong("mFNC40_0810", java.lang.Math.min(mFNC40_0410, mFNC40_0795 + mFNC40_0805));
		
		long mFNC40_0415 = setLong("mFNC40_0415", mFNC40_0810);
		
		setBoolean("PNC400PART4", mFNC40_0415 > 0);
	}
}

}
