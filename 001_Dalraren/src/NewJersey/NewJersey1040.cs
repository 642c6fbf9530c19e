/*
 * Fills New Jersey return fields from federal 1040 entries and from fields that other
 * sub-calculations write. It then works out exemptions, income, tax, credits, payments and a final
 * comparison of liability with payments. docalc runs one fixed sequence: preparer and period
 * codes, check boxes, exemption counts, income lines, schedule sub-calculations, the tax from
 * CalcTax, credits, contributions and the final split. State is shared only through named fields:
 * each step stores values with setLong or setBoolean and later steps read them back with getLong,
 * so a CallSub must run before the getLong reads that follow it. CalcTax is a static function of
 * filing status and income alone.
 */
using System;
using System.Security.Cryptography;
using Dalraren;

namespace Dalraren.NewJersey
{
	/// <summary>
	/// Hooks into the TaxCalculation base through the docalc override and uses the inherited
	/// named-field accessors for every value it reads or writes.
	/// </summary>
	public class NewJersey1040 : Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Runs the whole calculation top to bottom in one pass; later lines read fields that
		/// earlier lines or sub-calculations set, so moving a step can make a getLong read a value
		/// not yet written in this pass.
		/// </summary>
		public override void docalc()
		{
			bool co = true;
			// Firm-prepared returns copy the preparer's fields. Self-prepared ones overwrite the
			// same four fields with blanks, so values from an earlier firm selection are not
			// carried into the return.
			if (B("rbFPREP"))	// Prepared by Firm
			{
				this.setString("sFNJ40_0300F1L10", "B000000000");
				this.setString("sFNJ40_0300F11L31", this.getString("rFPREP_1340"));
				this.setString("telFNJ40_0300F42L10", this.getString("telFPREP_1420"));
				this.setString("sFNJ40_0300F52L13", this.getString("chFPREP_1338"));
			}
			else	// Self Prepared
			{
				this.setString("sFNJ40_0300F1L10", "I000000000");
				this.setString("sFNJ40_0300F11L31", "");
				this.setString("telFNJ40_0300F42L10", "");
				this.setString("sFNJ40_0300F52L13", "");
			}

			this.setBoolean("rbFSTATE_DDEP", !(isEmpty("sFNJ40_0315F27L1"))); // Yes

			double prorateRatio = 1.0;
			// If either period date is missing, the return is treated as full-year: the ratio
			// stays 1.0, zeroed dates are written, and the months are written as 01 to 12.
			if (getDate("dFNJ40_9305F21L6") == null || getDate("dFNJ40_9305F27L6") == null)
			{
				setString("sFNJ40_0305F52","1");
				setString("sFNJ40_0305F21L6","000000");
				setString("sFNJ40_0305F27L6","000000");
				setString("sFNJ40_0305F17L2","01");
				setString("sFNJ40_0305F19L2","12");
			}
			else
			{
				setString("sFNJ40_0305F52","2");
				java.util.Date dateFrom, dateTo;
				dateFrom = (getDate("dFNJ40_9305F21L6"));
				setString("sFNJ40_0305F21L6",DATE6(dateFrom));
				dateTo = (getDate("dFNJ40_9305F27L6"));
				setString("sFNJ40_0305F27L6",DATE6(dateTo));
				// Part-year ratio: if getDays returns 182, the ratio is 182 / 365.0, about 0.499,
				// and this later scales the exemption total.
				prorateRatio = getDays(dateFrom, dateTo) / 365.0;
				// java.util.Date.getMonth is zero-based, so one is added. Padding with "00" and
				// keeping the last two characters gives two digits: March gives "003" and then
				// "03", December gives "0012" and then "12".
				String mon1 = "00" + (dateFrom.getMonth() + 1);
				String mon2 = "00" + (dateTo.getMonth() + 1);
				setString("sFNJ40_0305F17L2",mon1.Substring(mon1.Length - 2));
				setString("sFNJ40_0305F19L2",mon2.Substring(mon2.Length - 2));
			}


			// Return Section
			setString("sFNJ40_0305F16", !B("rbFJA") || !B("rbFLJA") ? (!B("rbFJA_FLAG") && !B("rbFLJA_FLAG") ? "0" : "1") : "2");

			setBoolean("rbFNJ40_0310F53C0", !B("rbFAYSQ")); // No
			setBoolean("rbFNJ40_0315F26C0", !B("rbFAYSQ")); // No

			setBoolean("rbFNJ40_0305F47C0", !B("rbNJ_50C"));
			setBoolean("rbFNJ40_0305F48C1", B("rbFNJ40_9010")); // Yes
			setBoolean("rbFNJ40_0305F48C0", !B("rbFNJ40_9010")); // No

			setBoolean("rbFNJ40_0305F49C0", !B("rbF1040_1616")); // No
			setBoolean("rbFNJ40_0305F50C0", !B("rbF1040_1627")); // No
			setBoolean("rbFNJ40_0305F51C0", !B("rbF1040_1650")); // No

			//15
			setBoolean("rbFNJ40_0305F33C0", !B("rbF1040_FY08")); // No
			setBoolean("rbFNJ40_0305F34C0", !B("rbF1040_FY10")); // No
			setBoolean("rbFNJ40_0305F35C0", !B("rbF1040_FY11")); // No
			setBoolean("rbFNJ40_0305F36C0", !B("rbF1040_FY12")); // No

			setString("sFNJ40_0315F1L3", "ELF");
			setString("sFNJ40_0315F37L4", "9007");

			addTitle("New Jersey State Taxes");

			this.setBoolean("rbFNJ1040", true);
			this.setBoolean("PNJ1040", true);

			CallSub(new Dalraren.NewJersey.cdept());

			this.setBoolean("PNJDI", !isNull("sFNJDI_0060"));

			if ( !B("rbFJA") && !B("rbFLJA") && !B("") && !B("") && !B("") )
			{
				this.setBoolean("rbFNJ40_0305F2C1", B("rbF1040_FS1"));
				this.setBoolean("rbFNJ40_0305F2C2", B("rbF1040_FS2"));
				this.setBoolean("rbFNJ40_0305F2C3", B("rbF1040_FS3"));
				this.setBoolean("rbFNJ40_0305F2C4", B("rbF1040_FS4"));
				this.setBoolean("rbFNJ40_0305F2C5", B("rbF1040_FS5")); // Qualifying Widow(er)
			}
			// The default is 1 and the checks run in order, so if several status flags are set,
			// the last true one (the highest number) wins. CalcTax treats 1 and 3 alike, and 2, 4
			// and 5 alike.
			long m_fs = 1;
			if (B("rbF1040_FS1")) // Single
				m_fs = 1;
			if (B("rbF1040_FS2")) // Married filing Joint
				m_fs = 2;
			if (B("rbF1040_FS3")) // Married filing Separate
				m_fs = 3;
			if (B("rbF1040_FS4")) // Head of household
				m_fs = 4;
			if (B("rbF1040_FS5")) // Qualifying Widow(er)
				m_fs = 5;

			// Exemptions ok
			long mFNJ40_0305F3 = setLong("mFNJ40_0305F3", (
				(this.setBoolean("rbFNJ40_9000", true) ? 1 : 0) + // You (Primary Taxpayer)
				(this.setBoolean("rbFNJ40_9005", B("rbF1040_0163")) ? 1 : 0) + // Spouse/Partner
				(B("rbFNJ40_9010") ? 1 : 0))); // Dependent(s) (Other Than Children)
			// Each term adds 1 when the setBoolean or B beside it yields true, so this count and
			// the blind count below each range from 0 to 2.
			long mFNJ40_0305F4 = setLong("mFNJ40_0305F4", (
				(this.setBoolean("rbFNJ40_9015", B("rbF1040_0772")) ? 1 : 0) +
				(this.setBoolean("rbFNJ40_9020", B("rbF1040_0776")) ? 1 : 0)));
			long mFNJ40_0305F5 = setLong("mFNJ40_0305F5", (
				(B("rbFNJ40_9025") ? 1 : 0) + // Blind, Complete & Partial ,
				(B("rbFNJ40_9030") ? 1 : 0)));

			// NJ-53A
			long mFNJ40_0305F6L2 = setLong("mFNJ40_0305F6L2",
				(getLong("mF1040_0240") + // Taxable interest Income
				getLong("mF1040_0247"))); // Ordinary Dividend Income

			long mFNJ40_0305F8L2 = setLong("mFNJ40_0305F8L2", // NJ53A.0255
				getLong("mF1040_0350")); // Unemployment Compensation

			// Modification
			long mFNJ40_0305F10L2 = getLong("mFNJ40_0305F10L2");// 15

			// Deductions Allowable
			long mFNJ40_0305F12L2 = setLong("mFNJ40_0305F12L2", mFNJ40_0305F3 + mFNJ40_0305F4 + mFNJ40_0305F5 + mFNJ40_0305F10L2);
			// F12 sums the three counts plus the modification read from its field. F14 sums the
			// interest, dividend and unemployment lines. Both feed the multipliers in Part G.
			long mFNJ40_0305F14L2 = setLong("mFNJ40_0305F14L2", mFNJ40_0305F6L2 + mFNJ40_0305F8L2);

			// NJ-53C
			long mFNJ40_0350 = setLong("mFNJ40_0350", getLong("mF1040_0375"));
			long mFNJ40_0355 = setLong("mFNJ40_0355", getLong("mF1040_0380"));
			long mFNJ40_0360 = setLong("mFNJ40_0360", getLong("mF1040_0385"));
			long mFNJ40_0365 = setLong("mFNJ40_0365", getLong("mF1040_0394"));
			long mFNJ40_0370 = setLong("mFNJ40_0370", getLong("mF1040_0440"));

			// When a schedule is off, its display flag is cleared and its total is zeroed, so the
			// income sum below picks up 0 for it. When it is on, the fields read after CallSub
			// hold whatever the schedule or earlier input left there.
			if (B("rbFNJ1040SCHB"))
			{
				CallSub(new Dalraren.NewJersey.NjScheduleB());
			} else {
				this.setBoolean("PNJ4B", false);
				setLong("mFNJ40_0375", 0);
			}
			long mFNJ40_0375 = getLong("mFNJ40_0375");
			long mFNJ40_0380 = getLong("mFNJ40_0380");
			long mFNJ40_0395 = getLong("mFNJ40_0395");
			long mFNJ40_0400 = getLong("mFNJ40_0400");
			if (B("rbFNJ1040SCHC"))
			{
				CallSub(new Dalraren.NewJersey.NjScheduleC());
			} else {
				this.setBoolean("PNJ4C", false);
				setLong("mFNJ40_0405", 0);
			}
			long mFNJ40_0405 = getLong("mFNJ40_0405");
			long mFNJ40_0410 = getLong("mFNJ40_0410");
			long mFNJ40_0415 = setLong("mFNJ40_0415", getLong("mF1040_0430"));
			long mFNJ40_0420 = setLong("mFNJ40_0420", getLong("mF1040_0590"));
			// Total of the income lines; 0440 below subtracts 0390 (0385 plus 0435) from it.
			long mFNJ40_0425 = setLong("mFNJ40_0425", mFNJ40_0350 + mFNJ40_0355 + mFNJ40_0365 + mFNJ40_0370 + mFNJ40_0375 + mFNJ40_0380 +
				mFNJ40_0395 + mFNJ40_0400 + mFNJ40_0405 + mFNJ40_0410 + mFNJ40_0415 + mFNJ40_0420);

			long mFNJ40_0385 = getLong("mFNJ40_0385");
			long mFNJ40_0435 = getLong("mFNJ40_0435");
			long mFNJ40_0390 = setLong("mFNJ40_0390", mFNJ40_0385 + mFNJ40_0435);
			long mFNJ40_0440 = setLong("mFNJ40_0440", mFNJ40_0425 - mFNJ40_0390);

			// NJ-53 Part G  ok
			long mFNJ40_0445A = setLong("mFNJ40_0445A", setLong("mFNJ40_9035", mFNJ40_0305F12L2) * 1000.0);
			long mFNJ40_0450A = setLong("mFNJ40_0450A", setLong("mFNJ40_9040", mFNJ40_0305F14L2) * 1500.0);
			long mFNJ40_0455 = 0;
			// A ratio of exactly 1.0 skips the scaling. With the 182-day ratio above, 3500 becomes
			// about 1745 before setLong stores it.
			if (prorateRatio == 1.0)
				mFNJ40_0455 = setLong("mFNJ40_0455", mFNJ40_0445A + mFNJ40_0450A);
			else
				mFNJ40_0455 = setLong("mFNJ40_0455", prorateRatio * (mFNJ40_0445A + mFNJ40_0450A));

			long mFNJ40_0460 = getLong("mFNJ40_0460");
			long mFNJ40_0465 = setLong("mFNJ40_0465", getLong("mF1040_0697"));
			long mFNJ40_0640 = getLong("mFNJ40_0640");
			long mFNJ40_0430 = getLong("mFNJ40_0430");
			long mFNJ40_0470 = setLong("mFNJ40_0470",
				mFNJ40_0455 +		// Total from box G, or if prorated, total from box H
				mFNJ40_0460 +		// Total Subtractions
				mFNJ40_0465 +		// Total amount contributed to NJ Political Parties from item H8 of Form NJ-1040
				mFNJ40_0640 +		// Contribution to the NJ Educational Opportunity Fund
				mFNJ40_0430);		// Deficit Reduction

			long mFNJ40_0475 = nsetLong("mFNJ40_0475", mFNJ40_0440 - mFNJ40_0470);

			long mFNJ40_0480 = getLong("mFNJ40_0480");
			long mFNJ40_0485 = nsetLong("mFNJ40_0485",
				mFNJ40_0475 -		// Taxable Part-Year/Full-Year Residents NJ-1040 Line 30, o Nonresidents NJ-1040NR Line 57
				mFNJ40_0480);		// Exemption Allowance

			// Tax is computed by CalcTax on 0485, using the filing status chosen above.
			long mFNJ40_0490 = setLong("mFNJ40_0490", CalcTax(m_fs, mFNJ40_0485));

			// Sch A line 1
			if (B("rbFNJ1040SCHA"))
			{
				// The Schedule A result 0495 is subtracted from the tax below; with the schedule
				// off, it is zeroed and its display flag cleared.
				CallSub(new Dalraren.NewJersey.NjScheduleA());

			} else {
				this.setBoolean("PNJ4A", false);
				setLong("mFNJ40_0495", 0);
			}
		// 27
			long mFNJ40_0615 = setLong("mFNJ40_0615", mFNJ40_0490);

			// 0500 is the tax minus 0495. 0670 then subtracts the dependent care credit, and 0510
			// adds 0505 and 0655 to form the liability that is compared with payments at the end.
			long mFNJ40_0495 = getLong("mFNJ40_0495");
			long mFNJ40_0500 = setLong("mFNJ40_0500",
				mFNJ40_0615 - // Tax (Including Lump-Sum Distribution ) from NJ-1040 30a , NJ-1040NR 59a
				mFNJ40_0495);		// Increased Tax Resulting From Recapture of NJ EITC and/or CDF from NJ-1040 39 or NJ-1040NR 67

			long mFNJ40_0665 = getLong("mFNJ40_0665");
			long mFNJ40_0670 = setLong("mFNJ40_0670",
				mFNJ40_0500 -	// New Jersey Gross Income Tax
				mFNJ40_0665);		// NJ Child and Dependent Care Credit From NJ-1040 21  or NJ-1040NR 46

			long mFNJ40_0505 = getLong("mFNJ40_0505");
			long mFNJ40_0655 = getLong("mFNJ40_0655");
		    long mFNJ40_0510 = setLong("mFNJ40_0510",
				mFNJ40_0670 +		// Net Gross Income Tax from NJ-1040 32 or NJ-1040NR 61
				mFNJ40_0505 +		// Tax From NJ-1040 60
				mFNJ40_0655);		// Unemployment (SUI/EDF) and Disability (FDI) Contributions

			// Payments start with the getStateWithholding result for NJ plus 0520 and 0525. The
			// credits 0645, 0530 and 0535 join them in 0540.
			long mFNJ40_0515 = setLong("mFNJ40_0515", getStateWithholding("NJ"));
			long mFNJ40_0520 = getLong("mFNJ40_0520");
			long mFNJ40_0525 = getLong("mFNJ40_0525");

			// The two boxes are set opposite to each other from PEIC, so exactly one of them is
			// true.
			this.setBoolean("rbFNJ40_9140", B("PEIC"));
			 // No
			this.setBoolean("rbFNJ40_9145", !B("PEIC"));
			long mFNJ40_0645;
			// The credit is 22.5% of mF1040_1180 only when the first box is set, 0440 is under
			// 20000, and FY7, FY6 or FY2 is true; for example, 1000 gives 225. Every other path
			// stores 0 in 9150, 9155 and 0645.
			if (B("rbFNJ40_9140") && mFNJ40_0440 < 20000)
				if (B("rbF1040_FY7") || B("rbF1040_FY6") || B("rbF1040_FY2"))
					mFNJ40_0645 = setLong("mFNJ40_0645", setLong("mFNJ40_9155", 0.225 * setLong("mFNJ40_9150", getLong("mF1040_1180"))));
				else
					mFNJ40_0645 = setLong("mFNJ40_0645", setLong("mFNJ40_9155", 0.225F * setLong("mFNJ40_9150", 0)));
			else
				mFNJ40_0645 = setLong("mFNJ40_0645", setLong("mFNJ40_9155", 0.225F * setLong("mFNJ40_9150", 0)));
			// With Form 2450 off, both of its credits are zeroed. Otherwise their values come from
			// NjForm2450 or from earlier input.
			if ( B("rbFNJ2450") )
			{
				CallSub(new Dalraren.NewJersey.NjForm2450());
			} else {
				this.setLong("mFNJ40_0530", 0);		// Consumer Action Fund Credit
				this.setLong("mFNJ40_0535", 0);		// Earned Income Tax Credit from from NJ-2450 line 18
			}

			// A negative stored value is reset to zero in the field.
			long mFNJ40_0530 = getLong("mFNJ40_0530");
			if (mFNJ40_0530 < 0) {
				setLong("mFNJ40_0530", 0);
			}
			long mFNJ40_0535 = getLong("mFNJ40_0535");
			if (mFNJ40_0535 < 0) {
				setLong("mFNJ40_0535", 0);
			}
		// 12
			long mFNJ40_0540 = setLong("mFNJ40_0540", mFNJ40_0515 + mFNJ40_0520 + mFNJ40_0525 + mFNJ40_0645 + mFNJ40_0530 + mFNJ40_0535);
		// 14

			long mFNJ40_0555 = getLong("mFNJ40_0555");
			// Each contribution is 10 or 20, chosen by a pair of flags. If both flags are set, the
			// second wins (20). If neither is set, the field keeps its existing value, which is
			// why each one is read back with getLong.
			long mFNJ40_0560;
			if (B("rbFNJ40_9055"))
				mFNJ40_0560 = setLong("mFNJ40_0560", 10);
			if (B("rbFNJ40_9060"))
				mFNJ40_0560 = setLong("mFNJ40_0560", 20);
			mFNJ40_0560 = getLong("mFNJ40_0560");

			long mFNJ40_0565;
			if (B("rbFNJ40_9070"))
				mFNJ40_0565 = setLong("mFNJ40_0565", 10);
	    	if (B("rbFNJ40_9075"))
				mFNJ40_0565 = setLong("mFNJ40_0565", 20);
			mFNJ40_0565 = getLong("mFNJ40_0565");

			long mFNJ40_0570;
			if (B("rbFNJ40_9085"))
				mFNJ40_0570 = setLong("mFNJ40_0570", 10);
			if (B("rbFNJ40_9090"))
				mFNJ40_0570 = setLong("mFNJ40_0570", 20);
			mFNJ40_0570 = getLong("mFNJ40_0570");

			long mFNJ40_0575;
			if (B("rbFNJ40_9100"))
				mFNJ40_0575 = setLong("mFNJ40_0575", 10);
			if (B("rbFNJ40_9105"))
				mFNJ40_0575 = setLong("mFNJ40_0575", 20);
			mFNJ40_0575 = getLong("mFNJ40_0575");

			long mFNJ40_0580;
			if (B("rbFNJ40_9115"))
				mFNJ40_0580 = setLong("mFNJ40_0580", 10);
			if (B("rbFNJ40_9120"))
				mFNJ40_0580 = setLong("mFNJ40_0580", 20);
			mFNJ40_0580 = getLong("mFNJ40_0580");

			long mFNJ40_0650;
			if (B("rbFNJ40_9130"))
				mFNJ40_0650 = setLong("mFNJ40_0650", 10);
			if (B("rbFNJ40_9135"))
				mFNJ40_0650 = setLong("mFNJ40_0650", 20);
			mFNJ40_0650 = getLong("mFNJ40_0650");

		// 15
			long mFNJ40_0585 = setLong("mFNJ40_0585", mFNJ40_0555 + mFNJ40_0560 + mFNJ40_0565 + mFNJ40_0570 + mFNJ40_0575 + mFNJ40_0580 + mFNJ40_0650);
			// Compares liability 0510 with payments 0540. Example: 1200 against 1000 with 30 in
			// contributions gives 0545 = 200 + 30 = 230, with 0550 and 0590 set to zero.
			long mFNJ40_0545, mFNJ40_0550, mFNJ40_0590;
			if (mFNJ40_0510 > mFNJ40_0540)	// overpaid
			{
				mFNJ40_0545 = nsetLong("mFNJ40_0545", mFNJ40_0510 - mFNJ40_0540 + mFNJ40_0585);		// 16
				mFNJ40_0550 = nsetLong("mFNJ40_0550", 0);		// 17
				mFNJ40_0590 = nsetLong("mFNJ40_0590", 0);		// 18
			} else {
				// Otherwise 0550 holds the excess of payments and 0590 takes the contributions off
				// it: 1500 against 1200 with 30 gives 300 and 270. Equal totals also fall here and
				// give 0550 = 0.
				mFNJ40_0545 = nsetLong("mFNJ40_0545", 0);
				mFNJ40_0550 = nsetLong("mFNJ40_0550", mFNJ40_0540 - mFNJ40_0510);
				mFNJ40_0590 = nsetLong("mFNJ40_0590", mFNJ40_0550 - mFNJ40_0585);
			}

		}

