/*
 * Fills in a Hawaii N-11 resident return and its supporting schedules by reading federal 1040
 * fields and Hawaii input fields through the string-keyed getters and setters of TaxCalculation,
 * then writing computed lines back to the same store. chin11.docalc runs top to bottom and calls
 * chin158, chin615 and the Schedule X parts through CallSub just before it reads the fields those
 * classes write, so the order of those calls matters. The shared field store is the only state the
 * classes share. CalcTax is a static bracket table that chin11 and chin615 both use.
 */
using Dalraren.@base;
using System;
using Dalraren;

namespace Dalraren.fhiy9
{

	/// <summary>
	/// HI N-11
	/// </summary>
	public class chin11 : TaxCalculation
	{
		/// <summary>
		/// Runs the whole N-11 from header fields through refund or amount owed. Later steps read
		/// values stored by earlier ones, such as mFHIN1_0415, mFHIN1_0465 and mFHIN1_0310F45L2, so
		/// steps can't be reordered freely.
		/// </summary>
		public override void  docalc()
		{
			
			// Header fields: one is set to a fixed label and three are copied from preparer
			// fields.
			setString("sFHIN1_0300F1L10", "FORMLEDGER");
			setString("sFHIN1_0300F11L31", getString("rFPREP_1340"));
			setString("telFHIN1_0300F42L10", getString("telFPREP_1420"));
			setString("sFHIN1_0300F52L13", getString("chFPREP_1338"));
			// These fields are reset to empty or false on every run, so whatever they held before
			// docalc is replaced.
			setString("sFHIN1_0305F16L18", "");
			setString("sFHIN1_0305F34L18", "");
			setString("dFHIN1_0305F1L6", "");
			setString("dFHIN1_0305F7L6", "");
			setBoolean("rbFHIN1_0305F13", false);
			setBoolean("rbFHIN1_0305F14", false);
			setBoolean("rbFHIN1_0305F15", false);
			setBoolean("rbFHIN1_0305F52", false);
			setBoolean("rbFHIN1_0305F53", false);
			setBoolean("rbFHIN1_0305F54C1", false);
			setBoolean("rbFHIN1_0305F54C2", false);
			setBoolean("rbFHIN1_0305F54C3", false);
			setBoolean("rbFHIN1_0305F54C4", false);
			setBoolean("rbFHIN1_0305F54C5", false);
			setString("sFHIN1_0305F55L25", "");
			setString("sFHIN1_0305F34L18", "");
			setString("sFHIN1_0305F34L18", "");
			setString("sFHIN1_0310F1L20", getString("sF1040_9040"));
			setString("sFHIN1_0310F21L10", getString("sF1040_9050"));
			setString("sFHIN1_0310F31", getString("sF1040_9060"));
			setString("sFHIN1_0305F66L3", "N11");
			setString("sFHIN1_0305F69L4", getString("sF1040_0050"));
			setString("sFHIN1_0305F73L4", getString("sF1040_0055"));
			setString("sFHIN1_0310F70L3", "");
			setString("sFHIN1_0310F73L4", "");
			setString("sFHIN1_0310F77L4", "");
			setString("sFHIN1_0310F60L10", "");
			setString("sFHIN1_0320F55L3", "");
			setString("sFHIN1_0315F1L20", "");
			setString("ssnFHIN1_0315F21L9", "");
			setString("sFHIN1_0315F30L11", "");
			setString("sFHIN1_0315F41L10", "");
			setString("sFHIN1_0315F51L20", "");
			setString("ssnFHIN1_0320F58L9", "");
			setString("sFHIN1_0320F67L11", "");
			setString("sFHIN1_0325F271L10", "");
			setString("sFHIN1_0325F37L20", "");
			setString("ssnFHIN1_0325F5L9", "");
			setString("sFHIN1_0325F66L11", "");
			setString("sFHIN1_0330F1L10", "");
			setString("sFHIN1_0330F11L20", "");
			setString("sFHIN1_0330F40L11", "");
			addTitle("Hawaii Form N-11 Individual Income Tax Return Resident");
			setBoolean("rbFHIN11", true);
			
			// N-11 Page 3
			setBoolean("PHIN11", true);
			// The filing-status radios are copied only when none of these five sF1040 flags is
			// set. The first rbF1040_FS radio found set picks the matching rbFHIN1_0305F39 radio.
			// FS4 also copies sF1040_0150.
			if (!getBool("sF1040_1010") && !getBool("sF1040_1040") && !getBool("sF1040_7030") && !getBool("sF1040_0200") && !getBool("sF1040_7740"))
			{
				if (getBool("rbF1040_FS1"))
				{
					setBoolean("rbFHIN1_0305F39C1", true);
				}
				else if (getBool("rbF1040_FS2"))
				{
					setBoolean("rbFHIN1_0305F39C2", true);
				}
				else if (getBool("rbF1040_FS3"))
				{
					setBoolean("rbFHIN1_0305F39C3", true);
				}
				else if (getBool("rbF1040_FS4"))
				{
					setBoolean("rbFHIN1_0305F39C4", true);
					setString("sFHIN1_0305F40L25", getString("sF1040_0150"));
				}
				else if (getBool("rbF1040_FS5"))
				{
					setBoolean("rbFHIN1_0305F39C5", true);
				}
			}
			// Takes the first of the five flags that is set, in this order, and yields 1 to 5. It
			// falls back to 1 when none is set. CalcTax later uses this value to choose a bracket
			// table.
			long filingStatus =
				(getBool("sF1040_1010") ? 1 :
				(getBool("sF1040_1040") ? 2 :
				(getBool("sF1040_7030") ? 3 :
				(getBool("sF1040_0200") ? 4 :
				(getBool("sF1040_7740") ? 5 : 1)))));
				
			// When both rbF1040_FS3 and sF1040_1040 are set, the two fields rbFHIN1_0310F38 and
			// rbFHIN1_0310F39 are left as they were.
			if (getBool("rbF1040_FS3") && getBool("sF1040_1040"))
			{
			}
			else
			{
				setBoolean("rbFHIN1_0310F38", getBool("rbF1040_0163"));
				setBoolean("rbFHIN1_0310F39", getBool("rbF1040_0776"));
			}
			
			//N-11 Page 4
			long ln31_amount = setLong("mFHIN1_0310F45L2", setLong("mFHIN1_0310F40",
				(setBoolean("rbFHIN1_0310F36", getBool("rbF1040_0160")) ? 1:0) +
				(setBoolean("rbFHIN1_0310F37", getBool("rbF1040_0772")) ? 1:0) +
				(getBool("sF1040_1010") ? 1:0) +
				(getBool("sF1040_0200") ? 1:0) +			
				(getBool("_0210")? 1:0)) +
				setLong("mFHIN1_0310F41L2", getLong("mF1040_0240") + getLong("mF1040_0247")) +
				setLong("mFHIN1_0310F43L2", getLong("mF1040_0350")));
			// The setLong calls used here return the value they store, so one statement can both
			// store a line and keep it for later sums.
			long wages = setLong("mFHIN1_0350", getLong("mF1040_0750"));
			
			//Page 5
			long taxReturnsAndRefunds = getLong("mFHIN1_0355");
			long alimony = getLong("mFHIN1_0360"); 
			long businessIncome = getLong("mFHIN1_0365");
			long line21 = setLong("mFHIN1_0370", taxReturnsAndRefunds + alimony + businessIncome);			
			long line23 = setLong("mFHIN1_0375", wages + line21);
			
			long line24_capGain = getLong("mFHIN1_0380");
			long line24_rental = setLong("mFHIN1_0385", getLong("mF1040_0557"));
			long epsatc = getLong("mFHIN1_0390");
			long ira = getLong("mFHIN1_0395");
			long pensions = getLong("mFHIN1_0400");
			long socialsec = getLong("mFHIN1_0405");
			long line29 = setLong("mFHIN1_0410", line24_capGain + line24_rental + epsatc + ira + pensions + socialsec);
			
			//line 33 ohi
			long line33_ohi = nsetLong("mFHIN1_0415", line23 - line29);
			
			// line 34
			if (getBool("rbFHIN158"))
				CallSub(new chin158());
			else
				setBoolean("PHI58", false);			
			// Both branches below assign all six variables, so the total after the if/else always
			// has values.
			long line34_medical, line34_taxes, line34_interest, line34_charity, line34_casualty, line34_misc;
			
			// Schedule A amounts are recomputed against Hawaii OHI (line33_ohi) rather than
			// copied. For example, with OHI 40000 the medical floor is 40000 × 0.075 = 3000, plus
			// the 0.49 offset, which a truncating conversion turns into 3000. Expenses of 4200
			// then give 1200, and any result below zero is stored as 0.
			if (getBool("PSCHA")) 
			{
				//Schedule A - Total Itemized Deductions
				long totExp_schA = getLong("mFSCHA_0015");
				long ohi = line33_ohi;
				long medicalFloor = com.ms.vjsharp.util.Utilities.doubleToLong(0.49+(ohi * 0.075));
				long medicalDesktopCalc = (totExp_schA - medicalFloor);
				if (medicalDesktopCalc < 0 ) medicalDesktopCalc = 0;
				
				// State taxes paid count only when rbFSCHA_0092 is set; otherwise they add 0.
				long line2_taxesPaidSt = (getBool("rbFSCHA_0092")? getLong("mFSCHA_0090"):0);
				long line3_locIncomeTax = getLong("mFSCHA_0100");
				long line4_otherSalesTaxes = getLong("mFSCHA_0110");
				long line4_genRefTaxes = getLong("mFSCHA_0140");
				long line5_totTaxes = 
				line2_taxesPaidSt +
				line3_locIncomeTax +
				line4_otherSalesTaxes +
				line4_genRefTaxes;
				
				long line6_HMI = getLong("mFSCHA_0160");
				long line7_invInt  = getLong("mFSCHA_0195");
				long line8_CardOther = getLong("mFSCHA_0203");
				// mFHI58_0110 is written by chin158, which is called just above when rbFHIN158 is
				// set. Without that call this value is whatever the store already held.
				long sche_n158_line5 = getLong("mFHI58_0110");
				long line9_max1011 = line6_HMI + line7_invInt + line8_CardOther + sche_n158_line5;
				long line11_limit = getLong("mFSCHA_0350");
				long line12_qual = getLong("mFSCHA_0360");
				long line13_otherdeduct = getLong("mFSCHA_0370");
				long line14_totCharity = line11_limit + line12_qual + line13_otherdeduct;
				
				// Casualty losses come from mF4684_0430 only when P4684 is set. The floor is 10%
				// of OHI: with OHI 40000 and a loss of 5000, the floor is 4000 and 1000 is kept. A
				// negative result becomes 0.
				long line16_val = (!getBool("P4684")?0:( getLong("mF4684_0430")));
				long desktopCalc = (com.ms.vjsharp.util.Utilities.doubleToLong(ohi * 0.1 + 0.49));
				if (desktopCalc < 0) desktopCalc = 0;
				long line17_sub = line16_val - desktopCalc;
				if (line17_sub < 0) line17_sub = 0;
				long line19 =  getLong("mFSCHA_0410");
				long line20 =  getLong("mFSCHA_0415");
				long line22 =  getLong("mFSCHA_0435");
				long line24_subTot = line19 + line20 + line22;
				long casualTotLosses = ohi;
				
				// The miscellaneous floor is 2% of OHI. With OHI 40000 it is 800, so a subtotal of
				// 1500 keeps 700. mFSCHA_0495 and a fixed 0 are then added to that.
				long desktopCalc2  = (com.ms.vjsharp.util.Utilities.doubleToLong(0.49 + (casualTotLosses * 0.02)));
				if (desktopCalc2 < 0) desktopCalc2 = 0;
				long line25_sub  = line24_subTot - desktopCalc2;
				if (line25_sub < 0) line25_sub = 0;
				long line26 = getLong("mFSCHA_0495");
				long line27 = 0;				
				long line28_Tot = line25_sub + line26 + line27;
				
				line34_medical = setLong("mFHIN1_0420", medicalDesktopCalc);
				line34_taxes = setLong("mFHIN1_0425", line5_totTaxes);
				line34_interest = setLong("mFHIN1_0430", line9_max1011);
				line34_charity = setLong("mFHIN1_0435", line14_totCharity);
				line34_casualty = setLong("mFHIN1_0440", line17_sub);
				line34_misc = setLong("mFHIN1_0445", line28_Tot);
			
			}//SCHA EXISTS
			else 
			{
				line34_medical = setLong("mFHIN1_0420", 0);
				line34_taxes = setLong("mFHIN1_0425", 0);
				line34_interest = setLong("mFHIN1_0430", 0);
				line34_charity = setLong("mFHIN1_0435", 0);
				line34_casualty = setLong("mFHIN1_0440", 0);
				line34_misc = setLong("mFHIN1_0445", 0);
			}//SCHA DOES NOT
			
			// Sum of the six stored itemized lines. It may be reduced below before it is compared
			// with the standard amount.
			long totItemizedDeduct_line34 =
				line34_medical +
				line34_taxes +
				line34_interest +
				line34_charity +
				line34_casualty +
				line34_misc;
			
			//35
			long st_stplan = (getBool("rbFHIN1_STANDARD1"))? 1500 :
				(getBool("rbFHIN1_STANDARD2"))? 1900 :
				(getBool("rbFHIN1_STANDARD3"))? 950 :
				(getBool("rbFHIN1_STANDARD4"))? 1650 :
				(getBool("rbFHIN1_STANDARD5"))? 1900 : 0;
			// When telF1040_1590 is set, the standard amount becomes the larger of earned income
			// and 500, capped at the flag-chosen amount. Earned 300 gives min(500, 1500) = 500,
			// and earned 2000 gives min(2000, 1500) = 1500.
			if (getBool("telF1040_1590"))
			{
				long earned = getLong("mF1040_0375") + getLong("mF1040_0440") + getLong("mF1040_0520") - getLong("mF1040_0640");
				long minimum = 500;
				long atLeastMinimum = java.lang.Math.max(earned, minimum);
				long stdAmount = st_stplan;
				long limited = java.lang.Math.min(atLeastMinimum, stdAmount);
				st_stplan = limited;
			}
			
			if (line33_ohi > (getBool("") ? 50000 : 100000))
			{
				long itemized = totItemizedDeduct_line34;
				// Medical, casualty and mFSCHA_0207 are excluded from the reduction. The reduction
				// is the smaller of 80% of the remaining itemized amount and 3% of the OHI above
				// the threshold. With 10000 subject to the limit and an excess of 20000, it is
				// min(8000, 600) = 600. Only the total is reduced; the six stored lines keep their
				// values.
				long notLimited = line34_medical + line34_casualty + getLong("mFSCHA_0207");
				long subjectToLimit = itemized - notLimited;
				if (subjectToLimit > 0)
				{
					long maxReduction = com.ms.vjsharp.util.Utilities.doubleToLong(subjectToLimit * 0.8 + 0.49);
					long income = line33_ohi;
					long threshold = getBool("") ? 50000 : 100000;
					long excess = income - threshold;
					if (excess > 0)
					{
						long reduction = com.ms.vjsharp.util.Utilities.doubleToLong(excess * 0.03 + 0.49);
						long appliedReduction = java.lang.Math.min(maxReduction, reduction);
						long reduced = itemized - appliedReduction;
						totItemizedDeduct_line34 = reduced;
					}
				}
			}
			
			long line35_stdDed = setLong("mFHIN1_0450", java.lang.Math.max(st_stplan, totItemizedDeduct_line34));
			
			long totIncome_minus_line35_dedt = setLong("mFHIN1_0455", line33_ohi - line35_stdDed);
			
			//36
			long personalExemptAmt = 0;
			if (getBool("telF1040_1590") || (getBool("sF1040_0050") && getBool("")))
			{
				// When this branch is taken, the exemption starts at 7000. With rbF1040_FS2 it is
				// replaced by 14000, 9080 or 8040, according to the inner tests.
				personalExemptAmt = 7000;
				if (getBool("rbF1040_FS2"))
				{
					if (getBool("") && getBool(""))
					{
						personalExemptAmt = 14000;
					}
					else if (!getBool("rbF1040_0163") && getBool("") || !getBool("rbF1040_0776") && getBool(""))
					{
						personalExemptAmt = 9080;
					}
					else
					{
						personalExemptAmt = 8040;
					}
				}
				personalExemptAmt = setLong("mFHIN1_0460", personalExemptAmt);
			}
			else
			{
				// Otherwise the exemption is 1040 times ln31_amount, the total stored in
				// mFHIN1_0310F45L2. A total of 3 gives 3120.
				personalExemptAmt = setLong("mFHIN1_0460", 1040 * ln31_amount);
			}
			
			long taxable_ohi = nsetLong("mFHIN1_0465", totIncome_minus_line35_dedt - personalExemptAmt );
			if (getBool("rbFHIN615"))
				CallSub(new chin615());
			else
				setBoolean("PHIN615", false);
			
			long scheN_615_A;
			// PHIN615 is set by chin615 to true only when its tax is positive. In that case the
			// stored mFHIN1_0475 is used; otherwise the tax is computed from the bracket table and
			// stored there.
			if (getBool("PHIN615"))
			{
				scheN_615_A = getLong("mFHIN1_0475");
			}
			else
			{
				scheN_615_A = setLong("mFHIN1_0475", CalcTax(filingStatus, taxable_ohi));
			}
			
			long line37 = setLong("mFHIN1_0480", scheN_615_A);
			long line38 = getLong("mFHIN1_0485");
			long line39 = nsetLong("mFHIN1_0490", line37-line38);
			// Hawaii withholding is taken from the W-2 data for state "HI".
			long line40 = setLong("mFHIN1_0495", getW2StateWithholding("HI"));
			
			// ln40
			long b_40 = getLong("mFHIN1_0500");
			long c_40 = getLong("mFHIN1_0505");
			long e_40 = getLong("mFHIN1_0510");
			
			// chischxp1 writes mFHIN1_0515 unless rbFHIN15 is set, so it must run before f_40 is
			// read. The same holds for chischxp2 and mFHIN1_0520 below.
			if (getBool("PSCHX1"))
				CallSub(new chischxp1());
			else
				setBoolean("PHISCHXP1", false);
			
			long f_40 = getLong("mFHIN1_0515");
			
			if (getBool("PSCHX2"))
				CallSub(new chischxp2());
			else
				setBoolean("PHISCHXP2", false);
			
			long g_40 = getLong("mFHIN1_0520");
			
			if (getBool("PSCHX3"))
				CallSub(new chischxp3());
			else
				setBoolean("PHISCHXP3", false);
			
			long i_40 = getLong("mFHIN1_0525");
			long j_40 = getLong("mFHIN1_0530");
			long k_40 = getLong("mFHIN1_0535");
			// Total payments (n_40) add withholding and the eight other payment and credit fields.
			long n_40 = setLong("mFHIN1_0545", line40 + b_40 + c_40 + e_40 + f_40 + g_40 + i_40 + j_40 + k_40);
			
			// line 41
			long line41_amt = getLong("mFHIN1_0555");
			
			long line44 = getLong("mFHIN1_0590");
			 
			if (n_40 > line39)
			{
				long o_40 = nsetLong("mFHIN1_0550", n_40 - line39);
				long q_40 = nsetLong("mFHIN1_0560", o_40 - line41_amt);
				// Each of these six fields adds 2 or 5 when getBool returns true for it.
				long r_40 = setLong("mFHIN1_0575", 
					(getBool("sFHIN1_0310F21L10") ? 2 : 0) +
					(getBool("sFHIN1_0310F23L3") ? 2 : 0) +
					(getBool("sFHIN1_0310F25L3") ? 5 : 0) +
					(getBool("sFHIN1_0315F21L9") ? 2 : 0) +
					(getBool("sFHIN1_0320F58L9") ? 2 : 0) +
					(getBool("sFHIN1_0325F5L9") ? 5 : 0));
				long s_40 = nsetLong("mFHIN1_0580", q_40 - r_40);
				long t_40 = setLong("mFHIN1_0585", 0);
			}
			else
			{
				long o_40 = setLong("mFHIN1_0550", 0);
				long q_40 = setLong("mFHIN1_0560", 0);
				long r_40 = setLong("mFHIN1_0575", 0);
				long s_40 = setLong("mFHIN1_0580", 0);
				long t_40 = nsetLong("mFHIN1_0585", line39 - n_40);
			}
		}
		
