using System;

namespace Dalraren.Form1040Worksheets {
/// <summary>
/// Social security benefits worksheet: fills lines 1 to 18 from Form 1040 fields and writes line 18
/// back to the form as the taxable amount of benefits.
/// </summary>
public class SocialSecurityBenefitsWorksheet: Dalraren.@base.TaxCalculation {

	public override void  docalc() {
		addTitle("Form 1040 Worksheet Lines 20a and 20b, Social Security Benefits Worksheet");	
	
	    //	1.  Enter the total benefits amount from Form 1040, line 20a.
		long a = setLong("mFWL20_0010", getLong("mF1040_0553"));

	    //	2.  Enter one-half of the amount on Form 1040, line 20a.
  		long b = setLong("mFWL20_0020", a / 2);

	    //	3.  Combine the other income amounts from Form 1040.
		long c = setLong("mFWL20_0030", getLong("mF1040_0375") + getLong("mF1040_0380") +
		      getLong("mF1040_0394") + getLong("mF1040_0420") + getLong("mF1040_0430") + 
		      getLong("mF1040_0440") + getLong("mF1040_0450") + getLong("mF1040_0470") + 
		      getLong("mF1040_0480") + getLong("mF1040_0495") + getLong("mF1040_0510") + 
		      getLong("mF1040_0520") + getLong("mF1040_0552") + getLong("mF1040_0590"));

	    //	4.  Enter the additional Form 1040 amount.
		long d = setLong("mFWL20_0040", getLong("mF1040_0385"));

	    //	5.  Add lines 2 through 4.
		long e = setLong("mFWL20_0050", b + c + d);

	    //	6.  Enter the total adjustments to income from Form 1040.
		long f = setLong("mFWL20_0060", getLong("mF1040_0623") + getLong("mF1040_0624") + 
		      getLong("mF1040_0635") + getLong("mF1040_0637") + getLong("mF1040_0640") + 
		      getLong("mF1040_0650") + getLong("mF1040_0670") + getLong("mF1040_0680") +
		      getLong("mF1040_0697") + getLong("mF1040_0700") + getLong("mF1040_0735"));

		// line 7.  subtract the line 6 from line 5.  If zero or less enter -0- here and
		//	    on lines 8 through 18. If one or more go to line 8.
		long g, h, j, k, l, m, n, o, p, q, r, s;
		// Line 7 is only positive when adjustments are below line 5; equal amounts take the "no"
		// branch and zero every later line.
		if (f < e) {	
			setBoolean("rbFWL20_0072", false);
			setBoolean("rbFWL20_0074", true);
			
			g = setLong("mFWL20_0070", e - f);

	    	// 8.  Enter the base amount
			//test for married filing separately worksheet
			if (B("rbF1040_FS3") && B("rbF1040_FS3L")) {
				setBoolean("rbFWL20_0092", false);
				setBoolean("rbFWL20_0094", false);
				h = setLong("mFWL20_0080", 0);
				j = setLong("mFWL20_0090", 0);
				k = setLong("mFWL20_0100", 0);
				l = setLong("mFWL20_0110", 0);
				m = setLong("mFWL20_0120", 0);
				n = setLong("mFWL20_0130", 0);
				o = setLong("mFWL20_0140", 0);
				p = setLong("mFWL20_0150", 0);
				// Line 16 rounds whatever setLong does to g * 0.85; for example, g of 10000 gives
				// 8500.
				q = setLong("mFWL20_0160", g * 0.85);
				r = setLong("mFWL20_0170", a * 0.85);
		
			} else {
				if(B("rbF1040_FS2"))
					h = 32000;
				else
					h = 25000;
				setLong("mFWL20_0080", h);

			// 9.  Is the Part of line 7 from Above the amount on line 8?
				if (h <  g) {
					setBoolean("rbFWL20_0092", false);
					setBoolean("rbFWL20_0094", true);
					j = setLong("mFWL20_0090", g - h);

					if (B("rbF1040_FS2"))
						k = setLong("mFWL20_0100", 12000);
					else
						k = setLong("mFWL20_0100", 9000);
					// nsetLong is used for line 11 because j - k can be negative; example: j of
					// 5000 and k of 9000 gives -4000.
					l = nsetLong("mFWL20_0110", j - k);
					// Example, joint return with line 9 of 20000: line 12 is 12000, line 13 is
					// 6000, and line 14 is the smaller of 6000 and half the benefits.
					m = setLong("mFWL20_0120", Math.Min(j, k));
					n = setLong("mFWL20_0130", m / 2);
					o = setLong("mFWL20_0140", Math.Min(b, n));
					p = setLong("mFWL20_0150", l * 0.85);
					q = setLong("mFWL20_0160", o + p);
					r = setLong("mFWL20_0170", a * 0.85);

				} else {
					setBoolean("rbFWL20_0092", true);
					setBoolean("rbFWL20_0094", false);
					j = setLong("mFWL20_0090", 0);
					k = setLong("mFWL20_0100", 0);
					l = setLong("mFWL20_0110", 0);
					m = setLong("mFWL20_0120", 0);
					n = setLong("mFWL20_0130", 0);
					o = setLong("mFWL20_0140", 0);
					p = setLong("mFWL20_0150", 0);
					q = setLong("mFWL20_0160", 0);
					r = setLong("mFWL20_0170", 0);
					s = setLong("mFWL20_0180", 0);
					// The first operand applies the equality test only to FS3L, so the "D" marker
					// is written when separate filing is checked without FS3L.
					if (B("rbF1040_FS3") && B("rbF1040_FS3L") == false)
						setString("chF1040_0555", "D");

				}
			}

		// 18. Enter the smaller of line 16 or line 17.
			s = setLong("mFWL20_0180", Math.Min(q,r));

			}

		// line 7 .  "no" answer.
			else {
				setBoolean("rbFWL20_0072", true);
				setBoolean("rbFWL20_0074", false);
				setBoolean("rbFWL20_0092", true);
				setBoolean("rbFWL20_0094", false);
				g = setLong("mFWL20_0070", 0);
				h = setLong("mFWL20_0080", 0);
				j = setLong("mFWL20_0090", 0);
				k = setLong("mFWL20_0100", 0);
				l = setLong("mFWL20_0110", 0);
				m = setLong("mFWL20_0120", 0);
				n = setLong("mFWL20_0130", 0);
				o = setLong("mFWL20_0140", 0);
				p = setLong("mFWL20_0150", 0);
				q = setLong("mFWL20_0160", 0);
				r = setLong("mFWL20_0170", 0);
				s = setLong("mFWL20_0180", 0);
			}
			// Runs on every path, so the 1040 field is always overwritten, with zero when nothing
			// is taxable.
			setLong("mF1040_0557", s);

			addMsg("1.", a);
			addMsg("2.", b);
			addMsg("3.", c);
			addMsg("4.", d);
			addMsg("5.", e);
			addMsg("6.", f);
			addMsg("7.", g);
			addMsg("8.", h);
			addMsg("9.", j);
			addMsg("10.", k);
			addMsg("11.", l);
			addMsg("12.", m);
			addMsg("13.", n);
			addMsg("14.", o);
			addMsg("15.", p);
			addMsg("16.", q);
			addMsg("17.", r);
			addMsg("18. Taxable Social Security", s);
	}
}
}