		/// <summary>
		/// CalcTax() calculates the resident tax rate by Single, Married Filing Separately, Married Filing Jointly/surviving spouse, Qualifying Widow(er) and Head of Household Column.
		/// </summary>
		/// <param name="m_fs">Filing Status</param>
		/// <param name="inc">Taxpayers Total Income</param>
		/// <returns>tax</returns>
		public static long CalcTax(long m_fs, long inc)
		{
			// Income is moved to the middle of its hundred before the rates apply: integer
			// division turns 30049 into 30000 + 50 = 30050. Income under 50 becomes 0, and 100000
			// or more is used as is.
			long tax = 0;
			double incamt = inc;
			if (incamt < 50)
				incamt = 0;
			else
				if (incamt < 100000)
					incamt = (inc / 100) * 100 + 50;

			// Each bracket takes the rate times incamt, minus a fixed amount, plus .49, and passes
			// the result through doubleToLong. Example: single with 30049 gives incamt 30050, and
			// 30050 × .0175 − 70 + .49 = 456.365 before conversion.
			if (m_fs == 1 || m_fs == 3) // Single || Married filing Separate
			{
				// Zero or negative income gives zero tax, whatever incamt holds.
				if (inc <= 0)
					tax = 0;
				else
					if (inc <= 20000)
						tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .014 + .49); // 1.4%
					else
						if (inc <= 35000)
							tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0175 - 70 + .49); // 1.75% 1374.51
						else
							if (incamt <= 40000)
								tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0350 - 682.50 + .49);// 3.5% 2725 1042.51
							else
								if (incamt <= 75000)
									tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .05525 - 1492.50 + .49); // 5.525% 3212.51  2169.51
								else
									if (incamt <= 500000)
										tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0637 - 2126.25 + .49); // 6.37% 	6857.51 3644.51
									else
										tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0897 - 15126.25 + .49);	 // 8.97% 	27362.51 17224
			}
			else
				if (m_fs == 2 || m_fs == 4 || m_fs == 5) // Married filing Joint ||Head of household || Qualifying Widow(er)
				{
					// Joint, head of household and widow(er) use the wider table. Example: 60000
					// gives incamt 60050, and 60050 × .0245 − 420 + .49 = 1051.715 before
					// conversion.
					if (inc <= 0)
						tax = 0;
					else
						if (inc <= 20000)
							tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .014 + .49); // 1.4%
						else
							if (inc <= 50000)
								tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0175 - 70 + .49); // 1.75% 1376.51
							else
								if (incamt <= 70000)
									tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0245 - 420 + .49);// 2.45% 2139.51
								else
									if (incamt <= 80000)
										tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0350 - 1154.50 + .49); // 3.5% 3504.51
									else
										if (incamt <= 150000)
											tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .05525 - 2775 + .49);	// 5.525% 4219.51 3209.51
										else
											if (incamt <= 500000)
												tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0637 - 4042.50 + .49); // 6.37% 9517.51 5048.51
											else
												tax = com.ms.vjsharp.util.Utilities.doubleToLong(incamt * .0897 - 17042.50 + .49);	 // 8.97% 27357.51 21862
				}
			// A filing status outside 1 to 5 matches neither branch, so 0 is returned.
			return tax;
		}
	}
}
