/*
 * Computes lump-sum distribution tax lines for the root "4972" or another root such as "4972S". It
 * reads rows of F1099RI fields and writes results under keys built from m_root. Part II and Part
 * III run only when their own flag is set. Part III subtracts the Part II total from its own
 * amount, so Part II must run first within docalc. Part III taxes one tenth of each amount through
 * calcTax and multiplies the result by ten. E-file validation errors are added afterwards,
 * whichever parts ran.
 */
using System;
using com.ms.vjsharp.util;

namespace Dalraren.Form4972 {

public class Form4972Calc : Dalraren.@base.TaxCalculation {
    public String m_root;

    public Form4972Calc() {
	m_root = "4972";
	
    }
    /// <summary>
    /// The argument replaces the default root, so any key prefix can be chosen.
    /// </summary>
    public Form4972Calc(String in_root) {
	m_root = "4972";
	m_root = in_root;
    }

    public override void  docalc()
    {
	addTitle("Form 4972 - Tax on Lump Sum Distributions");
	setBoolean("rbF" + m_root, true);
	// Only the root "4972", compared ignoring case, takes its name and ID from the entity fields.
	// Any other root uses the 1040 name and SSN fields.
	if (String.Equals(m_root, "4972", StringComparison.OrdinalIgnoreCase)) {
	    setString("rF" + m_root + "_0010", getString("rCONAME"));
	    setString("ssnF" + m_root + "_0020", getString("einCOID"));
	}
	else {
	    setString("rF" + m_root + "_0010", getString("sF1040_0070"));
	    setString("ssnF" + m_root + "_0020", getString("ssnF1040_0030"));
	}

	long mF4972_0210 = 0;
	long mF4972_0220 = 0;
	long mF4972_0240 = 0;
	long mF4972_0260 = 0;
	long mF4972_0290 = 0;
	long mF4972_0300 = 0;
	long mF4972_0310 = 0;
	long mF4972_0320 = 0;
	long mF4972_0330 = 0;
	long mF4972_0350 = 0;
	long mF4972_0352 = 0;
	long mF4972_0353 = 0;
	long mF4972_0605 = 0;
	long mF4972_0610 = 0;
	long mF4972_0620 = 0;
	long mF4972_0660 = 0;
	long mF4972_0670 = 0;
	long mF4972_0680 = 0;
	long mF4972_0690 = 0;
	long mF4972_0705 = 0;
	// aF4972 keeps the last positive row percentage, as a fraction, and scales the final 0705. It
	// stays 1 when no row has a positive percentage.
	float fF4972_0351 = 0;
	float aF4972 = 1;
	if (B("rbF" + m_root + "_II")) {
	    mF4972_0210 = 0;
	    // Rows are read from index 0 until the first row whose 0020 field is null. A gap therefore
	    // ends the scan, and later rows are ignored.
	    for (int rC = 0;!isNull("rF1099RI_0020_" + rC);rC++) {
		long mF1099RI_0150 = getLong("mF1099RI_0150_" + rC);
		float fF1099RI_0230 = getFloat("fF1099RI_0230_" + rC);
		// A positive percentage grosses the amount up to 100 percent: 4000 at 40 gives 10000, and
		// aF4972 becomes 0.4.
		if (fF1099RI_0230 > 0) {
		    mF1099RI_0150 = (long) ((double) mF1099RI_0150 * 100 /fF1099RI_0230);
		    aF4972 = (float)(fF1099RI_0230/100d);
		}
		// A row counts for "4972" when its T flag is set and for "4972S" when its S flag is set,
		// in both cases only if its 0200 flag is clear. A row matching neither adds nothing.
		if (B("rbF1099RI_T_"+rC) && m_root.Equals("4972") && !B("rbF1099RI_0200_" + rC)) {
		    mF4972_0210 += mF1099RI_0150;
		}
		else if (B("rbF1099RI_S_"+rC) && m_root.Equals("4972S") && !B("rbF1099RI_0200_" + rC)) {
		    mF4972_0210 += mF1099RI_0150;
		}
	    }
	    mF4972_0210 = setLong("mF" + m_root + "_0210", mF4972_0210);
	    // 0220 is 20 percent of the total. When Part II is off, 0210 and 0220 are written as 0.
	    mF4972_0220 = setLong("mF" + m_root + "_0220", mF4972_0210 * 0.20);
	}
	else {
	    mF4972_0210 = setLong("mF" + m_root + "_0210", 0);
	    mF4972_0220 = setLong("mF" + m_root + "_0220", 0);
	}
	if (B("rbF" + m_root + "_III")) {
	    long mF4972_0250 = 0;
	    long mF4972_0270 = 0;
	    mF4972_0240 = 0;
	    // Same row scan and gross-up as Part II, but 0120 amounts are summed into 0240 and the row
	    // 0210 amounts, not grossed up, into 0270.
	    for (int rC = 0;!isNull("rF1099RI_0020_" + rC);rC++) {
		long mF1099RI_0120 = getLong("mF1099RI_0120_" + rC);
		float fF1099RI_0230 = getFloat("fF1099RI_0230_" + rC);
		if (fF1099RI_0230 > 0) {
		    mF1099RI_0120 = (long) ((double) mF1099RI_0120 * 100 / fF1099RI_0230);
		    aF4972 = (float)(fF1099RI_0230/100d);
		}
		if ((B("rbF1099RI_T_"+rC)) && (m_root.Equals("4972")) && (!B("rbF1099RI_0200_" + rC))) {
		    mF4972_0270 += getLong("mF1099RI_0210_" + rC);
		    mF4972_0240 += mF1099RI_0120;
		}
		else if (B("rbF1099RI_S_"+rC) && m_root.Equals("4972S") && !B("rbF1099RI_0200_" + rC)) {
		    mF4972_0270 += getLong("mF1099RI_0210_" + rC);
		    mF4972_0240 += mF1099RI_0120;
		}
	    }
	    // Removes the Part II total from the Part III amount, using 0210 as set above. 0210 is 0
	    // when Part II is off.
	    mF4972_0240 -= mF4972_0210;
	    mF4972_0240 = setLong("mF" + m_root + "_0240", mF4972_0240);
	    mF4972_0250 = getLong("mF" + m_root + "_0250");
	    mF4972_0260 = setLong("mF" + m_root + "_0260", mF4972_0240 - mF4972_0250);
	    mF4972_0270 = setLong("mF" + m_root + "_0270", mF4972_0270);
	    long mF4972_0280 = setLong("mF" + m_root + "_0280", mF4972_0260 + mF4972_0270);
	    if (mF4972_0280 > 70000) {
		mF4972_0290 = setLong("mF" + m_root + "_0290", 0);
		mF4972_0300 = setLong("mF" + m_root + "_0300", 0);
		mF4972_0310 = setLong("mF" + m_root + "_0310", 0);
		mF4972_0320 = setLong("mF" + m_root + "_0320", 0);
		mF4972_0330 = setLong("mF" + m_root + "_0330", mF4972_0280);
	    }
	    else {
		// Example at 0280 = 30000: 0290 = min(15000, 10000) = 10000. 0300 is given 10000, so 0310
		// = 2000, 0320 = 8000 and 0330 = 22000.
		mF4972_0290 = setLong("mF" + m_root + "_0290", java.lang.Math.min(mF4972_0280 * 0.5,10000d));
		mF4972_0300 = nsetLong("mF" + m_root + "_0300", mF4972_0280 - 20000);
		mF4972_0310 = setLong("mF" + m_root + "_0310", mF4972_0300 * 0.20);
		mF4972_0320 = setLong("mF" + m_root + "_0320", mF4972_0290 - mF4972_0310);
		mF4972_0330 = setLong("mF" + m_root + "_0330", (mF4972_0280 - mF4972_0320));
	    }
	    long mF4972_0340 = getLong("mF" + m_root + "_0340");
	    mF4972_0350 = setLong("mF" + m_root + "_0350", mF4972_0330 - mF4972_0340);
	    // 0351 is the float share of 0270 in 0280. 0352 applies that share to 0320, and 0353 is
	    // 0270 less 0352. All three are 0 when 0270 is 0.
	    if (mF4972_0270 == 0) {
		fF4972_0351 = setFloat("fF" + m_root + "_0351", 0);
		mF4972_0352 = setLong("mF" + m_root + "_0352", 0);
		mF4972_0353 = setLong("mF" + m_root + "_0353", 0);
	    }
	    else {
		fF4972_0351 = setFloat("fF" + m_root + "_0351", (float)(mF4972_0270/(float)mF4972_0280));
		mF4972_0352 = setLong("mF" + m_root + "_0352", mF4972_0320 * fF4972_0351);
		mF4972_0353 = setLong("mF" + m_root + "_0353", mF4972_0270 - mF4972_0352);
	    }
	    // Example: 0350 = 100000 gives 0605 = 10000, which calcTax prices at 1447.10 before
	    // conversion to long. 0620 is ten times that result.
	    mF4972_0605 = setLong("mF" + m_root + "_0605", mF4972_0350 * 0.1);
	    mF4972_0610 = setLong("mF" + m_root + "_0610", calcTax(mF4972_0605));
	    mF4972_0620 = setLong("mF" + m_root + "_0620", mF4972_0610 * 10);
	    if (mF4972_0270 == 0) {
		mF4972_0660 = setLong("mF" + m_root + "_0660", 0);
		mF4972_0670 = setLong("mF" + m_root + "_0670", 0);
		mF4972_0680 = setLong("mF" + m_root + "_0680", 0);
	    }
	    else {
		// 0353 goes through the same tenth-then-times-ten step, giving 0680.
		mF4972_0660 = setLong("mF" + m_root + "_0660", mF4972_0353 * 0.1);
		mF4972_0670 = setLong("mF" + m_root + "_0670", calcTax(mF4972_0660));
		mF4972_0680 = setLong("mF" + m_root + "_0680", mF4972_0670 * 10);
	    }
	    mF4972_0690 = setLong("mF" + m_root + "_0690", mF4972_0620 - mF4972_0680);
	    // Runs when some row had a percentage below 100, as long as the 0695 field is not
	    // overridden.
	    if (aF4972 < 1 && !isOverride("chF" + m_root + "_0695"))
		setString("chF" + m_root + "_0695","MRD");
	    // Adds the Part II 0220 amount to 0690 and scales the sum by aF4972. The Part II amount
	    // only reaches 0705 when Part III is on.
	    mF4972_0705 = setLong("mF" + m_root + "_0705", (mF4972_0220 + mF4972_0690)*aF4972);
	}
	// Flagged when either part produced a positive amount. 0705 stays 0 when Part III is off.
	pFlag("P" + m_root, mF4972_0220 > 0 || mF4972_0705 > 0);
	// These checks run on every call, and each failing check adds its own error, so several errors
	// can appear at once.
	if (B("rbF"+m_root+"_0026")) {
	    addError("Not supported by EFILE","rbF"+m_root+"_0026");
	}
	if (B("rbF"+m_root+"_0030")) {
	    addError("Not supported by EFILE","rbF"+m_root+"_0030");
	}
	if (B("rbF"+m_root+"_0190")) {
	    addError("Not supported by EFILE","rbF"+m_root+"_0190");
	}
	if (B("rbF"+m_root+"_0201")) {
	    addError("Not supported by EFILE","rbF"+m_root+"_0201");
	}
	if (!B("rbF"+m_root+"_0024")) {
	    addError("Must be checked for EFILE","rbF"+m_root+"_0024");
	}
	if (!B("rbF"+m_root+"_0040")) {
	    addError("Must be checked for EFILE","rbF"+m_root+"_0040");
	}
	if (!B("rbF"+m_root+"_0200")) {
	    addError("Must be checked for EFILE","rbF"+m_root+"_0200");
	}
	if (B("rbF"+m_root+"_0044") && B("rbF"+m_root+"_0086")) {
	    addError("Can not both be selected","rbF"+m_root+"_0086");
	}
	// At least one of 0220, 0240 or 0690 must be set.
	if (!B("rbF"+m_root+"_0220") && !B("rbF"+m_root+"_0240") && !B("rbF"+m_root+"_0690")) {
	    addError("Must select one","rbF"+m_root+"_0220");
	}

	if (B("rbF"+m_root+"_0042") && B("rbF"+m_root+"_0044")) {
	    addError("Can only select one","rbF"+m_root+"_0042");
	}
	if (B("rbF"+m_root+"_0084") && B("rbF"+m_root+"_0086")) {
	    addError("Can only select one","rbF"+m_root+"_0084");
	}
    }
    /// <summary>
    /// Progressive table: above each threshold, tax is the bracket base plus the rate times the
    /// excess over that threshold. Each base equals the bracket below evaluated at its threshold,
    /// so the result has no jumps. Example: 10000 lies above 9170, giving 1297.70 + 830 * 0.18 =
    /// 1447.10. Zero or negative input gives 0.
    /// </summary>
    public virtual long calcTax(long i) {
	double t = 0;
	if (i > 85790) {
	    t = 31116.0 + (i - 85790) * 0.50;
	}
	else if (i > 57190) {
	    t = 17388.00 + (i - 57190) * 0.48;
	} 
	else if (i > 42300) {
	    t = 11134.20 + (i - 42300) * 0.42;
	} 
	else if (i > 34320) {
	    t = 8101.80 + (i - 34320) * 0.38;
	} 
	else if (i > 28600) {
	    t = 6157.00 + (i - 28600) * 0.34;
	} 
	else if (i > 22880) {
	    t = 4441.00 + (i - 22880) * 0.30;
	} 
	else if (i > 17160) {
	    t = 2953.80 + (i - 17160) * 0.26;
	} 
	else if (i > 13710) {
	    t = 2160.30 + (i - 13710) * 0.23;
	} 
	else if (i > 11440) {
	    t = 1706.30 + (i - 11440) * 0.20;
	} 
	else if (i > 9170) {
	    t = 1297.70 + (i - 9170) * 0.18;
	} 
	else if (i > 6690) {
	    t = 900.90 + (i - 6690) * 0.16;
	} 
	else if (i > 4530) {
	    t = 576.90 + (i - 4530) * 0.15;
	} 
	else if (i > 2270) {
	    t = 260.50 + (i - 2270) * 0.14;
	} 
	else if (i > 1190) {
	    t = 130.90 + (i - 1190) * 0.12;
	} 
	else if (i > 0) {
	    t = 0 + (i - 0) * 0.11;
	}
	return Utilities.doubleToLong(t);
    }

    public override Object MemberwiseClone() {
	return base.MemberwiseClone();
    }
} 
}
