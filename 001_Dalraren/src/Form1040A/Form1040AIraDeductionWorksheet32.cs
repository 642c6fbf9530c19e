/*
 * Works out the deductible traditional IRA contribution with the same steps as the other IRA
 * worksheet. It uses rbFWL32 and mFWL32 keys and different numbers. The limits are 65000, 109000,
 * 10000, 105000 and 176000, the reduction rates are 40% or 45%, and the caps are 5000 or 6000.
 * la27 comes from a different set of form lines. This worksheet also writes mF1040_0626 and sets
 * rbF8606 and rbF8606S, so the results of whichever of the two worksheets runs later are the ones
 * left in those fields.
 */
namespace Dalraren.Form1040A {
using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040AIraDeductionWorksheet32 : TaxCalculation {
public override void docalc() {
	addTitle("Form 1040A Line 17 IRA Deduction Worksheet");

	setBoolean("rbFWL32", true);

	bool marriedJoint = getBoolean("rbF1040_FS2");
	long y;
	long z;
	long y100;
	long z100;

	if (B("rbFWL32_0012") || (marriedJoint && B("rbFWL32_0016"))) {
		// Because && binds tighter than ||, FS3 joins FS1 and FS4 only when FS3L is also set. FS3
		// alone falls to the 10000 limit below.
		if (B("rbF1040_FS1") || B("rbF1040_FS4") || B("rbF1040_FS3") && B("rbF1040_FS3L")) {
			y = 65000;
			z = 0;
		}
		else if (B("rbF1040_FS5")) {
			y = 109000;
			z = 0;
		}
		else if (B("rbF1040_FS3")) {
			y = 10000;
			z = 0;
		}
		else {
			// For FS2, the taxpayer limit is 105000 when 0012 is checked and 176000 otherwise; the
			// spouse limit is 176000 when 0018 is checked and 105000 otherwise.
			if (B("rbFWL32_0012")) {
				y = 105000;
			}
			else {
				y = 176000;
			}

			if (B("rbFWL32_0018")) {
				z = 176000;
			}
			else {
				z = 105000;
			}
		}

		y = setLong("mFWL32_0020", y);
		z = setLong("mFWL32_0022", z);

		long l5 = setLong("mFWL32_0030", getLong("mF1040_0600"));
		long l690a = setLong("mFWL32_0040", getLong("mF1040_0623"));
		long l5m63 = setLong("mFWL32_0050", l5 - l690a);
		// On a joint return the spouse is measured against the same income difference as the
		// taxpayer.
		long l5m63bb = setLong("mFWL32_0052", (!marriedJoint ? 0 : l5 - l690a));

		// A reduced cap is figured if either person is under their limit. The person who is not
		// under a limit still ends up with a cap of zero, because their gap is checked separately
		// below.
		if (l5m63 < y || (marriedJoint && l5m63bb < z)) {
			setBoolean("rbFWL32_0062", false);
			setBoolean("rbFWL32_0064", true);

			long y_ = nsetLong("mFWL32_0060", y - l5m63);
			long z_ = nsetLong("mFWL32_0065", !marriedJoint ? 0 : z - l5m63bb);
			y100 = !B("rbFWL32_0072") ? 5000 : 6000;
			// Here the reduction uses 40%, or 45% with 0072 checked, raised to the next multiple of
			// 10 and capped at 5000 or 6000. For example, a gap of 5555 gives 2222, then 222.2,
			// then 2230.
			y100 = java.lang.Math.min(y100, (long)(Utilities.doubleToInt(System.Math.Ceiling(y_ * (!B("rbFWL32_0072") ? .40 : .45) / 10)) * 10));
			// Unlike the other IRA worksheet, this branch tests the gap itself, not the capped
			// result. For example, a gap of 300 gives 120, then 12, then 120, which is raised to
			// 200.
			if (y_ <= 0) y100 = 0;
			else if (y100 < 200) y100 = 200;

			z100 = !marriedJoint
				? 0
				: (!B("rbFWL32_0074") ? 5000 : 6000);
			if (marriedJoint) {
				z100 = java.lang.Math.min(z100, (long)(Utilities.doubleToInt(System.Math.Ceiling(z_ * (!B("rbFWL32_0074") ? .40 : .45) / 10)) * 10));
				if (z_ <= 0) z100 = 0;
				else if (z100 < 200) z100 = 200;
			}
		}
		else {
			// Income at or above every limit leaves both caps at zero.
			setBoolean("rbFWL32_0062", true);
			setBoolean("rbFWL32_0064", false);
			long l6xxx = setLong("mFWL32_0060", 0);
			long l6yyy = setLong("mFWL32_0062", 0);
			y100 = setLong("mFWL32_0070", 0);
			z100 = setLong("mFWL32_0072", 0);
		}
	}
	else {
		// With neither coverage box set, no income test is run and the full cap applies.
		y = setLong("mFWL32_0020", 0);
		z = setLong("mFWL32_0022", 0);

		long l5 = setLong("mFWL32_0030", 0);
		long l690a = setLong("mFWL32_0040", 0);
		long l5m63 = setLong("mFWL32_0050", 0);
		long l5m63_bb = setLong("mFWL32_0052", 0);

		long l6xxx = setLong("mFWL32_0060", 0);
		long l6yyy = setLong("mFWL32_0062", 0);

		y100 = setLong("mFWL32_0070", (!B("rbFWL32_0072") ? 5000 : 6000));
		z100 = setLong("mFWL32_0072", (!marriedJoint ? 0 : (!B("rbFWL32_0074") ? 5000 : 6000)));
	}

	// Earned income here is mF1040_0375 plus the two 1185 amounts, and it bounds both people's
	// deductions.
	long la27 = setLong("mFWL32_0080", getLong("mF1040_0375") + getLong("mF1040_1185T") + getLong("mF1040_1185S"));
	long l7 = getLong("mFWL32_0090");
	long l7b = getLong("mFWL32_0092");
	// Each deduction is the smallest of its cap, la27 and the entered contribution. A deduction
	// below the contribution sets the matching flag.
	long l9 = setLong("mFWL32_0100", java.lang.Math.min(y100, java.lang.Math.min(la27, l7)));
	long l11 = setLong("mFWL32_0120", java.lang.Math.min(z100, java.lang.Math.min(la27, l7b)));

	if (l9 < l7)
		setBoolean("rbF8606", true);
	if (l11 < l7b)
		setBoolean("rbF8606S", true);

	setLong("mF1040_0626", l9 + l11);


	addMsg("9a. Traditional IRA Contributions made by taxpayer", (float)l7);
	if (marriedJoint) {
		addMsg("9b. Traditional IRA Contributions made by spouse", (float)l7b);
	}
	addMsg("10a. Amount of contribution that is deductible", (float)l9);
	if (marriedJoint) {
		addMsg("10b. Amount of contribution that is deductible", (float)l11);
	}
}}
}