		/// <summary>
		/// Static so that chin615 can reuse it. Unknown status codes, that is anything other than 1
		/// to 5, return 0, as does any income of 0 or less.
		/// </summary>
		public static long CalcTax(long m_fs, long inc)
		{
			long val1 = 0;
			long lval = inc;
			
			// Incomes from 51 to 99999 are moved to the middle of their 50-unit band: 12345
			// becomes 12300 + 25 = 12325. Incomes of 100000 or more are taxed as given.
			if (lval <= 50)
			{
				lval = 0;
			}
			else
				if (lval < 100000)
				{
					lval = inc/50*50+25;
				}
			
			if (m_fs == 1 || m_fs == 3)
			{
				if (inc <= 0)
				{
					val1 = 0;
				}
				else
					if (lval <= 2000)
					{
						// Each bracket's constant is the tax on all lower brackets. 28 = 2000 ×
						// 0.014, 92 = 28 + 2000 × 0.032, and so on. For status 1 and an income of
						// 12345: (12325 − 12000) × 0.068 + 568 = 590.1.
						val1=com.ms.vjsharp.util.Utilities.doubleToLong(lval*.014 + .49);
					}
					else
						if (lval <= 4000)
						{
							val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-2000)*.032) + 28 + .49);
						}
						else
							if (lval <= 8000)
							{
								val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-4000)*.055) + 92 + .49);
							}
							else
								if (lval <= 12000)
								{
									val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-8000)*.064) + 312 + .49);
								}
								else
									if (lval <= 16000)
									{
										val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-12000)*.068) + 568 + .49);
									}
									else
										if (lval <= 20000)
										{
											val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-16000)*.072) + 840 + .49);
										}
										else
											if (lval <= 30000)
											{
												val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-20000)*.076) + 1128 + .49);
											}
											else
												if (lval <= 40000)
												{
													val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-30000)*.079) + 1888 + .49);
												}
												else
												{
													val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-40000)*.0825) + 2678 + .49);
												}
			}
			else if (m_fs == 2 || m_fs == 5)
			{
				if (inc <= 0)
				{
					val1 = 0;
				}
				else
					if (lval <= 4000)
					{
						// Statuses 2 and 5 use brackets twice as wide as status 1, so every
						// constant doubles as well. For example, 56 = 4000 × 0.014 and 184 = 56 +
						// 4000 × 0.032.
						val1 = com.ms.vjsharp.util.Utilities.doubleToLong(lval*.014 + .49);
					}
					else
						if (lval <= 8000)
						{
							val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-4000)*.032) + 56 + .49);
						}
						else
							if (lval <= 16000)
							{
								val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-8000)*.055) + 184 + .49);
							}
							else
								if (lval <= 24000)
								{
									val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-16000)*.064) + 624 + .49);
								}
								else
									if (lval <= 32000)
									{
										val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-24000)*.068) + 1136 + .49);
									}
									else
										if (lval <= 40000)
										{
											val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-32000)*.072) + 1680 + .49);
										}
										else
											if (lval <= 60000)
											{
												val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-40000)*.076) + 2256 + .49);
											}
											else
												if (lval <= 80000)
												{
													val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-60000)*.079) + 3776 + .49);
												}
												else
												{
													val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-80000)*.0825) + 5356 + .49);
												}
			}
			else if (m_fs == 4)
			{
				if (inc <= 0)
				{
					val1 = 0;
				}
				else
					if (lval <= 3000)
					{
						// Status 4 uses brackets one and a half times as wide. 42 = 3000 × 0.014,
						// 138 = 42 + 3000 × 0.032, and 4017 = 2832 + 15000 × 0.079.
						val1 = com.ms.vjsharp.util.Utilities.doubleToLong(lval*.014 + .49);
					}
					else
						if (lval <= 6000)
						{
							val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-3000)*.032) + 42 + .49);
						}
						else
							if (lval <= 12000)
							{
								val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-6000)*.055) + 138 + .49);
							}
							else
								if (lval <= 18000)
								{
									val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-12000)*.064) + 468 + .49);
								}
								else
									if (lval <= 24000)
									{
										val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-18000)*.068) + 852 + .49);
									}
									else
										if (lval <= 30000)
										{
											val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-24000)*.072) + 1260 + .49);
										}
										else
											if (lval <= 45000)
											{
												val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-30000)*.076) + 1692 + .49);
											}
											else
												if (lval <= 60000)
												{
													val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-45000)*.079) + 2832 + .49);
												}
												else
												{
													val1 = com.ms.vjsharp.util.Utilities.doubleToLong(((lval-60000)*.0825) + 4017 + .49);
												}
			}
			
			return val1;
			
		}
	} // class chin11
	
	public class chin158 : TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Hawaii Form N-158 Investment Interest Expense Deduction");
			setBoolean("rbFHIN158", true);
			
			long line1 = getLong("mFHI58_0050");
			long line2 = getLong("mFHI58_0055");
			long line3 = setLong("mFHI58_0060", line1 + line2);
			
			long line4 = getLong("mFHI58_0065");
			long line5 = getLong("mFHI58_0070");
			long line6 = setLong("mFHI58_0075", line5);
			long line7 = setLong("mFHI58_0080", line5 - line6);
			long line8 = getLong("mFHI58_0085");
			long line9 = setLong("mFHI58_0090", line4 + line7 + line8);
			
			long line10 = getLong("mFHI58_0095");
			
			long line11 = nsetLong("mFHI58_0100", line9 - line10);
			long line12 = nsetLong("mFHI58_0105", line3 - line11);
			
			long line13 = nsetLong("mFHI58_0110", java.lang.Math.min(line3, line11));
			
			setBoolean("PHI58",line13>0);
			
		}
	} // class chin158
	
	
	public class chin20schk1 : TaxCalculation
	{
		public override void  docalc()
		{
			bool t = true;
			addTitle("Hawaii Form N-20 Schedule K-1");
			setBoolean("rbFHIN20SCHK1", true);
			
			// XOR with true negates isNull, so PHIK2 is true exactly when sFHIK2_0090 is not null.
			setBoolean("PHIK2", isNull("sFHIK2_0090") ^ t);
			
		}
	} // class chin20schk1
	
	public class chin210 : TaxCalculation
	{
	}// class chin210
	
	public class chin615 : TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Hawaii Form N-615 Computation of Tax for Children Under Age 14");
			setBoolean("rbFHIN615", true);
			
			long line1 = getLong("mFHI61_0080");
			long line2 = getLong("mFHI61_0085");
			long line3 = nsetLong("mFHI61_0090", line1 - line2);
			// Copies the N-11 taxable income that chin11 stored just before calling this class, so
			// running it on its own reads whatever mFHIN1_0465 last held.
			long line4 = setLong("mFHI61_0095", getLong("mFHIN1_0465"));
			
			long line5 = nsetLong("mFHI61_0100", java.lang.Math.min(line3, line4));
			long line6 = getLong("mFHI61_0105");
			long line7 = getLong("mFHI61_0110");
			long line8 = setLong("mFHI61_0115", line5 + line6 + line7);
			
			long line9 = getLong("mFHI61_0125");
			long line10 = getLong("mFHI61_0130");
			long line11 = setLong("mFHI61_0135", line9 - line10);
			long line12 = setLong("mFHI61_0140", line5 + line7);
			long line13 = setLong("mFHI61_0145", 1000f * line5 / line12);
			long line14 = setLong("mFHI61_0150", line11 * line13/ 1000f);
			long line15 = nsetLong("mFHI61_0155", line4 - line5);
			
			long filingStatus = 0;
			long line16, line17, line18, line19;
			
			// Filing status here comes from the rbF1040_FS radios, in order, defaulting to 1.
			// chin11 builds its own status from the sF1040 flags instead.
			filingStatus = (getBool("rbF1040_FS1")? 1 :
			(getBool("rbF1040_FS2")? 2 :
			(getBool("rbF1040_FS3")? 3 :
			(getBool("rbF1040_FS4")? 4 :
			(getBool("rbF1040_FS5")? 5 : 1)))));
			
			line16 = setLong("mFHI61_0165", chin11.CalcTax(filingStatus, line15));
			line17 = nsetLong("mFHI61_0170", line14 + line16);
			line18 = setLong("mFHI61_0180", chin11.CalcTax(filingStatus, line4));
			line19 = setLong("mFHI61_0185", java.lang.Math.max(line17, line18));
			
			// rbFHIN15 chooses the field that receives the result: mFHIN1_0730 when it is set,
			// otherwise mFHIN1_0480.
			if (getBool("rbFHIN15"))
			{
				setLong("mFHIN1_0730", line19);
			}
			else
			{
				setLong("mFHIN1_0480", line19);
			}		
			setBoolean("PHIN615",(line19>0));
		}
	} // class chin615
			
	public class chischcr : TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Hawaii Schedule CR");
			setBoolean("rbFHISCHCR", true);
			
			// Order matters here: mFHICR_0115 is written before q_32 totals a list that includes
			// 0115. Likewise, mFHICR_0185 is written before s_32 totals a list that includes 0185.
			long q_20 = setLong("mFHICR_0115", getLongTotal("mFHICR_", "0120,0125,0130"));
			long q_32 = setLong("mFHICR_0135", getLongTotal("mFHICR_", "0060,0065,0070,0075,0080,0085,0090,0095,0100,0105,0110,0115,0131"));
			long r_180 = setLong("mFHICR_0185", getLong("mFHICR_0175") + getLong("mFHICR_0180"));
			long s_32 = setLong("mFHICR_0190", getLongTotal("mFHICR_", "0140,0145,0150,0155,0160,0165,0170,0185"));
			// PHICR is false only when both totals are zero.
			setBoolean("PHICR", (q_32 == 0 && s_32 == 0 ? false : true));
		}
	} // chischcr class
	
	public class chischk1 : TaxCalculation
	{
		public override void  docalc()
		{
			bool t = true;
			addTitle("Hawaii Schedule K-1 Form N-35");
			setBoolean("rbFHISCHK1", true);
			
			// As in chin20schk1, PHIK3 is true exactly when sFHIK3_0090 is not null.
			setBoolean("PHIK3", isNull("sFHIK3_0090") ^ t);
		}
	} // class chischk1
	
	public class chischx : TaxCalculation
	{
	}// class chischx
	
	public class chischxp1  : TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Hawaii Schedule X Part I");
			setBoolean("rbFHISCHXP1", true);
			
			// Counts the non-null fields among eight child entries and four dependent entries.
			long numKids = setLong("mFHISX_0090", (isNull("sFHISX_0050")?0:1) +(isNull("sFHISX_0055")?0:1) + (isNull("sFHISX_0060")?0:1) + (isNull("sFHISX_0070")?0:1) + (isNull("sFHISX_0075")?0:1) + (isNull("sFHISX_0080")?0:1)+ (isNull("sFHISX_0085")?0:1) + (isNull("sFHISX_0065")?0:1));
			long numDependents = setLong("mFHISX_0170", (isNull("sFHISX_0095")?0:1) +(isNull("sFHISX_0100")?0:1) + (isNull("sFHISX_0105")?0:1) + (isNull("sFHISX_0110")?0:1));
			
			long agi_n_11_line_33 = setLong("mFHISX_0175", getLong("mFHIN1_0415"));
			long tuitioncreditcr = getLong("mFHISX_0180");
			
			long totalI = setLong("mFHISX_0185", agi_n_11_line_33 + tuitioncreditcr);
			// The per-child amount depends on income. Below 10000 it is 35, from 10000 to 14999 it
			// is 25, from 15000 to 20000 it is 10, and above 20000 it is 0. At 12000, three
			// children give 75. With two dependents at 35 each, v is 145.
			long r = setLong("mFHISX_0190", (totalI>=10000? (totalI>=15000? (totalI>20000? 0:10):25):35));
			
			long t = setLong("mFHISX_0195", numKids * r);
			long u = setLong("mFHISX_0200", numDependents * 35);
			long v = setLong("mFHISX_0205", t+u);
			
			// When rbFHIN15 is not set, the result goes to mFHIN1_0515, which chin11 reads as
			// f_40.
			if (getBool("rbFHIN15"))
			{
				setLong("mFHIN1_0775", v);
			}
			else
			{
				setLong("mFHIN1_0515", v);
			}
			setBoolean("PHISCHXP1",(v>0));
			// PHISX is true when any of the three sF1040 flags is set.
			setBoolean("PHISX", (!getBool("sF1040_0051") && !getBool("sF1040_0050") && !getBool("sF1040_0150")? false:true));
			
		}
	} // class chischxp1
	
	public class chischxp2  : TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Hawaii Schedule X Part II");
			setBoolean("rbFHISCHXP2", true);
			long line28 = getLong("mFHISX_0275");
			long line29 = getLong("mFHISX_0280");
			long line30 = setLong("mFHISX_0285", line28 - line29);
			long lineN11_45 = setLong("mFHISX_0290", getLong("mFHIN1_0310F45L2"));
			long lineXP2  = (line30>=1000?setLong("mFHISX_0295", lineN11_45 * 50):setLong("mFHISX_0295", 0));
			
			// When rbFHIN15 is not set, the result goes to mFHIN1_0520, which chin11 reads as
			// g_40.
			if (getBool("rbFHIN15"))
			{
				setLong("mFHIN1_0780", lineXP2);
			}
			else
			{
				setLong("mFHIN1_0520", lineXP2);
			}
			setBoolean("PHISCHXP2",(lineXP2>0));
			setBoolean("PHISX", (!getBool("sF1040_0051") && !getBool("sF1040_0050") && !getBool("sF1040_0150")? false:true));
		}
	} //class chischxp2
	
}// fhiy9
