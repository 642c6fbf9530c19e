/*
 * Computes a two-column Missouri return from federal and schedule fields, reading and writing
 * every value through named fields shared with the federal forms and with the sub-calculations it
 * calls. A schedule runs only when its selection flag is set; otherwise its outputs are zeroed,
 * and each call comes before the lines that read its results. Income is split into two columns,
 * each column's share of the combined total is taken, deductions come off the combined total, and
 * the remainder is split back by those shares. CalcTax then taxes each column from a table built
 * once when the class loads.
 */
using System;
using Dalraren.@base;
namespace Dalraren.fmoy9
{
	public class MissouriStateReturn : TaxCalculation
	{
		/// <summary> 
		/// %
		/// tax table amounts used by CalcTax
		/// </summary>
		public static long[] taxes = TaxTable();
		/// <summary>
		/// One row for each $100 of income up to $9,000, holding the tax at the middle of the row:
		/// 1 1/2% on the first $1,000, then 1/2% more on each further $1,000 (6% over $9,000 in CalcTax).
		/// </summary>
		private static long[] TaxTable()
		{
			// Row i covers incomes i*100 to i*100+99 and is taxed at its midpoint; 91 rows reach
			// index 90, which CalcTax uses for exactly 9000.
			long[] rows = new long[91];
			for (int i = 0; i < rows.Length; i++)
			{
				double mid = i * 100 + 50, t = 0;
				for (int b = 0; b < 9; b++)
				{
					// Each of the nine $1,000 brackets adds the part of the midpoint lying inside
					// it times its rate, so row 10 (midpoint 1050) gives 1000*0.015 + 50*0.02 =
					// 16, and row 90 sums all nine full brackets to 315.
					t += Math.Max(0.0, Math.Min(mid, (b + 1) * 1000.0) - b * 1000.0) * (0.015 + b * 0.005);
				}
				// Adding 0.49 before truncation rounds up only fractions of .51 or more.
				rows[i] = (long) (t + 0.49);
			}
			return rows;
		}
		/// <summary> 
		/// %
		/// Calculates the Missouri Form MO-1040
		/// </summary>
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public override void docalc()
		{
			setString("vdFMO40_0315F40L8", "dFSUM_1150");
			setString("vsFMO40_0315F48L6", "sFSUM_1160");
			setString("vsFMO40_0315F1L39", "sFSUM_0190");
			int i;
			if (!this.B("rbFMO40_2009"))
			{
				// When rbFMO40_2009 is not yet set, clears the amount fields mFMO40_0465 through
				// mFMO40_0995 in steps of five, then sets the flag so this reset runs once per
				// return.
				for (i = 0x1d1; i < 0x3e7; i = i + 5)
				{
					setString("mFMO40_0" + i, "");
				}
				tr.DeleteRow("FMOFA", 0);
				setBoolean("rbFMO40_2009", true);
			}
			setString("sFST_0052A", "09002");
			setBoolean("rbFMO40_0310F48C1", B("PSCHL"));
			if (this.B(""))
			{
				CallSub(new MissouriScheduleL());
			}
			else
			{
				setLong("mFMO40_0430", 0L);
			}
			setString("sFMO40_0305F41L35", getString("rEMAIL"));
			java.util.Date f8879_0010 = getDate("dF8879_0010");
			this.setBoolean("rbFMO40_0305F76C1", (!this.B("") && f8879_0010 != null && f8879_0010.before(new java.util.Date(
				"1/1/1947"))));
			java.util.Date f8879_0040 = getDate("dF8879_0040");
			this.setBoolean("rbFMO40_0305F77C1", (!this.B("") && f8879_0040 != null && f8879_0040.before(new java.util.Date(
				"1/1/1947"))));
			this.setBoolean("rbFMO40_PACKEDFORMS", true);
			setString("sFMO40_0300F1L10", "EXAMPLEPRG");
			setString("sFMO40_0300F11L31", getString("rFPREP_1340"));
			setString("telFMO40_0300F42L10", getString("telFPREP_1420"));
			setString("sFMO40_0300F52L13", getString("chFPREP_1338"));
			setString("sFMO40_0305F1", "V");
			setString("sFMO40_0305F3L4", "2009");
			setBoolean("rbFMO40_0305F14C1", B("rbF1040_0772"));
			setBoolean("rbFMO40_0305F15C1", B("rbF1040_0776"));
			this.setBoolean("rbFMO40_0305F16C1", B("rbF1040_0774"));
			this.setBoolean("rbFMO40_0305F17C1", B("rbF1040_0778"));
			// Set when sF8879_0035 is not exactly five characters long.
			this.setBoolean("rbFMO40_0310F6C1", !(5 == getString("sF8879_0035").Length));
			this.setBoolean("rbFMO40_0310F12C1", (B("rbF1040_FS2") && 5 != getString(
				"sF8879_0065").Length));
			this.setBoolean("rbFMO40_0305F33C1", getDate("dF1040_0020") != null);
			this.setBoolean("rbFMO40_0305F34C1", getDate("dF1040_0040") != null);
			setBoolean("rbFMO40", true);
			setBoolean("PMO40", true);
			// Schedule A
			long l1 = getLong("mFMO40_0355");
			// Column one starts from mF1040_0750 less the amount entered in mFMO40_0355, which
			// becomes column two's base; with 50000 and 20000 the columns start at 30000 and
			// 20000.
			long l2 = setLong("mFMO40_0350", getLong("mF1040_0750") - l1);
			if (B("rbFMOAP1"))
			{
				CallSub(new MissouriScheduleAPart1());
			}
			else
			{
				setBoolean("PMOAP1",false);
				setLong("mFMO40_0360",0L);
				setLong("mFMO40_0365",0L);
				setLong("mFMO40_0370",0L);
				setLong("mFMO40_0375",0L);
			}
			// line 1
			long l3 = getLong("mFMO40_0360"); // MO Sch A Pt I
			long l4 = getLong("mFMO40_0365"); // MO Sch A Pt I
			long l5 = setLong("mFMO40_9002", l2 + l3);
			long l6 = setLong("mFMO40_9004", l1 + l4);
			// line 2
			long l7 = getLong("mFMO40_0370"); // MOAPI
			long l8 = getLong("mFMO40_0375"); // MOAPI
			long l9 = setLong("mFMO40_0380", l5 - l7);
			long l10 = setLong("mFMO40_0385", l6 - l8);
			// line 3
			long l11 = setLong("mFMO40_9000", l9 + l10);
			// line 4
			long l12, l13;
			// A non-positive combined total gives both columns 0 percent and keeps the division
			// below from running on zero.
			if (l11 <= 0)
			{
				l12 = 0L;
				l13 = 0L;
			}
			else
			{
				// Each share is rounded to a whole percent and clamped: a negative column gets 0,
				// and a column above the total, possible only when the other column is negative,
				// gets 100. With 30000 and 10000 the shares are 75 and 25; with 45000 and -5000
				// they are 100 and 0.
				l12 = Convert.ToInt64(l9 < 0 ? 0 : (l9 > l11 ? 100 : (long) ((double) l9 * 100/
					 (double) l11 + 0.5)));
				l13 = Convert.ToInt64(l10 < 0 ? 0 : (l10 > l11 ? 100 : (long) ((double) l10 *
					 100/ (double) l11 + 0.5)));
			}
			l12 = setLong("mFMO40_0390", l12);
			l13 = setLong("mFMO40_0395", l13);
			// Schedule A
			if (B("rbFMOAP3"))
			{
				CallSub(new MissouriScheduleAPart3());
			}
			else
			{
				setBoolean("PMOAP3", false);
				setBoolean("PMOFB", false);
				setLong("mFMO40_0400", 0L);
			}
			// Tested again after the call, so Part III fields are zeroed whenever Part III
			// produced no output, not only when it was not selected.
			if (!B("PMOAP3"))
			{
				setLong("mFMOFA_0320", 0L);
				setLong("mFMOFA_0325", 0L);
				setLong("mFMOFA_0330", 0L);
				setLong("mFMOFA_0335", 0L);
				setLong("mFMOFA_0340", 0L);
				setLong("mFMOFA_0345", 0L);
				setLong("mFMOFA_0355", 0L);
				setLong("mFMOFA_0360", 0L);
				setLong("mFMOFA_0365", 0L);
				setLong("mFMOFA_0370", 0L);
			}
			// line 5
			long l14 = getLong("mFMO40_0400"); // MOAPIII line 4d
			if (!B("") && !B("") && !B("") && !B("") && !B("") && !B("") && !B(""))
			{
				// Only the first matching test in this chain sets a box; later tests are reached
				// only when all earlier ones fail.
				if (B("rbF1040EZ") && B("rbF1040_0784"))
				{
					setBoolean("rbFMO40_0305F24C1", true);
				}
				else if (!B("rbF1040_0160"))
				{
					setBoolean("rbFMO40_0305F24C1", true);
				}
				else if (B("rbF1040_FS2") && !B("rbF1040_0163"))
				{
					setBoolean("rbFMO40_0305F24C1", true);
				}
				else if (B("rbF1040_FS1"))
				{
					setBoolean("rbFMO40_0305F24C1", true);
				}
				else if (B("rbF1040_FS2"))
				{
					setBoolean("rbFMO40_0305F24C3", true);
				}
				else if (B("rbF1040_FS3"))
				{
					setBoolean("rbFMO40_0305F24C4", true);
				}
				else if (B("rbF1040_FS4"))
				{
					setBoolean("rbFMO40_0305F24C6", true);
				}
				else if (B("rbF1040_FS5"))
				{
					setBoolean("rbFMO40_0305F24C7", true);
				}
			}
			// line 6
			long l15 = setLong("mFMO40_0405", 
				B("") ? 2100 :
				(B("") ? 0 :
				(B("") ? 4200 :
				(B("") ? 2100 :
				(B("") ? 4200 :
				(B("") ? 3500 :
				(B("") ? 3500 : 0)))))));
			// deduction
			long l16 = nsetLong("mFMO40_0410", 
				!B("rbF1040EZ") ? (!B("rbF1040A") ? 
					getLong("mF1040_1030") - getLong("mF1040_0918") - getLong("mF1040_1175") + getLong("mF1040_1180")
					- getLong("mF1040_1189") - getLong("mF1040_1190") - getLong("mF1040_1210") :
					getLong("mF1040_1030") - getLong("mF1040_1180") - getLong("mFWAL28A_0300")
					) :
					getLong("mF1040_1256") - getLong("mF1040_1180")
				);
			// Uses the sum of federal fields only when rbF1040 is set, mFWAL28A_0300 when only
			// rbF1040A is set, and 0 otherwise.
			long l17 = setLong("mFMO40_0415",
				!B("rbF1040") ? (!B("rbF1040A") ? 0L
					: getLong("mFWAL28A_0300")
				) :
				getLong("mF1040_0918") + getLong("mF1040_0923") + getLong("mF1040_0935")
				- getLong("mF1040_1122") - getLong("mF1040_1124") - getLong("mF1040_1116")
				);
			long l18 = setLong("mFMO40_0420", l16 + l17);
			// The combined deduction is capped at 5000 or 10000 depending on the flag tested.
			long l19 = setLong("mFMO40_0425", System.Math.Min(l18, (!B("") ? 5000 
				: 10000)));
			// Without rbFSCHA, Part II is deselected here, so it cannot run and its fields are
			// zeroed below.
			if (!B("rbFSCHA"))
			{
				setBoolean("rbFMOAP2",false);
			}
			if (B("rbFMOAP2"))
			{
				CallSub(new MissouriScheduleAPart2());
			}
			else
			{
				setBoolean("PMOAP2",false);
			}
			if (!B("PMOAP2"))
			{
				setLong("mFMOFA_0210",0L);
				setLong("mFMOFA_0215",0L);
				setLong("mFMOFA_0220",0L);
				setLong("mFMOFA_9205A",0L);
				setLong("mFMOFA_9215A",0L);
				setLong("mFMOFA_9225A",0L);
				setLong("mFMOFA_9235A",0L);
				setLong("mFMOFA_0245",0L);
				setLong("mFMOFA_9210",0L);
				setLong("mFMOFA_0270",0L);
				setLong("mFMOFA_0275",0L);
				setLong("mFMOFA_0280",0L);
				setLong("mFMOFA_0285",0L);
				setLong("mFMOFA_0290",0L);
				setLong("mFMOFA_0295",0L);
				setLong("mFMOFA_0300",0L);
				setLong("mFMOFA_0305",0L);
				setLong("mFMOFA_0260",0L);
				setLong("mFMOFA_0265",0L);
			}
			this.setBoolean("PMOFA", B("PMOAP1") || (B("PMOAP2") || B("PMOAP3")));
			long l20;
			// When Part II produced output, mFMO40_0430 is kept as it stands after that call;
			// otherwise it is replaced by mF1040_0789, overriding any earlier value.
			if (!B("PMOAP2"))
			{
				l20 = setLong("mFMO40_0430", getLong("mF1040_0789"));
			}
			else
			{
				l20 = getLong("mFMO40_0430");
			}
			long l21, l22, l23;
			l23 = setLong("mFMO40_0435", getLong("mF1040_0240") + getLong("mF1040_0247")
				 + getLong("mF1040_0350"));
			// Each unit in mFMO40_0435 adds 1200 to the deductions; the next step does the same
			// for mFMO40_0445 at 1000 per unit.
			l22 = setLong("mFMO40_0440", l23 * 1200);
			l21 = setLong("mFMO40_0450", getLong("mFMO40_0445") * 1000);
			long l24 = getLong("mFMO40_0460");
			long l25 = getLong("mFMO40_0465");
			long l26 = setLong("mFMO40_0470", l14 + l15 + l19 + l20 + l22
				 + l21 + l24 + l25);
			long l27 = nsetLong("mFMO40_0475", l11 - l26);
			// Deductions come off the combined total, so l27 is one figure split back by the
			// column shares: with l27 = 30000 and shares 75 and 25, the columns get 22500 and
			// 7500.
			long l28 = setLong("mFMO40_9030", l27 * l12 / 100d);
			long l29 = setLong("mFMO40_9035", l27 * l13 / 100d);
			long l30 = getLong("mFMO40_9040");
			long l31 = getLong("mFMO40_9045");
			// Amounts in mFMO40_9040 and mFMO40_9045 are subtracted per column, and the results
			// are copied to 0480 and 0485, which CalcTax turns into each column's tax.
			long l32 = nsetLong("mFMO40_9050", l28 - l30);
			long l33 = nsetLong("mFMO40_9060", l29 - l31);
			long l34 = nsetLong("mFMO40_0480", l32);
			long l35 = nsetLong("mFMO40_0485", l33);
			long l36 = setLong("mFMO40_0490", CalcTax(l34));
			long l37 = setLong("mFMO40_0495", CalcTax(l35));
			// Credits
			// Cr for Income Tax Paid to Other States
			if (this.B("rbFMOCR"))
			{
				// Called only after both columns' income lines and taxes are stored, because it
				// reads mFMO40_0380, 0385, 0490 and 0495 and its totals land in 0500 and 0505,
				// read just after.
				this.CallSub(new MissouriOtherStateCredit());
			}
			else
			{
				this.setBoolean("PMOCR", false);
				this.setLong("mFMO40_0500", 0);
				this.setLong("mFMO40_0505", 0);
			}
			long l38 = this.getLong("mFMO40_0500");
			long l39 = this.getLong("mFMO40_0505");
			// Nonrefundable MO Tax Credits
			if (this.B("rbFMONRI"))
			{
				this.CallSub(new MissouriIncomePercentage());
			}
			else
			{
				this.setBoolean("PMONR", false);
				this.setLong("mFMO40_0515", (this.B("") ? 100 : 0));
				this.setLong("mFMO40_0510", 100);
			}
			long l40 = this.getLong("mFMO40_0510");
			long l41 = this.getLong("mFMO40_0515");
			long l42;
			long l43;
			// With PMONR set, each column's tax is scaled by the percentage in mFMO40_0510 or 0515
			// (a tax of 1000 at 80 percent gives 800) and the other-state credits are not
			// subtracted; otherwise each tax is reduced by its column's other-state credit.
			if (B("PMONR"))
			{
				l42 = setLong("mFMO40_9070", l36 * l40 / 100f);
				l43 = setLong("mFMO40_9080", l37 * l41 / 100f);
			}
			else
			{
				l42 = setLong("mFMO40_9070", l36 - l38);
				l43 = setLong("mFMO40_9080", l37 - l39);
				// These boxes are set again near the end from PMONR.
				setBoolean("rbFMO40_0305F29C1",false);
				setBoolean("rbFMO40_0305F30C1",false);
			}

			// Other Taxes
			this.setBoolean("mFMO40_9110", B("P4972"));
			setBoolean("mFMO40_9120", B("P8611"));
			long l46 = this.getLong("mFMO40_0525");
			// Amounts from 4972, 4972S and 8611 fields count only when their P flags are set;
			// mFMO40_0525 is taken out of column one here and added to column two below, so it
			// moves between columns without changing the total in mFMO40_9300.
			long l48 = setLong("mFMO40_0520", (!B("P4972") ? 0L : getLong("mF4972_0220") + getLong("mF4972_0705")) +
				 (!B("P4972S") ? 0L : getLong("mF4972S_0220") + getLong("mF4972S_0705")) + (!B("P8611") ? 0L : 
				getLong("mF8611_0260")) - l46);
			long l44 = setLong("mFMO40_0530", l42 + l48);
			long l45 = setLong("mFMO40_0535", l43 + l46);
			long l47 = setLong("mFMO40_9300", l44 + l45);
			long l49 = setLong("mFMO40_0540", getStateWithholding("MO"));
			long l50 = getLong("mFMO40_0545");
			long l51 = getLong("mFMO40_0550");
			long l52 = getLong("mFMO40_0555");
			long l53 = getLong("mFMO40_0560");
			long l54 = getLong("mFMO40_9130");
			// Property Tax Credit
			if (B("rbFMOPTS"))
			{
				// Runs before the payment total, which adds mFMO40_0565 as stored after this step;
				// when not selected that amount is zeroed.
				CallSub(new MissouriPropertyTaxCredit());
			}
			else
			{
				setBoolean("PMOPT", false);
				setLong("mFMO40_0565", 0L);
			}
			long l62 = getLong("mFMO40_0565");
			long l55 = setLong("mFMO40_0580", l49 + l50 + l51 + l52 + l53 + l54 + l62);
			long l56, l57;
			long l58 = getLong("mFMO40_0590");
			long l59 = getLong("mFMO40_0685");
			long l60, l61;
			// Payments above total tax give an overpayment, from which mFMO40_0590 and the listed
			// fields are subtracted into 0675, with nothing due; otherwise the difference is due
			// and 0685 is added to it in 0690. Equal amounts take the second branch, so 0 is due
			// plus 0685. With payments 1200 and tax 1000 the overpayment is 200.
			if (l55 > l47)
			{
				l56 = nsetLong("mFMO40_0585", l55 - l47);
				l61 = setLong("mFMO40_0675", l56 - l58 - getLongTotal("mFMO40_", 
					"0595,0600,0605,0610,0615,0620,0625,0630,0635,0640,0645"));
				l57 = this.setLong("mFMO40_0680", 0L);
				l60 = setLong("mFMO40_0690", 0L);
			}
			else
			{
				l56 = this.setLong("mFMO40_0585", 0L);
				l61 = setLong("mFMO40_0675", 0L);
				l57 = setLong("mFMO40_0680", l47 - l55);
				l60 = setLong("mFMO40_0690", l57 + l59);
			}
			// Clears mFMO40_0650 through 0670 and, in the loop, every field number from 0695
			// through 0925 one by one, after the refund and balance lines are computed.
			this.setLong("mFMO40_0650", 0L);
			this.setLong("mFMO40_0655", 0L);
			this.setLong("mFMO40_0660", 0L);
			this.setLong("mFMO40_0665", 0L);
			this.setLong("mFMO40_0670", 0L);
			for (int n = 0x2b7; n <= 0x39d; n = n + 1)
			{
				this.setLong("mFMO40_0" + n, 0);
			}
			this.setString("sFMO40_0305F7L4", (!B("PMOPT") ? "EFLE" : "ESDE"));
			// These boxes come last because they read the P flags set by the sub-calculations
			// called above.
			this.setBoolean("rbFMO40_0305F27C1", B("PMOCR") && B("rbFMOCR_0015C1"));
			this.setBoolean("rbFMO40_0305F28C1", B("PMOCR") && B("rbFMOCR_0020C1"));
			this.setBoolean("rbFMO40_0305F29C1", B("PMONR") && B("rbFMONR_0015C1"));
			this.setBoolean("rbFMO40_0305F30C1", B("PMONR") && B("rbFMONR_0020C1"));
			this.setBoolean("rbFMO40_0305F31C1", B("PMOFA"));
			this.setBoolean("rbFMO40_0305F32C1", B("PMOPT"));
		}
		/// <summary> 
		/// %
		/// return taxes from the tax tables for MO forms
		/// </summary>
		/// <exception cref="CalcException">
		/// Thrown any time a method cannot make a needed determination
		/// or to cause a redirect to another form
		/// </exception>
		public static long CalcTax(long inc)
		{
			// Income under 100, negative income included, is looked up in row 0; up to 9000 the
			// row is income divided by 100, so 4250 uses row 42.
			long t = 0;
			long tinc = inc;
			if (tinc < 100L)
			{
				tinc = 0;
			}
			if (tinc <= 9000L)
			{
				t = taxes[(int) (tinc / 100L)];
			}
			else
			{
				// Above 9000 the tax is 315 plus 6 percent of the excess with the table's
				// rounding: 10000 gives 315 + 60 + 0.49, truncated to 375.
				t = (long) (315.00 + ((double) inc - 9000.00) * 0.06 + 0.49);
			}
			return t;
		}
	}
}
