namespace Dalraren.Form1040Worksheets {
	using System;

	/// <summary>
	/// Deduction is capped at net profit plus wages; a net profit of zero or below limits the
	/// deduction to that amount.
	/// </summary>
	public class SelfEmployedHealthInsuranceWorksheet : Dalraren.@base.TaxCalculation 
	{
       public override void  docalc() 
		{
			addTitle("Self-Employed Health Insurance Deduction Worksheet - Line 29");

			//	line	A.  Enter the amount paid for Health Insurance for self, Spouse and dependents
			long a =  getLong("mFWL29_0010");
	
			//	line	B.  Enter your net profit from Schedule(s) C, C-EZ, Sch F, plus any wages
			long b = getLong("mFWL29_0020");

			//	line	C.  The amount that is the lesser of A or B is your self-employed health insurance deduction.
			long c = setLong("mFWL29_0030", Math.Min(b, a));
			// Writes the result straight into the 1040 adjustment field that other worksheets sum.
			setLong("mF1040_0670", c);

			addMsg("1. Amount paid for Health Insurance", a);
			addMsg("2. Net profit", b);
			addMsg("3. Self Employed Health Insurance Deduction", c);
		}
	}
	
}
