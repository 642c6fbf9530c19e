/*
 * Computes the exemption deduction: it picks an income threshold and a step divisor by filing
 * status and compares the income in mF1040_0770 with that threshold. At or below it, the full
 * amount (ExemptionAmount times the count in mF1040_0355) goes to mF1040_0810; above it, a reduced
 * amount does.
 */
namespace Dalraren.Form1040Worksheets {
	using System;

	public class ExemptionsDeductionWorksheet : Dalraren.@base.TaxCalculation 
	{
		/// <summary>
		/// These are static and default to 0, so unless they are set before docalc runs, any
		/// positive income counts as over the threshold.
		/// </summary>
		public static long ExemptionAmountFs1, ExemptionAmountFs2, ExemptionAmountFs3, ExemptionAmountFs4, 
		ExemptionAmountFs5, ExemptionAmount;

		public override void  docalc() 
		{
			addTitle("Deduction for Exemptions Worksheet - Line 42");

			long x, y, amt_1, amt_2, amt_3, amt_5;
			long ex = 0;
			long exb = 0;
			long deno = 0;

			// Statuses 2 and 5 share one threshold, and status 3 uses half the divisor; with no
			// status checked, ex and deno stay 0.
			if(B("rbF1040_FS1")) 
				{ex = ExemptionAmountFs1;  deno = 2500;}
			else if(B("rbF1040_FS2") || (B("rbF1040_FS5")))
				{ex = ExemptionAmountFs2;  deno = 2500;}
			else if(B("rbF1040_FS3"))
				{ex = ExemptionAmountFs3; deno = 1250;}
			else if(B("rbF1040_FS4"))
				{ex = ExemptionAmountFs4; deno = 2500;}

			double LimPS;
			
			if (getLong("mF1040_0770") > ex) {
				setBoolean("rbFWL42_0010", false);
				setBoolean("rbFWL42_0012", true);
				// 2.  Form 1040 Line 6d
				x = setLong("mFWL42_0020",  ExemptionAmount * getLong("mF1040_0355"));
				// 3.  Form 1040 Line 39
				y = setLong("mFWL42_0030", getLong("mF1040_0770"));
			
				// 4.
				ex = setLong("mFWL42_0040", ex);
				// 5.  Line 3 - Line 4
				amt_5 = setLong("mFWL42_0050", y - ex);

				// && binds tighter than ||, so the cut-off is 61250 for status 3 and 122500
				// otherwise, which is 49 steps of the divisor in both cases.
				if(B("rbF1040_FS3") && amt_5 > 61250 || (!B("rbF1040_FS3") && amt_5 > 122500)) {
					setBoolean("rbFWL42_0062", true);
					setBoolean("rbFWL42_0064", false);
					// 7.
					LimPS = setFloat("fFWL42_0070", 0);

					amt_1 = setLong("mFWL42_0080", 0);
					amt_2 = nsetLong("mFWL42_0085", 0);
					amt_3 = setLong("mFWL42_0090", 2433 * getLong("mF1040_0355"));
					exb = setLong("mFWL42_0060", amt_3);

				}
				else {
					// 6.
					setBoolean("rbFWL42_0062", false);
					setBoolean("rbFWL42_0064", true);
					//Exemption  Worksheet
					exb = setLong("mFWL42_0060", Math.Ceiling(amt_5/(double) (deno)));
					// 7.
					LimPS = setDouble("fFWL42_0070", exb * 0.02);
						// 8.  Line 2 X Line 7
					amt_1  = setLong("mFWL42_0080", x * LimPS);
						// 9. Line 8/3
					amt_2 = setLong("mFWL42_0085", amt_1 / 3.0);
						// 10. Line 2 - Line 9
					amt_3 = nsetLong("mFWL42_0090", x - amt_2);
				}
				setLong("mF1040_0810", amt_3);	

			}
				else {
				x = setLong("mFWL42_0020", 0);
				y = setLong("mFWL42_0030", 0);
				ex = setLong("mFWL42_0040", ex);
				amt_5 = setLong("mFWL42_0050", 0);
				exb = setLong("mFWL42_0060", 0);
				LimPS = setLong("mFWL42_0070", 0);
				amt_1 = setLong("mFWL42_0080", 0);
				amt_2 = nsetLong("mFWL42_0085", 0);
				setBoolean("rbFWL42_0010", true);
				setBoolean("rbFWL42_0012", false);
				amt_3 = setLong("mFWL42_0090", ExemptionAmount * getLong("mF1040_0355"));
				setLong("mF1040_0810", amt_3);
			}
			addMsg("2.", x);
			addMsg("3.", y);
			addMsg("4.", ex);
			addMsg("5.", amt_5);
			addMsg("6.", exb);
			addMsg("7.", (float)LimPS);
			addMsg("8.", amt_1);
			addMsg("9.", amt_2);
			addMsg("10. Deduction for exemptions", amt_3);
		}
	}
	
}
