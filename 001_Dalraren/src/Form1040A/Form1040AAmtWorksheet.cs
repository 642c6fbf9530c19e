namespace Dalraren.Form1040A {
using System;

using Dalraren.@base;
using com.ms.vjsharp.util;

public class Form1040AAmtWorksheet : TaxCalculation {
/// <summary>
/// The AMT worksheet is filled in line order. It replaces mF1040_0860 only when the tentative
/// minimum tax is larger.
/// </summary>
public override void docalc() {
	addTitle("Form 1040A Alternative Minimum Tax Worksheet Line 28");

	long l27 = setLong("mFWAL28A_0010", getLong("mF1040_0770"));
	long l30b = setLong("mFWAL28A_0015", (!B("P8914") ? 0 : getLong("mF8914_0400")));
	long l34b = setLong("mFWAL28A_0020", (!B("PSCHL") ? 0 : getLong("mFSCHL_0240")));
	long l34c = setLong("mFWAL28A_0025", l30b + l34b);
	long l34d = nsetLong("mFWAL28A_0030", l27 - l34c);

	// Each filing status gets an exemption and a phase-out start. The defaults are 46700 and
	// 112500, FS2 or FS5 uses 70950 and 150000, and FS3 uses half of 70950 and 75000.
	long l34e = 46700;
	long l34f;
	long l34g = 112500;
	if (B("rbF1040_FS2") || B("rbF1040_FS5")) {
		l34e = 70950;
		l34g = 150000;
	}
	else if (B("rbF1040_FS3")) {
		l34e = 70950 / 2;
		l34g = 75000;
	}
	l34e = setLong("mFWAL28A_0035", l34e);
	l34f = setLong("mFWAL28A_0038", l34d - l34e);

	long l34h;
	long l34i;
	long l35j;
	long l35k;
	long l35l;
	long l35m;
	long l35n;
	long l35o;
	long l35p;
	long l35q;
	long l35r;
	long l35s;
	long l35t;
	long l35u;
	long l34v;
	long l35w;
	long l35x;
	long l35y;
	// If line 5 is zero or less, every later line is zeroed and mF1040_0860 and chF1040_0854 are
	// left unchanged.
	if (l34f <= 0) {
		l34g = setLong("mFWAL28A_0040", 0);
		l34h = setLong("mFWAL28A_0045", 0);
		l34i = setLong("mFWAL28A_0050", 0);
		l35j = setLong("mFWAL28A_0060", 0);
		l35k = setLong("mFWAL28A_0075", 0);
		l35l = setLong("mFWAL28A_0080", 0);
		l35m = setLong("mFWAL28A_0090", 0);
		l35n = setLong("mFWAL28A_0100", 0);
		l35o = setLong("mFWAL28A_0105", 0);
		l35p = setLong("mFWAL28A_0115", 0);
		l35q = setLong("mFWAL28A_0120", 0);
		l35r = setLong("mFWAL28A_0195", 0);
		l35s = setLong("mFWAL28A_0205", 0);
		l35t = setLong("mFWAL28A_0225", 0);
		l35u = setLong("mFWAL28A_0240", 0);
		l34v = setLong("mFWAL28A_0270", 0);
		l35w = setLong("mFWAL28A_0280", 0);
		l35x = setLong("mFWAL28A_0290", 0);
		l35y = setLong("mFWAL28A_0300", 0);
	}
	else {
		l34g = setLong("mFWAL28A_0040", l34g);
		l34h = nsetLong("mFWAL28A_0045", l34d - l34g);
		// A quarter of the income above the phase-out start is added back. Line 9 then adds it to
		// line 5, not to line 3.
		l34i = setLong("mFWAL28A_0050", l34h * .25);

		l35j = setLong("mFWAL28A_0060", l34f + l34i);

		// The tentative tax is 26% or 28% depending on the 175000 threshold (87500 for FS3), minus
		// 3500 (1750 for FS3). For example, 200000 gives 56000 − 3500 = 52500.
		l35k = setLong("mFWAL28A_0075", (l35j >= (!B("rbF1040_FS3") ? 175000 : 87500) ? l35j * .28 : l35j * .26) - (!B("rbF1040_FS3") ? 3500 : 1750));

		// The capital-gain path runs only when rbFWAL28D is set and mFWL44_0290 is positive. The
		// result is the smaller of the regular figure and the split figure.
		if (B("rbFWAL28D") && getLong("mFWL44_0290") > 0) {
			setBoolean("rbFWAL28A_0082", false);
			setBoolean("rbFWAL28A_0084", true);
			l35l = setLong("mFWAL28A_0080", getLong("mFWL44_0040"));
			l35m = setLong("mFWAL28A_0090", java.lang.Math.min(l35j, l35l));
			l35n = setLong("mFWAL28A_0100", l35j - l35m);
			l35o = setLong("mFWAL28A_0105", (l35n >= (!B("rbF1040_FS3") ? 175000 : 87500) ? l35n * .28 : l35n * .26) - (!B("rbF1040_FS3") ? 3500 : 1750));
			// The 0% gain band limit is 65100 for FS2 or FS5, 43650 for FS4, and 32550 otherwise.
			l35p = setLong("mFWAL28A_0115", (B("rbF1040_FS2") || B("rbF1040_FS5") ? 65100 : (B("rbF1040_FS4") ? 43650 : 32550)));
			l35q = setLong("mFWAL28A_0120", getLong("mFWL44_0070"));
			l35r = nsetLong("mFWAL28A_0195", l35p - l35q);
			l35s = setLong("mFWAL28A_0205", java.lang.Math.min(l35m, l35r));
			l35t = setLong("mFWAL28A_0225", l35m - l35s);
			// Gains above that band are taxed at 15%.
			l35u = setLong("mFWAL28A_0240", l35t * .15);
			l34v = setLong("mFWAL28A_0270", l35o + l35u);
			l35w = setLong("mFWAL28A_0280", java.lang.Math.min(l35k, l34v));
		}
		else {
			setBoolean("rbFWAL28A_0082", true);
			setBoolean("rbFWAL28A_0084", false);
			l35l = setLong("mFWAL28A_0080", 0);
			l35m = setLong("mFWAL28A_0090", 0);
			l35n = setLong("mFWAL28A_0100", 0);
			l35o = setLong("mFWAL28A_0105", 0);
			l35p = setLong("mFWAL28A_0115", 0);
			l35q = setLong("mFWAL28A_0120", 0);
			l35r = setLong("mFWAL28A_0195", 0);
			l35s = setLong("mFWAL28A_0205", 0);
			l35t = setLong("mFWAL28A_0225", 0);
			l35u = setLong("mFWAL28A_0240", 0);
			l34v = setLong("mFWAL28A_0270", 0);
			l35w = setLong("mFWAL28A_0280", l35k);
		}

		l35x = setLong("mFWAL28A_0290", getLong("mF1040_0860"));
		// The tentative minimum tax replaces the form's tax line and marks chF1040_0854 "AMT". Otherwise the marker
		// is cleared.
		if (l35w > l35x) {
			setBoolean("rbFWAL28A_0302", false);
			setBoolean("rbFWAL28A_0304", true);
			l35y = setLong("mFWAL28A_0300", l35w - l35x);
			setLong("mF1040_0860", l35w);
			setString("chF1040_0854", "AMT");
		}
		else {
			setBoolean("rbFWAL28A_0302", true);
			setBoolean("rbFWAL28A_0304", false);
			l35y = setLong("mFWAL28A_0300", 0);
			setString("chF1040_0854", "");
		}
	}

	addMsg("1.", (float)l27);
	addMsg("2.", (float)l30b);
	addMsg("3.", (float)l34d);
	addMsg("4.", (float)l34e);
	addMsg("5.", (float)l34f);
	addMsg("6.", (float)l34g);
	addMsg("7.", (float)l34h);
	addMsg("8.", (float)l34i);
	addMsg("9.", (float)l35j);
	addMsg("10.", (float)l35k);
	addMsg("11.", (float)l35l);
	addMsg("12.", (float)l35m);
	addMsg("13.", (float)l35n);
	addMsg("14.", (float)l35o);
	addMsg("15.", (float)l35p);
	addMsg("16.", (float)l35q);
	addMsg("17.", (float)l35r);
	addMsg("18.", (float)l35s);
	addMsg("19.", (float)l35t);
	addMsg("20.", (float)l35u);
	addMsg("21.", (float)l34v);
	addMsg("22.", (float)l35w);
	addMsg("23.", (float)l35x);
	addMsg("24. Alternative Minimum Tax", (float)l35y);
}
}
}
