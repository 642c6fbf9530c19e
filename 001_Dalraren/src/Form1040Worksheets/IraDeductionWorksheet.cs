/*
 * Works out the deductible traditional IRA amount for the filer and, under status 2, the spouse.
 * Total income minus the listed adjustments is compared with a limit chosen by status, and below
 * that limit the cap shrinks with the remaining distance. The result, bounded by earned income and
 * the entered contributions, goes to mF1040_0700, which the Social Security and student loan
 * worksheets add into their adjustments, so it must be written before they run.
 */
namespace Dalraren.Form1040Worksheets {
using System;

	public class IraDeductionWorksheet : Dalraren.@base.TaxCalculation 
	{
		public override void  docalc() 
		{
				addTitle("Form 1040 Line 32 IRA Deduction Worksheet");
				setBoolean("rbFWL32", true);
					long a, b, c, d, e, fl, f, gl, j, k;
					// ms enables every spouse-side value: b, fl, gl, k and r.
					bool ms = getBoolean("rbF1040_FS2");
					
			// If neither check applies, the outer else keeps the full caps of 5000 or 6000 with no
			// reduction.
			if (B("rbFWL32_0012") || (ms && B("rbFWL32_0016")))
				{
				// Line 1.
				if (B("rbF1040_FS1") || B("rbF1040_FS4") || (B("rbF1040_FS3") && B("rbF1040_FS3L"))) 
						{
							a = 65000;
							b = 0;
						}
				else if (B("rbF1040_FS5")) 
						{
							a = 109000;
							b = 0;
						}
				else if (B("rbF1040_FS3"))  
						{
						 a = 10000;
						 b = 0;
						}
				else 
					{
					 // Under status 2 the limits 109000 and 176000 swap roles depending on which
					 // spouse box is checked.
					 if (B("rbFWL32_0012"))
							a = 109000;
					 else
							a = 176000;
					 
					 if (B("rbFWL32_0018"))
							b = 176000;
					 else
							b = 109000;
					}
				 a = setLong("mFWL32_0020",a);
				 b = setLong("mFWL32_0022",b);

			// Line 3.
				c = setLong("mFWL32_0030", getLong("mF1040_0600"));

			// Line 4.
				d = setLong("mFWL32_0040", getLong("mF1040_0623") + getLong("mF1040_0624") + getLong("mF1040_0635")+ getLong("mF1040_0637") + getLong("mF1040_0640") + 
					getLong("mF1040_0650") + getLong("mF1040_0670") + getLong("mF1040_0680") + getLong("mF1040_0697") + getLong("mF1040_0735"));

			// Line 5.
				e = setLong("mFWL32_0050", c - d);
				// fl carries the joint income only under status 2; otherwise it is 0 and the
				// spouse test is skipped.
				fl = setLong("mFWL32_0052", ms ? c - d : 0);

				// Line 7.
				if (e < a || (ms && fl < b)) 
					{ 
						setBoolean("rbFWL32_0062", false);
						setBoolean("rbFWL32_0064", true);
						
						f = nsetLong("mFWL32_0060", a - e);
						gl = nsetLong("mFWL32_0065", ms ? b - fl : 0);

				// Line 8.
						if (B("rbFWL32_0072"))
							j = 6000;
						else
							j = 5000;

				// Lines 9 and 10.
						j = Math.Min(j, com.ms.vjsharp.util.Utilities.doubleToInt(Math.Ceiling(f * (B("rbFWL32_0072") ? 0.6 : 0.5) / ((!ms && !B("rbF1040_FS4")) ? 1.0 : (!B("rbFWL32_0015") ? 1.0 : 2.0)) / 10.0)) * 10);
						// The cap is rounded up to a multiple of 10 and raised to at least 200: at
						// rate 0.5, f = 3450 gives 172.5, rounded up to 1730, and f = 150 gives
						// 80, raised to 200. The rate is 0.6 when rbFWL32_0072 is checked; the
						// divisor is 2 only for status 2 or 4 when rbFWL32_0015 is checked.
						if (j <= 0)
							j = 0;
						else if (j < 200)
							j = 200;

				// Lines 8 through 10, spouse.
						if (!ms)
							k = 0;
						else if (B("rbFWL32_0074"))
							k = 6000;
						else
							k = 5000;

						if (ms) {
							k = Math.Min(k, com.ms.vjsharp.util.Utilities.doubleToInt(Math.Ceiling(gl * (B("rbFWL32_0074") ? 0.6 : 0.5) / ((!ms && !B("rbF1040_FS4")) ? 1.0 : (!B("rbFWL32_0015") ? 1.0 : 2.0)) / 10.0)) * 10);
							if (k <= 0)
								k = 0;
							else if (k < 200)
								k = 200;
						}
					}
				else 
					{	
						// At or above the limit, nothing is deductible.
						setBoolean("rbFWL32_0062", true);
						setBoolean("rbFWL32_0064", false);
						
						f = setLong("mFWL32_0060", 0);
						gl = setLong("mFWL32_0062", 0);
						j = setLong("mFWL32_0070", 0);
						k = setLong("mFWL32_0072", 0);
					}
			}
			else 
				{
					a = setLong("mFWL32_0020", 0);
					b = setLong("mFWL32_0022", 0);
					c = setLong("mFWL32_0030", 0);
					d = setLong("mFWL32_0040", 0);
					e = setLong("mFWL32_0050", 0);
					fl = setLong("mFWL32_0052", 0);
					f = setLong("mFWL32_0060", 0);
					gl = setLong("mFWL32_0062", 0);
					j = setLong("mFWL32_0070", B("rbFWL32_0072") ? 6000 : 5000);
					k = setLong("mFWL32_0072", !ms ? 0 : (B("rbFWL32_0074") ? 6000 : 5000));
			    }
			// Line 11.
				long l = setLong("mFWL32_0080", getLong("mF1040_0375") + getLong("mF1040_0430") + getLong("mF1040_1185T") + getLong("mF1040_1185S"));

			// Line 13.
				long m = setLong("mFWL32_0130", getLong("mFSCHSE_0030") + getLong("mFSCHSES_0030"));

			// Line 14.
				long n = setLong("mFWL32_0140", l + m);

				// Entered contributions; the deductible amount is the smallest of the cap, the
				// earned income n and this value.
				long o = getLong("mFWL32_0090");
				long p = getLong("mFWL32_0092");
				
			// Line 15.
				long q = setLong("mFWL32_0100", Math.Min(j, Math.Min(n, o)));
				long r = setLong("mFWL32_0120", Math.Min(k, Math.Min(n, p)));
			
			// Line 17.
			if(q < o)
				setBoolean("rbF8606", true);
			if(r < p)
				setBoolean("rbF8606S", true);

				setLong("mF1040_0700", q + r);

				addMsg("11a. Traditional IRA Contributions made by taxpayer", o);
			if(ms)
				addMsg("11b. Traditional IRA Contributions made by spouse", p);
				
				addMsg("12a. Amount of contribution that is deductible", q);
			if(ms)
				addMsg("12b. Amount of contribution that is deductible", r);
    	}
	}
	
}
