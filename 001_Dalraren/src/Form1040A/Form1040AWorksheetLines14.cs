/*
 * Works out the taxable part of the benefit amount in mF1040_0553 and stores it in mF1040_0557.
 * Half the benefits, plus the summed income lines and mF1040_0385, is compared with the
 * adjustments total. When the adjustments are at least as large, every line is zero. FS3 with FS3L
 * takes 85% of the excess at once. Other statuses subtract a base of 25000 (32000 for FS2).
 * Anything above the base is split at a second threshold of 9000 (12000 for FS2): half the first
 * slice (at most half the benefits) plus 85% of the rest. The result is capped at 85% of the
 * benefits.
 */
namespace Dalraren.Form1040A {
using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040AWorksheetLines14 : TaxCalculation {
	public override void docalc() {
		addTitle("Form 1040A Worksheet Lines 14a and 14b");
		long mf1040_0553 = setLong("mFWL20_0010", getLong("mF1040_0553"));
		long bl = setLong("mFWL20_0020", mf1040_0553 / 2);
		long mf1040_0375 = setLong("mFWL20_0030", (getLong("mF1040_0375") + getLong("mF1040_0380") + getLong("mF1040_0394") + getLong("mF1040_0450") + getLong("mF1040_0480") + getLong("mF1040_0495") + getLong("mF1040_0552")));
		long mf1040_0385 = setLong("mFWL20_0040", getLong("mF1040_0385"));
		long cm2pl5 = setLong("mFWL20_0050", bl + mf1040_0375 + mf1040_0385);
		long mf1040_0623 = setLong("mFWL20_0060", (getLong("mF1040_0623") + getLong("mF1040_0626") + getLong("mF1040_0632")));
		long c6mcm3;
		long lfund;
		long cm2ml7;
		long lund10;
		long cm10ml9;
		long lt910;
		long lt910m2;
		long lt3or13;
		long cm10m85;
		long l14plL15;
		long mfwl20_0170;
		long _l16L17;
		if (mf1040_0623 < cm2pl5) {
			setBoolean("rbFWL20_0072", false);
			setBoolean("rbFWL20_0074", true);
			c6mcm3 = setLong("mFWL20_0070", cm2pl5 - mf1040_0623);
			// FS3 together with FS3L skips both thresholds. For example, an excess of 10000 with
			// 20000 of benefits gives min(8500, 17000) = 8500.
			if (B("rbF1040_FS3") && B("rbF1040_FS3L")) {
				setBoolean("rbFWL20_0092", false);
				setBoolean("rbFWL20_0094", false);
				lfund = setLong("mFWL20_0080", 0);
				cm2ml7 = setLong("mFWL20_0090", 0);
				lund10 = setLong("mFWL20_0100", 0);
				cm10ml9 = setLong("mFWL20_0110", 0);
				lt910 = setLong("mFWL20_0120", 0);
				lt910m2 = setLong("mFWL20_0130", 0);
				lt3or13 = setLong("mFWL20_0140", 0);
				cm10m85 = setLong("mFWL20_0150", 0);
				l14plL15 = setLong("mFWL20_0160", c6mcm3 * .85);
				mfwl20_0170 = setLong("mFWL20_0170", mf1040_0553 * .85);
			}
			else {
				lfund = 25000;
				if (B("rbF1040_FS2"))
					lfund = 32000;
				setLong("mFWL20_0080", lfund);
				if (lfund < c6mcm3) {
					setBoolean("rbFWL20_0092", false);
					setBoolean("rbFWL20_0094", true);
					cm2ml7 = setLong("mFWL20_0090", c6mcm3 - lfund);
					// For example, a single filer with 20000 of benefits and 30000 of other income
					// has 40000, which is 15000 over the base. 9000 of that becomes 4500, and 6000
					// × .85 = 5100 is added, giving 9600, under the 17000 cap.
					lund10 = 9000;
					if (B("rbF1040_FS2"))
						lund10 = 12000;
					lund10 = setLong("mFWL20_0100", lund10);
					// This gives the part of the excess above the second threshold. The min below
					// gives the part up to it.
					cm10ml9 = nsetLong("mFWL20_0110", cm2ml7 - lund10);
					lt910 = setLong("mFWL20_0120", java.lang.Math.min(cm2ml7, lund10));
					lt910m2 = setLong("mFWL20_0130", lt910 / 2);
					lt3or13 = setLong("mFWL20_0140", java.lang.Math.min(bl, lt910m2));
					cm10m85 = setLong("mFWL20_0150", cm10ml9 * .85);
					l14plL15 = setLong("mFWL20_0160", lt3or13 + cm10m85);
					mfwl20_0170 = setLong("mFWL20_0170", mf1040_0553 * .85);
				}
				else {
					setBoolean("rbFWL20_0092", true);
					setBoolean("rbFWL20_0094", false);
					cm2ml7 = setLong("mFWL20_0090", 0);
					lund10 = setLong("mFWL20_0100", 0);
					cm10ml9 = setLong("mFWL20_0110", 0);
					lt910 = setLong("mFWL20_0120", 0);
					lt910m2 = setLong("mFWL20_0130", 0);
					lt3or13 = setLong("mFWL20_0140", 0);
					cm10m85 = setLong("mFWL20_0150", 0);
					l14plL15 = setLong("mFWL20_0160", 0);
					mfwl20_0170 = setLong("mFWL20_0170", 0);
					_l16L17 = setLong("mFWL20_0180", 0);
					// Only FS3 without FS3L sets the "D" marker, and only when the excess stays at
					// or under the base.
					if (B("rbF1040_FS3") && !B("rbF1040_FS3L"))
						setString("chF1040_0555", "D");
				}
			}
			// This runs after both inner branches. In the branch at or under the base both inputs
			// are zero, so the 0 stored earlier is kept.
			_l16L17 = setLong("mFWL20_0180", java.lang.Math.min(l14plL15, mfwl20_0170));
		}
		else {
			setBoolean("rbFWL20_0072", true);
			setBoolean("rbFWL20_0074", false);
			setBoolean("rbFWL20_0092", true);
			setBoolean("rbFWL20_0094", false);
			c6mcm3 = setLong("mFWL20_0070", 0);
			lfund = setLong("mFWL20_0080", 0);
			cm2ml7 = setLong("mFWL20_0090", 0);
			lund10 = setLong("mFWL20_0100", 0);
			cm10ml9 = setLong("mFWL20_0110", 0);
			lt910 = setLong("mFWL20_0120", 0);
			lt910m2 = setLong("mFWL20_0130", 0);
			lt3or13 = setLong("mFWL20_0140", 0);
			cm10m85 = setLong("mFWL20_0150", 0);
			l14plL15 = setLong("mFWL20_0160", 0);
			mfwl20_0170 = setLong("mFWL20_0170", 0);
			_l16L17 = setLong("mFWL20_0180", 0);
		}
		setLong("mF1040_0557", _l16L17);

		addMsg("1.", (float)mf1040_0553);
		addMsg("2.", (float)bl);
		addMsg("3.", (float)mf1040_0375);
		addMsg("4.", (float)mf1040_0385);
		addMsg("5.", (float)cm2pl5);
		addMsg("6.", (float)mf1040_0623);
		addMsg("7.", (float)c6mcm3);
		addMsg("8.", (float)lfund);
		addMsg("9.", (float)cm2ml7);
		addMsg("10.", (float)lund10);
		addMsg("11.", (float)cm10ml9);
		addMsg("12.", (float)lt910);
		addMsg("13.", (float)lt910m2);
		addMsg("14.", (float)lt3or13);
		addMsg("15.", (float)cm10m85);
		addMsg("16.", (float)l14plL15);
		addMsg("17.", (float)mfwl20_0170);
		addMsg("18. Taxable Social Security", (float)_l16L17);
	}
}
}
