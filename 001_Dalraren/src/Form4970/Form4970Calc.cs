/*
 * Computes the trust accumulation-distribution tax lines for one form instance. It reads and
 * writes fields whose keys are built from m_root, so a subclass that changes m_root in its
 * constructor reruns the same arithmetic on its own set of fields. docalc first fills the name and
 * ID lines from either the 1041 entity fields or the 1040 fields. It then chains line values in
 * order, with each result written back and feeding later lines. Five entries (0230-0270) are
 * ranked to pick the middle ones for three parallel columns, whose results are averaged, scaled
 * and reduced to the final tax at 0670.
 */
using System;

namespace Dalraren.Form4970 {

public class Form4970Calc : Dalraren.@base.TaxCalculation {
    /// <summary>
    /// Prefix inserted after the type letters of every field key. It must hold the intended root
    /// before docalc runs, since every get and set depends on it.
    /// </summary>
    public String m_root;


    public Form4970Calc() {
	m_root = "4970";
	
    }


public override void  docalc()
    {
	addTitle("Form 4970 Tax on Accumulation Distribution of Trusts");
       setBoolean("rbF" + m_root, true);
	// The 1041 flag is tested before m_root, so when it is set the name and ID come from the
	// entity fields whatever the root is.
	if (B("rbF1041")) {
	    setString("rF" + m_root + "_0010", getString("rCONAME"));
	    setString("ssnF" + m_root + "_0020", getString("einCOID"));
	}
	else if (String.Equals(m_root, "4970", StringComparison.OrdinalIgnoreCase)) {
	    // Reached only by the root "4970", compared ignoring case, when the 1041 flag is off.
	    setString("rF" + m_root + "_0010", getString("rF1040_0060B"));
	    setString("ssnF" + m_root + "_0020", getString("einCOID"));
	    if (!String.Equals(getString("ssnF" + m_root + "_0020"), getString("einCOID"), StringComparison.OrdinalIgnoreCase)) {
		addError("Must equal primary SSN", "ssnF" + m_root + "_0020");
	    }
	} 
	else {
	    // Any other root, such as the subclass's "4970S", takes its name and SSN from the other
	    // pair of 1040 fields.
	    setString("rF" + m_root + "_0010", getString("sF1040_0070B"));
	    setString("ssnF" + m_root + "_0020", getString("ssnF1040_0030"));
	    if (!String.Equals(getString("ssnF" + m_root + "_0020"), getString("ssnF1040_0030"), StringComparison.OrdinalIgnoreCase)) {
		addError("Must equal secondary SSN", "ssnF" + m_root + "_0020");
	    }
	}
	long mF4970_0110 = getLong("mF" + m_root + "_0110");
	long mF4970_0120 = getLong("mF" + m_root + "_0120");
	long mF4970_0130 = setLong("mF" + m_root + "_0130", mF4970_0110 - mF4970_0120);
	long mF4970_0140 = getLong("mF" + m_root + "_0140");
	long mF4970_0150 = setLong("mF" + m_root + "_0150", mF4970_0130 + mF4970_0140);
	long mF4970_0160 = getLong("mF" + m_root + "_0160");
	long mF4970_0170 = setLong("mF" + m_root + "_0170", mF4970_0150 - mF4970_0160);
	long mF4970_0180 = getLong("mF" + m_root + "_0180");
	// Both operands are long, so the quotient truncates: 0130 = 1000 and 0180 = 3 give 333.
	long mF4970_0190 = setLong("mF" + m_root + "_0190", mF4970_0130 / mF4970_0180);
	long mF4970_0200 = setLong("mF" + m_root + "_0200", mF4970_0190 * 0.25);
	long mF4970_0210 = getLong("mF" + m_root + "_0210");
	// Both operands are cast to float so the quotient keeps its fraction before setLong receives
	// it. The resulting 0220 later feeds all three columns.
	long mF4970_0220 = setLong("mF" + m_root + "_0220", (float) mF4970_0170 / (float) mF4970_0210);
	long mF4970_0230 = getLong("mF" + m_root + "_0230");
	long mF4970_0240 = getLong("mF" + m_root + "_0240");
	long mF4970_0250 = getLong("mF" + m_root + "_0250");
	long mF4970_0260 = getLong("mF" + m_root + "_0260");
	long mF4970_0270 = getLong("mF" + m_root + "_0270");
	// Column values start at 0, so any slot the ranking below leaves unfilled is written as 0.
	long mF4970_0280 = 0, mF4970_0290 = 0, mF4970_0300 = 0, mF4970_0310 = 0, mF4970_0320 = 0, mF4970_0330 = 0, mF4970_0340 = 0, mF4970_0350 = 0, mF4970_0360 = 0, mF4970_0370 = 0, mF4970_0380 = 0, mF4970_0390 = 0, mF4970_0400 = 0, mF4970_0410 = 0, mF4970_0420 = 0, mF4970_0430 = 0, mF4970_0440 = 0, mF4970_0450 = 0, mF4970_0460 = 0, mF4970_0470 = 0, mF4970_0480 = 0, mF4970_0490 = 0, mF4970_0500 = 0, mF4970_0510 = 0, mF4970_0520 = 0, mF4970_0530 = 0, mF4970_0540 = 0, mF4970_0550 = 0, mF4970_0560 = 0, mF4970_0570 = 0, mF4970_0580 = 0, mF4970_0590 = 0, mF4970_0600 = 0, mF4970_0610 = 0;

	// min and max are taken over the nonzero entries among 0230-0270 only. nbr counts those
	// entries as they are found.
	long nbr = 0;
	long min = 0;
	long max = 0;
	// min is taken from the first nonzero entry, so a blank line 0230 does not hold it at 0.
	if (mF4970_0230 != 0) {
	    nbr++;
	    min = mF4970_0230;
	}
	if (mF4970_0240 != 0) {
	    nbr++;
	    min = nbr == 1 ? mF4970_0240 : java.lang.Math.min(min, mF4970_0240);
	}
	if (mF4970_0250 != 0) {
	    nbr++;
	    min = nbr == 1 ? mF4970_0250 : java.lang.Math.min(min, mF4970_0250);
	}
	if (mF4970_0260 != 0) {
	    nbr++;
	    min = nbr == 1 ? mF4970_0260 : java.lang.Math.min(min, mF4970_0260);
	}
	if (mF4970_0270 != 0) {
	    nbr++;
	    min = nbr == 1 ? mF4970_0270 : java.lang.Math.min(min, mF4970_0270);
	}
	// max is taken over the same nonzero entries. If all five entries are zero, min and max stay
	// 0.
	if (mF4970_0230 != 0) {
	    max = mF4970_0230;
	}
	if (mF4970_0240 != 0) {
	    max = java.lang.Math.max(max, mF4970_0240);
	}
	if (mF4970_0250 != 0) {
	    max = java.lang.Math.max(max, mF4970_0250);
	}
	if (mF4970_0260 != 0) {
	    max = java.lang.Math.max(max, mF4970_0260);
	}
	if (mF4970_0270 != 0) {
	    max = java.lang.Math.max(max, mF4970_0270);
	}
	// Entries strictly between min and max fill up to three slots, scanned in the order 0230 to
	// 0270. Each slot gets the entry's amount plus a fixed code in 0280, 0390 or 0500. Example:
	// entries 100, 300, 200, 500, 400 give min 100 and max 500. So 300 goes to slot one with 2007,
	// 200 to slot two with 2006, and 400 to slot three with 2004. Values equal to min or max are
	// excluded, so duplicates leave slots at 0.
	long n = 0;
	if (mF4970_0230 > min && mF4970_0230 < max) {
	    n++;
	    // 0230 is tested first, so it can only land in slot one.
	    mF4970_0290 = mF4970_0230;
	    mF4970_0280 = 2008;
	}
	if (mF4970_0240 > min && mF4970_0240 < max) {
	    if (n == 0) {
		n++;
		mF4970_0290 = mF4970_0240;
		mF4970_0280 = 2007;
	    }
	    else {
		n++;
		mF4970_0400 = mF4970_0240;
		mF4970_0390 = 2007;
	    }
	} if (mF4970_0250 > min && mF4970_0250 < max) {
	    if (n == 0) {
		n++;
		mF4970_0290 = mF4970_0250;
		mF4970_0280 = 2006;
	    }
	    else if (n == 1) {
		n++;
		mF4970_0400 = mF4970_0250;
		mF4970_0390 = 2006;
	    }
	    else {
		n++;
		mF4970_0510 = mF4970_0250;
		mF4970_0500 = 2006;
	    }
	} if (mF4970_0260 > min && mF4970_0260 < max) {
	    if (n == 0) {
		n++;
		mF4970_0290 = mF4970_0260;
		mF4970_0280 = 2005;
	    }
	    else if (n == 1) {
		n++;
		mF4970_0400 = mF4970_0260;
		mF4970_0390 = 2005;
	    }
	    else {
		n++;
		mF4970_0510 = mF4970_0260;
		mF4970_0500 = 2005;
	    }
	}
	if (mF4970_0270 > min && mF4970_0270 < max) {
	    if (n == 0) {
		n++;
		mF4970_0290 = mF4970_0270;
		mF4970_0280 = 2004;
	    }
	    else if (n == 1) {
		n++;
		mF4970_0400 = mF4970_0270;
		mF4970_0390 = 2004;
	    }
	    else {
		n++;
		mF4970_0510 = mF4970_0270;
		mF4970_0500 = 2004;
	    }
	}
	// Codes and amounts are written even when 0, so slots left unfilled in this run replace any
	// values stored earlier.
	mF4970_0280 = setLong("mF" + m_root + "_0280", mF4970_0280);
	mF4970_0390 = setLong("mF" + m_root + "_0390", mF4970_0390);
	mF4970_0500 = setLong("mF" + m_root + "_0500", mF4970_0500);
	mF4970_0290 = setLong("mF" + m_root + "_0290", mF4970_0290);
	mF4970_0400 = setLong("mF" + m_root + "_0400", mF4970_0400);
	mF4970_0510 = setLong("mF" + m_root + "_0510", mF4970_0510);
	// The same 0220 quotient goes into every column. Each column then computes 0310 = amount +
	// 0220, 0340 = 0320 - 0330, 0360 = 0340 - 0350 and 0380 = 0360 + 0370 from its own inputs.
	mF4970_0300 = setLong("mF" + m_root + "_0300", mF4970_0220);
	mF4970_0410 = setLong("mF" + m_root + "_0410", mF4970_0220);
	mF4970_0520 = setLong("mF" + m_root + "_0520", mF4970_0220);
	mF4970_0310 = setLong("mF" + m_root + "_0310", mF4970_0290 + mF4970_0300);
	mF4970_0420 = setLong("mF" + m_root + "_0420", mF4970_0400 + mF4970_0410);
	mF4970_0530 = setLong("mF" + m_root + "_0530", mF4970_0510 + mF4970_0520);
	mF4970_0320 = getLong("mF" + m_root + "_0320");
	mF4970_0430 = getLong("mF" + m_root + "_0430");
	mF4970_0540 = getLong("mF" + m_root + "_0540");
	mF4970_0330 = getLong("mF" + m_root + "_0330");
	mF4970_0440 = getLong("mF" + m_root + "_0440");
	mF4970_0550 = getLong("mF" + m_root + "_0550");
	mF4970_0340 = setLong("mF" + m_root + "_0340", mF4970_0320 - mF4970_0330);
	mF4970_0450 = setLong("mF" + m_root + "_0450", mF4970_0430 - mF4970_0440);
	mF4970_0560 = setLong("mF" + m_root + "_0560", mF4970_0540 - mF4970_0550);
	mF4970_0350 = getLong("mF" + m_root + "_0350");
	mF4970_0460 = getLong("mF" + m_root + "_0460");
	mF4970_0570 = getLong("mF" + m_root + "_0570");
	mF4970_0360 = setLong("mF" + m_root + "_0360", mF4970_0340 - mF4970_0350);
	mF4970_0470 = setLong("mF" + m_root + "_0470", mF4970_0450 - mF4970_0460);
	mF4970_0580 = setLong("mF" + m_root + "_0580", mF4970_0560 - mF4970_0570);
	mF4970_0370 = getLong("mF" + m_root + "_0370");
	mF4970_0480 = getLong("mF" + m_root + "_0480");
	mF4970_0590 = getLong("mF" + m_root + "_0590");
	mF4970_0380 = setLong("mF" + m_root + "_0380", mF4970_0360 + mF4970_0370);
	mF4970_0490 = setLong("mF" + m_root + "_0490", mF4970_0470 + mF4970_0480);
	mF4970_0600 = setLong("mF" + m_root + "_0600", mF4970_0580 + mF4970_0590);
	// Sums the three column results. 0620 then divides by 3 with long truncation, so 1000 gives
	// 333, and 0630 multiplies by 0210.
	mF4970_0610 = setLong("mF" + m_root + "_0610", mF4970_0380 + mF4970_0490 + mF4970_0600);
	long mF4970_0620 = setLong("mF" + m_root + "_0620", mF4970_0610 / 3);
	long mF4970_0630 = setLong("mF" + m_root + "_0630", mF4970_0620 * mF4970_0210);
	// 0640 copies 0140. The tax 0670 = 0630 - 0640 is stored through nsetLong rather than setLong.
	long mF4970_0640 = setLong("mF" + m_root + "_0640", mF4970_0140);
	long mF4970_0670 = nsetLong("mF" + m_root + "_0670", mF4970_0630 - mF4970_0640);
	// The form is flagged only when the tax is positive.
	setBoolean("P4970", mF4970_0670 > 0);
	addMsg("28. Tax",(float) mF4970_0670);
    }
    /// <summary>
    /// Exposes the base MemberwiseClone as a public override.
    /// </summary>
    public override Object MemberwiseClone() {
	return base.MemberwiseClone();
    }
} 
}
