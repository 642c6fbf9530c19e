/*
 * Computes Kentucky itemized deductions from federal Schedule A fields. Three groups are reduced
 * by 7.5%, 10% and 2% of the sum of mFKY74_0390 and mFKY74_0395, and the groups are totaled into
 * mFKYA_0205. That total is then split into mFKY74_0400 and mFKY74_0405 by one of three branches.
 * Each branch blanks the worksheet fields it does not use and sets PKY740AW, and PKYA marks the
 * form for printing.
 */
using System;
using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// ItemizedDeductions740A--Itemized Deductions
/// 
/// </summary>

namespace Dalraren.Kentucky
{
	public class ItemizedDeductions740A : _calc
	{

		/// <summary>
		/// Do the calculation.
		/// </summary>
		public override void  docalc()
		{
			addTitle("Kentucky Itemized Deductions");
			
			
			setBoolean("rbFKY740A", true);
			
			// KY itemized before SD adjustment
			long tmpKyItemizedBeforeSD1 = setLong("mFKYA_0050", getLong("mFSCHA_0015"));
			
			// State portion to fed amount
			long tmpStatePortionToFederalDeductedTaxes = setLong("mFKYA_0055", tmpKyItemizedBeforeSD1 > 0 ? getLong("mFKY74_0390") + getLong("mFKY74_0395") : 0);
			
			// SD
			long tmpKySD1 = setLong("mFKYA_0060", tmpKyItemizedBeforeSD1 != 0 ? 0.075 * (getLong("mFKY74_0390") + getLong("mFKY74_0395")) : 0);
			
			// Itemized w/SD
			long tmpKyItemized1_ = nsetLong("mFKYA_0065", tmpKyItemizedBeforeSD1 - tmpKySD1);
			// State tax refunds
			
			long tmpFedStateTaxRefunds = getLong("mFKYA_0070");
			// Intentionally not calculated.
			//Line3
			long tmpKyStateTaxRefunds = setLong("mFKYA_0075", getLong("mFSCHA_0100"));
			// Foreign taxes
			long tmpKyForeignTaxes = setLong("mFKYA_0080", getLong("mFSCHA_0110"));
			// Other deduction
			long tmpKyOtherDeductions = setLong("mFKYA_0085", getLong("mFSCHA_0140"));
			// Total
			long tmpKyTotal1 = setLong("mFKYA_0090", tmpFedStateTaxRefunds + tmpKyStateTaxRefunds + tmpKyForeignTaxes + tmpKyOtherDeductions);
			// Medical
			long tmpKyMedical = setLong("mFKYA_0095", getLong("mFSCHA_0160"));
			//Line1
			long tmpKyHous = setLong("mFKYA_0100", getLong("mFSCHA_0195"));
			//Line2
			long tmpKyUnreimbursedEmployeeExpenses = setLong("mFKYA_0105", getLong("mFSCHA_0203"));
			// Line6
			long tmpSpousalReimburse = getLong("mFKYA_9010");
			//Hobby
			long tmpKyHobby = setLong("mFKYA_0110", getLong("mFSCHA_0207"));
			// Line7
			long tmpKyTotal2 = setLong("mFKYA_0115", tmpKyMedical + tmpKyHous
				+ tmpKyUnreimbursedEmployeeExpenses + tmpKyHobby);
			//Charity Cash
			
			long tmpKyCharityCash = setLong("mFKYA_0120", getLong("mFSCHA_0350"));
			//Noncash
			long tmpKyCharityNonCash = setLong("mFKYA_0125", getLong("mFSCHA_0360"));
			//Carryover Cash
			long tmpKyCarryoverCash = getLong("mFKYA_0130");
			//Carryover Non Cash
			long tmpKyCarryoverNonCash = getLong("mFKYA_0135");
			//Line9
			long tmpKyTotal3 = setLong("mFKYA_0140", tmpKyCharityCash + tmpKyCharityNonCash + tmpKyCarryoverCash + tmpKyCarryoverNonCash);
			//Line10
			long tmpKyMiscItemized = setLong("mFKYA_0145", getLong("mFSCHA_0390"));
			// 10% SD
			
			long tmpKySD3 = setLong("mFKYA_0150", tmpKyMiscItemized > 0 ? getLong("mFKY74_0390") + getLong("mFKY74_0395") : 0);
			//Line1-2
			
			long tmpKySD3_2 = setLong("mFKYA_0155", tmpKyMiscItemized != 0 ? 0.1 * (getLong("mFKY74_0390") + getLong("mFKY74_0395")) : 0);
			// Example: misc 5000 with 0390 + 0395 = 30000 gives a reduction of 3000 and a result
			// of 2000.
			long tmpKyMiscItemized1 = nsetLong("mFKYA_0160", tmpKyMiscItemized - tmpKySD3_2);
			//Line1
			long tmpKyMiscItemized2 = setLong("mFKYA_0165", getLong("mFSCHA_0410"));
			//Line2
			long tmpKyMiscItemized3 = setLong("mFKYA_0170", getLong("mFSCHA_0415"));
			//Line3
			long tmpKyMiscItemized4 = setLong("mFKYA_0175", getLong("mFSCHA_0435"));
			//Line4
			long tmpKyTotal4 = setLong("mFKYA_0180", tmpKyMiscItemized2 + tmpKyMiscItemized3 + tmpKyMiscItemized4);
			// 2% SD
			setLong("mFKYA_0185", tmpKyTotal4 > 0 ? getLong("mFKY74_0390") + getLong("mFKY74_0395") : 0);
			
			long tmpKySD3_3 = setLong("mFKYA_0190", tmpKyTotal4 != 0 ? 0.02 * (getLong("mFKY74_0390") + getLong("mFKY74_0395")) : 0);
			
			
			long tmpKyMiscItemized5 = nsetLong("mFKYA_0195", tmpKyTotal4 - tmpKySD3_3);
			//Line5
			long tmpKyLine5 = getLong("mFKYA_0200");
			//PART 7
			//Line8
			long tmpStateTotalItemizedDeductions = nsetLong("mFKYA_0205", tmpKyItemized1_ + tmpKyTotal1
				+ tmpKyTotal2 + tmpKyTotal3 + tmpKyMiscItemized1 + tmpKyMiscItemized5 + tmpKyLine5);
			
			// PKYA is read by KentuckyStateTaxes to include the itemized deduction page.
			setBoolean("PKYA", tmpStateTotalItemizedDeductions > 0);
			
			//~~~~~~~~~~~~~~~~~ PART 8
			//PART 8: MARRIED NON JOINT TAXPAYERS
			if (getLong("mFKY74_0395") > 166800 || (B("") && (getLong("mFKY74_0395") > 83400 || getLong("mFKY74_0390") > 83400))) // 166800 MFJ, 83400 MFS
			{
				// This branch is reached when mFKY74_0395 exceeds 166800, or when the B check
				// holds and either amount exceeds 83400. The equal-split fields 0210–0225 are
				// blanked because the worksheet below replaces them.
				setString("fFKYA_0210", "");
				setString("fFKYA_0215", "");
				setString("mFKYA_0220", "");
				setString("mFKYA_0225", "");
				
				setBoolean("PKY740AW", true);
				
				double ptgFSP;
				double ptgMSP;		// Percents
				if (B(""))
				{
					// Example: 0390 = 30000 and 0395 = 10000 give 75 and 25. These percentages
					// drive every split that follows.
					ptgFSP = setDouble("fFKYA_0230", getLong("mFKY74_0390") * 100d / (getLong("mFKY74_0390") + getLong("mFKY74_0395")));	// V
					ptgMSP = setDouble("fFKYA_0285", getLong("mFKY74_0395") * 100d / (getLong("mFKY74_0390") + getLong("mFKY74_0395")));	// V
				}
				else
				{
					// When the B check fails, nothing goes to the first column and the second
					// column takes 100%.
					ptgFSP = setDouble("fFKYA_0230", 0.00); // V
					ptgMSP = setDouble("fFKYA_0285", 100.00); // V
				}
				
				// Example: a total of 8000 at 75% and 25% gives 6000 and 2000.
				long lineFSP = setLong("mFKYA_0235", tmpStateTotalItemizedDeductions * ptgFSP / 100d);	// V changed to decimal multiplication
				long lineMSP = setLong("mFKYA_0290", tmpStateTotalItemizedDeductions * ptgMSP / 100d);	// V
				
				long lineF1 = setLong("mFKYA_0240", (tmpKyItemized1_ + tmpKyHobby + tmpKyMiscItemized1) * ptgFSP / 100d);	// V
				long lineM1 = setLong("mFKYA_0295", (tmpKyItemized1_ + tmpKyHobby + tmpKyMiscItemized1) * ptgMSP / 100d);	// V
				
				
				long lineF2 = setLong("mFKYA_0245", lineFSP - lineF1);
				long lineM2 = setLong("mFKYA_0300", lineMSP - lineM1);
				
				
				// When no remainder exists, the column's full share passes to mFKY74_0400 with no
				// reduction.
				if (lineF2 <= 0)
					setLong("mFKY74_0400", lineFSP);
				else
				{
					// The reduction is the smaller of 80% of the remainder and 3% of mFKY74_0390
					// above lineF7, minus a third of that amount. Example: remainder 1000 gives
					// 800. With 93400 − 83400 = 10000, 3% is 300. The minimum is 300, 300 / 1.5 =
					// 200, and 300 − 200 = 100, so 100 comes off lineFSP.
					long lineF5 = setLong("mFKYA_0250", lineF2 * 0.8);
					long lineF6 = setLong("mFKYA_0255", getLong("mFKY74_0390"));
					// The threshold is 0 or 83400 depending on the B check.
					long lineF7 = setLong("mFKYA_0260", !B("") ? 0 : 83400);
					long lineF8 = nsetLong("mFKYA_0265", lineF6 - lineF7);
					long lineF9 = setLong("mFKYA_0270", lineF8 * 0.03);
					long lineF10 = setLong("mFKYA_0275", Math.Min(lineF5, lineF9));
					long lineF1251 = setLong("mFKYA_0277", lineF10 / 1.5);
					long lineF1252 = nsetLong("mFKYA_0278", lineF10 - lineF1251);
					long lineF14 = nsetLong("mFKYA_0280", lineFSP - lineF1252);
					setLong("mFKY74_0400", lineF14);
				}
				
				
				if (lineM2 <= 0)
					setLong("mFKY74_0405", lineMSP);
				else
				{
					long lineM5 = setLong("mFKYA_0305", lineM2 * 0.8);
					long lineM6 = setLong("mFKYA_0310", getLong("mFKY74_0395"));
					long lineM7 = setLong("mFKYA_0315", !B("") ? 166800 : 83400);				// 166800 MFJ
					long lineM8 = nsetLong("mFKYA_0320", lineM6 - lineM7);
					long lineM9 = setLong("mFKYA_0325", lineM8 * 0.03);
					long lineM10 = setLong("mFKYA_0330", Math.Min(lineM5, lineM9));
					long lineM1151 = setLong("mFKYA_0332", lineM10 / 1.5);
					long lineM1152 = nsetLong("mFKYA_0333", lineM10 - lineM1151);
					
					long lineM14 = nsetLong("mFKYA_0335", lineMSP - lineM1152);
					// The reduced share replaces the second column's deduction on the 740.
					setLong("mFKY74_0405", lineM14);
				}
			}
			
			else if (B(""))
			{
				// Married Filing Joint, NO items to split
				setLong("mFKYA_0205",tmpStateTotalItemizedDeductions);	// V
			
				// Example: 0390 = 30000 and 0395 = 10000 give 75.0 and 25.0. A total of 8000 then
				// splits into 6000 and 2000.
				double ptg1 = setDouble("fFKYA_0210", getLong("mFKY74_0390") * 100d / (getLong("mFKY74_0390") + getLong("mFKY74_0395")));	// V canno use long since .23 would go to 0
				double ptg2 = setDouble("fFKYA_0215", getLong("mFKY74_0395") * 100d / (getLong("mFKY74_0390") + getLong("mFKY74_0395")));	// V			
				
				long spouseFSP = setLong("mFKYA_0220", tmpStateTotalItemizedDeductions * ptg1 / 100d);							// V
				setLong("mFKY74_0400", spouseFSP);
				
				long spouseMSP = setLong("mFKYA_0225", tmpStateTotalItemizedDeductions * ptg2 / 100d);							// V
				setLong("mFKY74_0405", spouseMSP);
				
				// The reduction worksheet is not used in this branch, so every one of its fields
				// is blanked.
				setString("fFKYA_0230", "");
				setString("fFKYA_0285", "");
				setString("mFKYA_0235", "");
				setString("mFKYA_0240", "");
				setString("mFKYA_0245", "");
				setString("mFKYA_0250", "");
				setString("mFKYA_0255", "");
				setString("mFKYA_0260", "");
				setString("mFKYA_0265", "");
				setString("mFKYA_0270", "");
				setString("mFKYA_0275", "");
				setString("mFKYA_0280", "");
				setString("mFKYA_0290", "");
				setString("mFKYA_0295", "");
				setString("mFKYA_0300", "");
				setString("mFKYA_0305", "");
				setString("mFKYA_0310", "");
				setString("mFKYA_0315", "");
				setString("mFKYA_0320", "");
				setString("mFKYA_0325", "");
				setString("mFKYA_0330", "");
				setString("mFKYA_0335", "");
				
				// PKY740AW makes KentuckyStateTaxes include the second 740A page.
				setBoolean("PKY740AW", true);	// V
			}
			else
			{
				// In this branch there is no split, so both the equal-split fields and the
				// worksheet fields are blanked.
				setString("fFKYA_0210", "");
				setString("fFKYA_0215", "");
				setString("mFKYA_0220", "");
				setString("mFKYA_0225", "");
				setString("fFKYA_0230", "");
				setString("fFKYA_0285", "");
				setString("mFKYA_0235", "");
				setString("mFKYA_0240", "");
				setString("mFKYA_0245", "");
				setString("mFKYA_0250", "");
				setString("mFKYA_0255", "");
				setString("mFKYA_0260", "");
				setString("mFKYA_0265", "");
				setString("mFKYA_0270", "");
				setString("mFKYA_0275", "");
				setString("mFKYA_0280", "");
				setString("mFKYA_0290", "");
				setString("mFKYA_0295", "");
				setString("mFKYA_0300", "");
				setString("mFKYA_0305", "");
				setString("mFKYA_0310", "");
				setString("mFKYA_0315", "");
				setString("mFKYA_0320", "");
				setString("mFKYA_0325", "");
				setString("mFKYA_0330", "");
				setString("mFKYA_0335", "");
				
				// All to primary
				setLong("mFKY74_0400", 0);
				// The whole total goes to mFKY74_0405, and mFKY74_0400 is set to 0 on the line
				// above.
				setLong("mFKY74_0405",tmpStateTotalItemizedDeductions);
				
				// With the flag cleared, the split page is left out of the printed return.
				setBoolean("PKY740AW", false);	// V
			}
		}
	}
}
