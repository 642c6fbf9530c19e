namespace Dalraren.Form1040Worksheets {
	using System;

	/// <summary>
	/// Variant for the foreign tax credit; taxable income comes from mFWL44F_0030, and the result
	/// goes back to mFWL44F_0040 instead of the 1040.
	/// </summary>
	public class ForeignQualifiedDividendsTaxWorksheet : Dalraren.@base.TaxCalculation 
	{
       public override void  docalc() 
      {
			addTitle("Foreign Tax Qualified and Capital Gain Tax Worksheet - Line 44");

			//	line	1.  Taxable income
			long t_inc = setLong("mFWL44D_0010A", getLong("mFWL44F_0030"));
		
			//	line	2.  Qualified dividends
			long ln_10a = setLong("mFWL44D_0020A", getLong("mF1040_0396"));

			long ln_11a;
			if (B("PSCHD")) {
				ln_11a = nsetLong("mFWL44D_0030A", Math.Min(getLong("mFSCHD_1835"), getLong("mFSCHD_2400")));
			}
			else {
				ln_11a = nsetLong("mFWL44D_0030A", getLong("mF1040_0450"));
			}

			//	line	4.  Line 2 + Line 3
			long ln_4 = setLong("mFWL44D_0040A", ln_10a + ln_11a);
		
			//	line	5.  Amount from Form 4952, if filed
			long ln_5 = setLong("mFWL44D_0050A", !(B("P4952")) ? 0 : getLong("mF4952_0120"));

			//	line	6.  Line 4 - Line 5
			long ln_6 = nsetLong("mFWL44D_0060A", ln_4 - ln_5);
			
			// line_14 is the amount by which the net gain exceeds 1040 taxable income, floored at
			// zero; it is subtracted from the gain below.
			long line_14 = 0;
			// Compares against the 1040 taxable income, not the foreign worksheet's taxable income
			// read above.
			line_14 = ln_6 - getLong("mF1040_0820");
			if(line_14 <0)
				line_14 =0 ;

			//	line	8.  Taxable income
			long t_inc2 = setLong("mFWL44D_0010", getLong("mFWL44F_0030"));
		
			//	line	9.  Qualified dividends
			long ln_102 = setLong("mFWL44D_0020", getLong("mF1040_0396"));

			long ln_112;
			if (B("PSCHD")) {
			// Example: a gain of 5000 with line_14 of 1000 gives 4000.
			ln_112 = nsetLong("mFWL44D_0030", Math.Min(getLong("mFSCHD_1835"), getLong("mFSCHD_2400")) - line_14);
			}
			else {
			ln_112 = nsetLong("mFWL44D_0030", getLong("mF1040_0450") - line_14);
			}

			//	line	11.  Line 9 + Line 10
			long ln_11 = setLong("mFWL44D_0040", ln_102 + ln_112);
		
			//	line	12.  Amount from Form 4952, if filed
			long ln_122 = setLong("mFWL44D_0050", !(B("P4952")) ? 0 : getLong("mF4952_0120"));

			//	line	13.  Line 11 - Line 12
			long ln_123 = nsetLong("mFWL44D_0060", ln_11 - ln_122);
		   	   	  
			//	line	14.  Line 8 - Line 13
			long ln_14 = nsetLong("mFWL44D_0070", t_inc2 - ln_123);                       

             //	line	8.  Threshold amt.  Refer to instruction.
			long ln_8 = 33950;
		
			// Thresholds repeat those in QualifiedDividendsTaxWorksheet and must be changed in
			// both.
			if (B("rbF1040_FS2") || (B("rbF1040_FS5")))
				ln_8 = 67900;
			else if(B("rbF1040_FS4"))
				ln_8 = 45500;

			ln_8 = setLong("mFWL44D_0080", Math.Min(t_inc2, ln_8));
		
			//	line	9.  Line 7 or 8 Whichever is smaller.
			//	line	10.  Line 8 - Line 9
			long ln_9, ln_10aa;			
			// Compares the reduced ordinary income, line 14, with the threshold.
			if (ln_14 >= ln_8) {
				setBoolean("rbFWL44D_0092", true);
				setBoolean("rbFWL44D_0094", false);
				ln_9 = setLong("mFWL44D_0090", 0);
				ln_10aa = setLong("mFWL44D_0100", 0);
				setBoolean("rbFWL44D_0162", false);
				setBoolean("rbFWL44D_0164", true);
			}
			else {
				setBoolean("rbFWL44D_0092", false);
				setBoolean("rbFWL44D_0094", true);
				//	line	9.  Line 7 or 8 Whichever is smaller.
				ln_9 = setLong("mFWL44D_0090", ln_14);
				//	line	10.  Line 8 - Line 9

				ln_10aa = setLong("mFWL44D_0100", ln_8 - ln_9);

				// Equality with the reduced gain decides whether the 15% section is skipped.
				if (ln_123 == ln_10aa) {
					setBoolean("rbFWL44D_0162", true);
					setBoolean("rbFWL44D_0164", false);
				}
				else {
					setBoolean("rbFWL44D_0162", false);
					setBoolean("rbFWL44D_0164", true);
				}
			}	
		
			//	line	16.  Line 1 or 6, whichever is smaller
			long ln_16, ln_17, ln_18, ln_22;
			
			// This branch reads the flag set just above, so the order matters.
			if (B("rbFWL44D_0162")) {
				ln_16 = setLong("mFWL44D_0160", 0);
				ln_17 = setLong("mFWL44D_0170", 0);
				ln_18 = setLong("mFWL44D_0180", 0);
				ln_22 = setLong("mFWL44D_0220", 0);
			}
			else { 
				ln_16 = setLong("mFWL44D_0160", Math.Min(t_inc2, ln_123));
				//	line	17.  Line 10
				ln_17 = setLong("mFWL44D_0170", ln_10aa);
				//	line	18.  Line 16 - Line 17
				ln_18 = setLong("mFWL44D_0180", ln_16 - ln_17);
				ln_22 = setLong("mFWL44D_0220", ln_18 * 0.15);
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
			
			//	line	26.  Tax for Line 14
			long ln_26 = setLong("mFWL44D_0260", TaxForm1040.CalcTax(ln_14, fs));

			//	line	27.  Line 22 + Line 26
			long ln_27 = setLong("mFWL44D_0270", ln_22 + ln_26);

			//	line	28.  Tax for Line 8
			long ln_28 = setLong("mFWL44D_0280", TaxForm1040.CalcTax(t_inc2, fs));
			
			//	line	29.  Refer to instructions.  Enter the smaller of line 27 or 28
			long ln_29 = setLong("mFWL44D_0290", Math.Min(ln_27, ln_28));

			addMsg("19. Tax on all taxable income", ln_29);
			// Result goes to the foreign worksheet field, not to the 1040 tax line.
			setLong("mFWL44F_0040", ln_29);
		}
	}
	
}
