namespace Dalraren.Form1040Worksheets {
	using System;

	/// <summary>
	/// Standard deduction worksheet; the static amounts must be assigned elsewhere before docalc
	/// runs or the lines come out zero.
	/// </summary>
	public class StandardDeductionWorksheet : Dalraren.@base.TaxCalculation 
	{
		public static long StandardDeductionFs1, StandardDeductionFs2, StandardDeductionFs3, StandardDeductionFs4, StandardDeductionFs5, StandardDeductionSingle, StandardDeductionMarried;

        public override void  docalc() 
	{
		addTitle("Form 1040 Worksheet Line 40");

		//	line	1.  Standard deduction
		long m_sd = StandardDeductionFs1;
		if (B("rbF1040_FS1")) {
			m_sd = StandardDeductionFs1;
		} else if (B("rbF1040_FS2")) {
			m_sd = StandardDeductionFs2;
		} else if (B("rbF1040_FS3")) {
			m_sd = StandardDeductionFs3;
		} else if (B("rbF1040_FS4")) {
			m_sd = StandardDeductionFs4;
		} else if (B("rbF1040_FS5")) {
			m_sd = StandardDeductionFs5;
		}
		m_sd = setLong("mFWL40_0040", m_sd);

		long sd;long sd1;
		// The limited dependent amount is used when rbF1040_0160 is clear, or on a joint return
		// when rbF1040_0163 is clear.
		if ( !(B("rbF1040_0160")) || (B("rbF1040_FS2") && !(B("rbF1040_0163")))) {
			setBoolean("rbFWL40_0008", true);
			setBoolean("rbFWL40_0004", false);
			// Earned income plus 300, with a floor of 950; earned income of 500 gives 950 and 2000
			// gives 2300.
			if (getLong("mF1040_EI") > 650) {
				sd = setLong("mFWL40_0010", getLong("mF1040_EI") + 300);
			} else {
				sd = setLong("mFWL40_0010", 950);
			}
		sd1 = setLong("mFWL40_0050", Math.Min(m_sd, sd));
        }
		else {
			setBoolean("rbFWL40_0008", false);
			setBoolean("rbFWL40_0004", true);
			sd = setLong("mFWL40_0010", 0);
		sd1 = setLong("mFWL40_0050", m_sd);
        }	
	//	line	5.  Number of boxes checked times the additional amount
	long x = setLong("mFWL40_0052", getLong("mF1040_0783") * ((B("rbF1040_FS1") || B("rbF1040_FS4")) ? StandardDeductionSingle : StandardDeductionMarried));

		//	line	6.  Form 4684 amount, if that form is filed
		long n = setLong("mFWL40_0060", B("P4684") ? getLong("mF4684_0443") : 0);

		//	line	7.  Enter the amount by which your total itemized deductions from step 6 exceed your applicable limitation
		long r = setLong("mFWL40_0070", 0);

		//	line	8.  $500, or $1,000 if married filing jointly
		long t = setLong("mFWL40_0080", B("rbF1040_FS2") ? 1000 : 500);

		//	line	9.  Enter the smallest of lines 7 or 8 here
		long w = setLong("mFWL40_0090", Math.Min(r, t));

		//	line	10.   Add lines 4, 5, 6 and 9. This is your standard deduction
		long s = setLong("mFWL40_0054", sd1 + x + n + w);

		setLong("mF1040_0789", s);

		addMsg("1.", m_sd);
		addMsg("3.", sd);
		addMsg("4.", sd1);
		addMsg("5.", x);
		addMsg("6.", n);
		addMsg("7.", r);
		addMsg("8.", t);
		addMsg("9.", w);
		addMsg("10. Standard Deduction", s);

	}
	}
	
}
