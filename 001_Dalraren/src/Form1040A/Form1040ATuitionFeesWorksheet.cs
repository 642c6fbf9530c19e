/*
 * Works out the tuition and fees deduction and stores it in mF1040_0630. It uses income from
 * mF1040_0600 less the sum of mF1040_0623, 0626 and 0628, so it depends on values stored by the
 * IRA and student loan worksheets.
 */
namespace Dalraren.Form1040A {
using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040ATuitionFeesWorksheet : TaxCalculation {
public override void docalc() {
	addTitle("Tuition and Fees Deduction Worksheet - Line 19");
	long l43 = setLong("mFWL27_0010", getLong("mF1040_0600"));
	long l46sum = setLong("mFWL27_0020", getLong("mF1040_0623") + getLong("mF1040_0626") + getLong("mF1040_0628"));
	long l43m6sum = setLong("mFWL27_0030", l43 - l46sum);

	long mwl27_0040;
	long wm8;
	// Above 80000 (160000 for FS2) the deduction is zero and the expense amount is read but not
	// used.
	if (l43m6sum > (!B("rbF1040_FS2") ? 80000 : 160000)) {

		mwl27_0040 = getLong("mFWL27_0040");
		wm8 = setLong("mF1040_0630", 0);

	}
	else {
		mwl27_0040 = getLong("mFWL27_0040");
		wm8 = 0;

		// This tier test uses l43m6sum (line 3), the line 3 difference. Above 65000, or 130000
		// with FS2, the cap is 2000. Otherwise it is 4000.
		if (l43m6sum > (!B("rbF1040_FS2") ? 65000 : 130000)) {
			setBoolean("rbFWL27_0050", true);
			setBoolean("rbFWL27_0060", false);

			// For example, a single filer at 70000 with 3500 of expenses gets 2000.
			wm8 = setLong("mF1040_0630", java.lang.Math.min(mwl27_0040, 2000));
		}
		else {
			setBoolean("rbFWL27_0050", false);
			setBoolean("rbFWL27_0060", true);

			wm8 = setLong("mF1040_0630", java.lang.Math.min(mwl27_0040, 4000));
		}
	}

	addMsg("1.", (float)l43);
	addMsg("2.", (float)l46sum);
	addMsg("3.", (float)l43m6sum);
	addMsg("4. Tuition and fees deduction", (float)wm8);

}
}
}
