namespace Dalraren.Form1040Worksheets {
	using System;

	/// <summary>
	/// Qualified dividends and capital gain tax worksheet; tax on ordinary income plus 15% on the
	/// gain part, capped by the regular tax.
	/// </summary>
	public class QualifiedDividendsTaxWorksheet: Dalraren.@base.TaxCalculation 
	{
       public override void  docalc() 
      {
			addTitle("Qualified and Capital Gain Tax Worksheet - Line 44");
		
			//	line	1.  Taxable income
			long t_inc = setLong("mFWL44_0010", getLong("mF1040_0820"));
		
			//	line	2.  Qualified dividends
			long ln_10 = setLong("mFWL44_0020", getLong("mF1040_0396"));

			long ln_11;
			if (B("PSCHD")) {
				// With Schedule D, line 3 is the smaller of the two Schedule D amounts; otherwise
				// the 1040 capital gain distribution is used.
				ln_11 = nsetLong("mFWL44_0030", Math.Min(getLong("mFSCHD_1835"), getLong("mFSCHD_2400")));
			}
			else {
				ln_11 = nsetLong("mFWL44_0030", getLong("mF1040_0450"));
			}

			//	line	4.  Line 2 + Line 3
			long ln_4 = setLong("mFWL44_0040", ln_10 + ln_11);
		
			//	line	5.  Amount from Form 4952, if filed
			long ln_5 = setLong("mFWL44_0050", !(B("P4952")) ? 0 : getLong("mF4952_0120"));

			//	line	6.  Line 4 - Line 5
			long ln_6 = nsetLong("mFWL44_0060", ln_4 - ln_5);
			   	   	  
			//	line	7.  Line 1 - Line 6
			long ln_7 = nsetLong("mFWL44_0070", t_inc - ln_6);

             //	line	8.  Threshold amt.  Refer to instruction.
			long ln_8 = 33950;
		
			// Threshold for line 8: 67900 for FS2 or FS5, 45500 for FS4, and 33950 for any other
			// status.
			if (B("rbF1040_FS2") || (B("rbF1040_FS5")))
				ln_8 = 67900;
			else if(B("rbF1040_FS4"))
				ln_8 = 45500;

			ln_8 = setLong("mFWL44_0080", Math.Min(t_inc, ln_8));
		
			//	line	9.  Line 7 or 8 Whichever is smaller.
			//	line	10.  Line 8 - Line 9
			long ln_9, ln_10a;			
			// Once ordinary income fills the threshold, no gain falls in it, and the 15% part
			// covers all of line 16.
			if (ln_7 >= ln_8) {
				setBoolean("rbFWL44_0092", true);
				setBoolean("rbFWL44_0094", false);
				ln_9 = setLong("mFWL44_0090", 0);
				ln_10a = setLong("mFWL44_0100", 0);
				setBoolean("rbFWL44_0162", false);
				setBoolean("rbFWL44_0164", true);
			}
			else {
				setBoolean("rbFWL44_0092", false);
				setBoolean("rbFWL44_0094", true);
				//	line	9.  Line 7 or 8 Whichever is smaller.
				ln_9 = setLong("mFWL44_0090", ln_7);
				//	line	10.  Line 8 - Line 9

				ln_10a = setLong("mFWL44_0100", ln_8 - ln_9);

				// If the whole gain fits under the threshold, the 15% section is skipped and the
				// 0162 flag zeroes lines 16 to 22.
				if (ln_6 == ln_10a) {
					setBoolean("rbFWL44_0162", true);
					setBoolean("rbFWL44_0164", false);
				}
				else {
					setBoolean("rbFWL44_0162", false);
					setBoolean("rbFWL44_0164", true);
				}
			}	
		
			//	line	16.  Line 1 or 6, whichever is smaller
			long ln_16, ln_17, ln_18, ln_22;
			
			// The flag just set decides this branch, so the flag must be set before it is read.
			if (B("rbFWL44_0162")) {
				ln_16 = setLong("mFWL44_0160", 0);
				ln_17 = setLong("mFWL44_0170", 0);
				ln_18 = setLong("mFWL44_0180", 0);
				ln_22 = setLong("mFWL44_0220", 0);
			}
			else { 
				ln_16 = setLong("mFWL44_0160", Math.Min(t_inc, ln_6));
				//	line	17.  Line 10
				ln_17 = setLong("mFWL44_0170", ln_10a);
				//	line	18.  Line 16 - Line 17
				ln_18 = setLong("mFWL44_0180", ln_16 - ln_17);
				// Example: a line 18 of 10000 gives 1500.
				ln_22 = setLong("mFWL44_0220", ln_18 * 0.15);
			}		

			int fs =1;
			
			if(B("rbF1040_FS1"))
				fs =1;
			else if(B("rbF1040_FS2"))
				fs = 2;
			else if(B("rbF1040_FS3"))
				fs = 3;
			else if(B("rbF1040_FS4"))
				fs = 4;
			else if(B("rbF1040_FS5"))
				fs = 5;
			
			//	line	26.  Tax for Line 7
			long ln_26 = setLong("mFWL44_0260", TaxForm1040.CalcTax(ln_7, fs));

			//	line	27.  Line 22 + Line 26
			long ln_27 = setLong("mFWL44_0270", ln_22 + ln_26);

			//	line	28.  Tax for Line 1
			long ln_28 = setLong("mFWL44_0280", TaxForm1040.CalcTax(t_inc, fs));
			
			//	line	29.  Refer to instructions.  Enter the smaller of line 27 or 28
			long ln_29 = setLong("mFWL44_0290", Math.Min(ln_27, ln_28));

			addMsg("19. Tax on all taxable income", ln_29);
			// Overwrites the 1040 tax line.
			setLong("mF1040_0915", ln_29);
		}
	}
	
}
