/*
 * Works out the deductible traditional IRA contribution for the taxpayer and, on a joint return,
 * the spouse. It sums the two amounts into mF1040_0626. An income limit is chosen by filing status
 * and the rbFWL25 checkboxes. Income under a limit (l5m63 < y, or on a joint return l5m63bb < z)
 * gets a reduced cap from the gap. Income at or above every limit gets a cap of zero. When neither
 * box 0012 nor, on a joint return, box 0016 is set, the full 4000 or 5000 cap applies. Each
 * deduction is the smallest of its cap, la27 and the contribution entered.
 */
namespace Dalraren.Form1040A {
using System;

using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040AIraDeductionWorksheet25 : TaxCalculation {
public override void docalc() {
	addTitle("Form 1040A Line 17 IRA Deduction Worksheet");

	setBoolean("rbFWL25", true);

	bool marriedJoint = getBoolean("rbF1040_FS2");
	long y;
	long z;
	long y100;
	long z100;

	if (B("rbFWL25_0012") || (marriedJoint && B("rbFWL25_0016"))) {
		// && binds tighter than ||, so FS3 falls in this first group only together with FS3L.
		if (B("rbF1040_FS1") || B("rbF1040_FS4") || B("rbF1040_FS3") && B("rbF1040_FS3L")) {
			y = 62000;
			z = 0;
		}
		else if (B("rbF1040_FS5")) {
			y = 103000;
			z = 0;
		}
		else if (B("rbF1040_FS3")) {
			y = 10000;
			z = 0;
		}
		else {
			// This branch covers FS2 and any case where no status flag matched. The taxpayer and
			// spouse limits are picked by separate checkboxes.
			if (B("rbFWL25_0012")) {
				y = 103000;
			}
			else {
				y = 166000;
			}

			if (B("rbFWL25_0018")) {
				z = 166000;
			}
			else {
				z = 103000;
			}
		}

		y = setLong("mFWL25_0020", y);
		z = setLong("mFWL25_0022", z);

		long l5 = setLong("mFWL25_0030", getLong("mF1040_0600"));
		long l690a = setLong("mFWL25_0040", getLong("mF1040_0623"));
		long l5m63 = setLong("mFWL25_0050", l5 - l690a);
		// On a joint return both people are measured against the same income figure. Otherwise the
		// spouse figure is zero.
		long l5m63bb = setLong("mFWL25_0052", (!marriedJoint ? 0 : l5 - l690a));

		if (l5m63 < y || (marriedJoint && l5m63bb < z)) {
			setBoolean("rbFWL25_0062", false);
			setBoolean("rbFWL25_0064", true);

			long y_ = nsetLong("mFWL25_0060", y - l5m63);
			long z_ = nsetLong("mFWL25_0065", !marriedJoint ? 0 : z - l5m63bb);
			y100 = !B("rbFWL25_0072") ? 4000 : 5000;
			// The reduced limit is the gap times 30%, or 35% with 0072 checked, raised to the next
			// multiple of 10. For example, a gap of 5555 gives 1666.5, then 167, then 1670,
			// capped at 4000 or 5000.
			y100 = java.lang.Math.min(y100, (long)(Utilities.doubleToInt(System.Math.Ceiling(y_ * (!B("rbFWL25_0072") ? .30 : .35) / 10)) * 10));

			// The floor applies only when there is a positive gap. For example, a gap of 500 gives
			// 150, then 15, then 150, which is raised to 200. A gap of zero or less gives 0.
			if (y100 < 200) y100 = y_ > 0 ? 200 : 0;

			z100 = !marriedJoint
				? 0
				: (!B("rbFWL25_0074") ? 4000 : 5000);
			if (marriedJoint) {
				z100 = java.lang.Math.min(z100, (long)(Utilities.doubleToInt(System.Math.Ceiling(z_ * (!B("rbFWL25_0074") ? .30 : .35) / 10)) * 10));
				if (z100 < 200) z100 = z_ > 0 ? 200 : 0;
			}
		}
		else {
			// At or above every limit, both caps are zero, so nothing is deductible.
			setBoolean("rbFWL25_0062", true);
			setBoolean("rbFWL25_0064", false);
			long l6xxx = setLong("mFWL25_0060", 0);
			long l6yyy = setLong("mFWL25_0062", 0);
			y100 = setLong("mFWL25_0070", 0);
			z100 = setLong("mFWL25_0072", 0);
		}
	}
	else {
		y = setLong("mFWL25_0020", 0);
		z = setLong("mFWL25_0022", 0);

		long l5 = setLong("mFWL25_0030", 0);
		long l690a = setLong("mFWL25_0040", 0);
		long l5m63 = setLong("mFWL25_0050", 0);
		long l5m63_bb = setLong("mFWL25_0052", 0);

		long l6xxx = setLong("mFWL25_0060", 0);
		long l6yyy = setLong("mFWL25_0062", 0);

		y100 = setLong("mFWL25_0070", (!B("rbFWL25_0072") ? 4000 : 5000));
		z100 = setLong("mFWL25_0072", (!marriedJoint ? 0 : (!B("rbFWL25_0074") ? 4000 : 5000)));
	}

	// la27 is shared, so it bounds the taxpayer's and the spouse's deductions alike.
	long la27 = setLong("mFWL25_0080", (getLong("mF1040_EI") - getLong("mF1040_0640") - getLong("mF1040_0650")));
	long l7 = getLong("mFWL25_0090");
	long l7b = getLong("mFWL25_0092");
	// For example, a cap of 4000, la27 of 3000 and a contribution of 5000 give 3000. Since 3000 <
	// 5000, rbF8606 is then set.
	long l9 = setLong("mFWL25_0100", java.lang.Math.min(y100, java.lang.Math.min(la27, l7)));
	long l11 = setLong("mFWL25_0120", java.lang.Math.min(z100, java.lang.Math.min(la27, l7b)));

	// These flags are only ever set to true here. A later run with a fully deductible amount
	// leaves an earlier true value as it was.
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
}
}
}
