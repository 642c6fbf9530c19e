namespace Dalraren.Form1040Worksheets {
	using System;

	/// <summary>
	/// Student loan interest worksheet; the deduction is the interest paid, capped, less a
	/// phased-out share.
	/// </summary>
	public class StudentLoanInterestWorksheet: Dalraren.@base.TaxCalculation 
	{
       public override void  docalc() 
		{
				addTitle("Form 1040 Worksheet Lines 33");

			//	line	1.  Enter your student loan interest paid for the year
			long a = getLong("mFWL33_0010");
			
			// Cap of 2500 applied before the phase-out; this capped value is not written back to
			// mFWL33_0010.
			a = Math.Min(a, 2500);

			//	line	2.  Form 1040 total income amount
			long b = setLong("mFWL33_0020", getLong("mF1040_0600"));
			
			//	line	3.  Form 1040 total of the adjustments to income
			long c = setLong("mFWL33_0030", getLong("mF1040_0623") + getLong("mF1040_0624") + getLong("mF1040_0635")+ getLong("mF1040_0637") + getLong("mF1040_0640") + getLong("mF1040_0650") + getLong("mF1040_0670") + getLong("mF1040_0680") + getLong("mF1040_0697") + getLong("mF1040_0700") + getLong("mF1040_0735"));

			//	line	4.  Subtract Line 3 from line 2 
			long d = setLong("mFWL33_0040", b - c);

			//	line	5
			long e = 60000;
			if (B("rbF1040_FS2"))
				e = 120000;
			e = setLong("mFWL33_0050", e);

			//  line	6
			long f; float g; long i;
			// Income exactly at the threshold takes no reduction.
			if (d > e) {
				setBoolean("rbFWL33_0064", true);
				setBoolean("rbFWL33_0062", false);
			f = setLong("mFWL33_0060", d - e);
				int e2 = 15000;
				if (B("rbF1040_FS2"))
					e2 = 30000;
			// Example, single: income over the threshold by 7500 gives 7500/15000 = 0.5, so half
			// the capped interest is removed.
			g = (float)f / e2;
			if(g >1)
				g=1;
			setFloat("fFWL33_0070", g);
			//	line	8.  Line 1 X Line 7
				i = setLong("mFWL33_0080", a*g);
			}
			else 
			{
				setBoolean("rbFWL33_0064", false);
				setBoolean("rbFWL33_0062", true);
				f= setLong("mFWL33_0060", 0);
				g = setFloat("fFWL33_0070", 0);
				i = setLong("mFWL33_0080", 0);
			}
			//	line	9
			long h = nsetLong("mFWL33_0090", a - i);

			// Written to the 1040 field, which the social security and IRA sums do not read.
			setLong("mF1040_0702", h);

			addMsg("1.", a);
			addMsg("2.", b);
			addMsg("3.", c);
			addMsg("4.", d);
			addMsg("5.", e);
			addMsg("6.", f);
			addMsg("7.", g);
			addMsg("8.", i);
			addMsg("9. Student Loan Interest Deductions $", h);

		}
		}
	
}
