/*
 * Computes the Louisiana IT-540B return from the federal fields. It first clears the form's fields
 * when needed, then copies the preparer, signature-date and dependent data. Next it scales
 * deductions by the ratio of Louisiana to federal income and works out the bracket tax in CalcTax.
 * It then runs the schedule and child-credit subcalculations, and it adds up credits, payments,
 * donations and the final refund or amount due. The order matters: mFLA40_0360 must be stored
 * before CalcTax reads it, and the worksheet subcalculation writes mFLA40_0415 before that field
 * is read back for the credit totals.
 */
using System;
using com.ms.vjsharp.lang;
using System.Windows.Forms;
using com.ms.vjsharp.util;
using java.util;
namespace Dalraren.flay9{
    public class Form540B : Dalraren.@base.TaxCalculation{
        public override void  docalc(){
            int line;
            
            // Each mFLA40_0 field from mFLA40_0100 to mFLA40_0995, in steps of 5, is blanked when
            // the year flag rbFLA40_TY2009 is not yet set or when PLA540 is set. Setting the flag
            // afterward keeps later runs from clearing the fields again.
            if ((!B("rbFLA40_TY2009")) || (B("PLA540")))
			{
                for (line = 100; line < 1000; line = line + 5)
					setString("mFLA40_0"+line, "");
				setBoolean("rbFLA40_TY2009", true);
                setBoolean("PLA540", false);
			}
            setString("sFLA40_0300F1L10", "TAXSOFTWAR");
            setString("sFLA40_0300F11L31", getString("rFPREP_1340"));
            setString("telFLA40_0300F42L10", getString("telFPREP_1420"));
            setString("sFLA40_0300F52L13", getString("chFPREP_1338"));
            setBoolean("rbFLA40_0305F1CR", false);
            setString("sFLA40_0305F3L1", "");
            if ((!B("")) && (!B("")))
				setBoolean("rbFLA40_0305F1CP",  true);
            setDate("dFLA40_0325F1L8", getDate("dF8879_0010"));
            setDate("dFLA40_0325F9L8", getDate("dF8879_0040"));
            // The value of sFST_0052A depends on test mode first and then on the rbFPREP flag.
            if (Dalraren.@base.DalraRenApplet.ini.isTest())
				setString("sFST_0052A", "18498");
            else if (B("rbFPREP"))
				setString("sFST_0052A", "21781");
            else
				setString("sFST_0052A", "10573");
            addTitle("Louisiana IT-540 State Taxes");
            
            setBoolean("rbFLA540B", true);
            setBoolean("PLA540B", true);
            setString("sFLA40_9305F9L13A", getString("rF1040_0170_0"));
            setString("sFLA40_9305F34L13A", getString("rF1040_0170_1"));
            setString("sFLA40_9305F59L13A", getString("rF1040_0170_2"));
            setString("sFLA40_9310F4L13A", getString("rF1040_0170_3"));
            setString("sFLA40_9310F29L13A", getString("rF1040_0170_4"));
            setString("sFLA40_9310F54L13A", getString("rF1040_0170_5"));
            // The second name part is left blank when the federal value equals "rF1040_9020",
            // ignoring case. Otherwise it is copied, for each of the six dependent slots 0 to 5.
            setString("sFLA40_9305F9L13B", !"rF1040_9020".Equals(getString("sF1040_0171_0"), StringComparison.CurrentCultureIgnoreCase) ? getString("sF1040_0171_0") : "");
            setString("sFLA40_9305F34L13B", !"rF1040_9020".Equals(getString("sF1040_0171_1"), StringComparison.CurrentCultureIgnoreCase) ? getString("sF1040_0171_1") : "");
            setString("sFLA40_9305F59L13B", !"rF1040_9020".Equals(getString("sF1040_0171_2"), StringComparison.CurrentCultureIgnoreCase) ? getString("sF1040_0171_2") : "");
            setString("sFLA40_9310F4L13B", !"rF1040_9020".Equals(getString("sF1040_0171_3"), StringComparison.CurrentCultureIgnoreCase) ? getString("sF1040_0171_3") : "");
            setString("sFLA40_9310F29L13B", !"rF1040_9020".Equals(getString("sF1040_0171_4"), StringComparison.CurrentCultureIgnoreCase) ? getString("sF1040_0171_4") : "");
            setString("sFLA40_9310F54L13B", !"rF1040_9020".Equals(getString("sF1040_0171_5"), StringComparison.CurrentCultureIgnoreCase) ? getString("sF1040_0171_5") : "");
            setString("sFLA40_9305F9L13C", getString("sF1040_9177_0"));
            setString("sFLA40_9305F34L13C", getString("sF1040_9177_1"));
            setString("sFLA40_9305F59L13C", getString("sF1040_9177_2"));
            setString("sFLA40_9310F4L13C", getString("sF1040_9177_3"));
            setString("sFLA40_9310F29L13C", getString("sF1040_9177_4"));
            setString("sFLA40_9310F54L13C", getString("sF1040_9177_5"));
            setString("ssnFLA40_0305F22L9", getString("ssnF1040_9175_0"));
            setString("ssnFLA40_0305F47L9", getString("ssnF1040_9175_1"));
            setString("ssnFLA40_0305F72L9", getString("ssnF1040_9175_2"));
            setString("ssnFLA40_0310F17L9", getString("ssnF1040_9175_3"));
            setString("ssnFLA40_0310F42L9", getString("ssnF1040_9175_4"));
            setString("ssnFLA40_0310F67L9", getString("ssnF1040_9175_5"));
            // Each combined name is part A, a space, then part B, so an empty part B still leaves
            // a trailing space.
            setString("sFLA40_0305F9L13", getString("sFLA40_9305F9L13A") + " " + getString("sFLA40_9305F9L13B"));
            setString("sFLA40_0305F34L13", getString("sFLA40_9305F34L13A") + " " + getString("sFLA40_9305F34L13B"));
            setString("sFLA40_0305F59L13", getString("sFLA40_9305F59L13A") + " " + getString("sFLA40_9305F59L13B"));
            setString("sFLA40_0310F4L13", getString("sFLA40_9310F4L13A") + " " + getString("sFLA40_9310F4L13B"));
            setString("sFLA40_0310F29L13", getString("sFLA40_9310F29L13A") + " " + getString("sFLA40_9310F29L13B"));
            setString("sFLA40_0310F54L13", getString("sFLA40_9310F54L13A") + " " + getString("sFLA40_9310F54L13B"));
            if (B(""))
				CallSub( new LouisianaScheduleHNonResident()) ;
            else
				setBoolean("PLASCHHNR",  false);
            if (!B(""))
            {
                setLong("mFLA40_0785", 0L);
                setLong("mFLA40_0790", 0L);
                setLong("mFLA40_0610", 0L);
            }
            // The first flag set among FS1 to FS5, checked in that order, gives 1 to 5, and 0
            // means none is set. If FS2 and FS3 are both set, the result is 2.
            long filingStatus = !B("rbF1040_FS1")?!B("rbF1040_FS2")?!B("rbF1040_FS3")?!B("rbF1040_FS4")?!B("rbF1040_FS5")?0L:5L:4L:3L:2L:1L;
            setString("sFST_0150", "" + filingStatus);
            setBoolean("rbFLA40_0305F4CP", B("rbF1040_0772"));
            setBoolean("rbFLA40_9010", B("rbF1040_0774"));
            setBoolean("rbFLA40_9005", B("rbF1040_FS2"));
            setBoolean("rbFLA40_0305F4CS", B("rbF1040_0776"));
            setBoolean("rbFLA40_9015", B("rbF1040_0778"));
            // The count starts at 1 for the filer and adds one for each flag tested that is set.
            long exemptionCount = 1 + (!B("")?0:1) + (!B("rbFLA40_9010")?0:1) + (!B("rbFLA40_9500")?0:1) + (!B("")?0:1) + (!B("rbFLA40_9015")?0:1);
            long dependents = setLong("mFLA40_0305F5L2", getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350"));
            long totalExemptions = setLong("mFLA40_0305F7L2", exemptionCount + dependents);
            long federalIncome = setLong("mFLA40_0350", getLong("mF1040_0750"));
            long louisianaIncome = getLong("mFLA40_0355");
            // The Louisiana share of federal income is scaled by 10000; for example, 30000 of
            // 60000 gives 5000. The ratio is stored here because CalcTax reads it back from
            // mFLA40_0360.
            long incomeRatio = setLong("mFLA40_0360", louisianaIncome * 10000d / federalIncome);
            // Only one of these two fields holds mF1040_0789, chosen by rbFSCHA, and the other is
            // zero.
            long itemizedDeductions = setLong("mFLA40_0365", !B("rbFSCHA")?0L:getLong("mF1040_0789"));
            long standardDeduction = setLong("mFLA40_0370", B("rbFSCHA")?0L:getLong("mF1040_0789"));
            long excessDeductions = nsetLong("mFLA40_0375", itemizedDeductions - standardDeduction);
            // The EZ flag takes mF1040_1256 and rbF1040A takes mF1040_1030. Otherwise mF1040_1030
            // is reduced by the Form 4972 and 4972S amounts when their P flags are set.
            long federalTaxDeduction = setLong("mFLA40_0380", !B("")?!B("rbF1040EZ")?!B("rbF1040A")?getLong("mF1040_1030") - (!B("P4972")?0L:getLong("mF4972_0220") + getLong("mF4972_0705")) - (!B("P4972S")?0L:getLong("mF4972S_0220") + getLong("mF4972S_0705")):getLong("mF1040_1030"):getLong("mF1040_1256"):getLong("mFLA40_0805"));
			long totalDeductions = setLong("mFLA40_0385", excessDeductions + federalTaxDeduction);
			// Deductions are prorated by the same scaled ratio; for example, 8000 at a ratio of
			// 5000 gives 4000.
			long proratedDeductions = setLong("mFLA40_0390", totalDeductions * incomeRatio / 10000d);
			long taxableIncome = nsetLong("mFLA40_0395", louisianaIncome - proratedDeductions);
			long tax = setLong("mFLA40_0400", CalcTax(taxableIncome, filingStatus, totalExemptions));
			long adjustedGrossIncome = getLong("mF1040_0770");
			// The credit is zero when neither PSCH2 nor P2441 is set, or when AGI is 25000 or
			// less; otherwise it is mFSCH2_0339.
			long childCareCredit = setLong("mFLA40_0405", !B("PSCH2") && !B("P2441") || adjustedGrossIncome <= 25000L?0L:getLong("mFSCH2_0339"));
			if (childCareCredit > 0L)
				setBoolean("rbFLACHILDCRWKNR", true);
            if (B(""))
				CallSub( new Dalraren.flay9.ChildCreditNrWorksheet()) ;
            else
				setBoolean("PLACHILDCRWKSCTNR",  false);
			// These reads come after the worksheet call because that subcalculation writes
			// mFLA40_0415.
			long line0410 = getLong("mFLA40_0410");
			long line0415 = getLong("mFLA40_0415");
			long line0430 = getLong("mFLA40_0430");
            if (B(""))
				CallSub( new LouisianaScheduleGNonResident()) ;
            else
				setBoolean("PLASCHGNR",  false);
            long line0435 = setLong("mFLA40_0435", !B("")?0L:getLong("mFLA40_0790"));
			long line0480 = getLong("mFLA40_0480");
            if (B(""))
				CallSub( new LouisianaScheduleFNonResident()) ;
            else
				setBoolean("PLASCHFNR",  false);
			long line0485 = setLong("mFLA40_0485", !B("")?0L:getLong("mFLA40_0695"));
			if (adjustedGrossIncome > 25000L && childCareCredit > 0L)
			{
				// The capped worksheet amount in mFLA40_9921 is used when it is positive;
				// otherwise the uncapped percentage amount in mFLA40_9920 is used.
				long childCredit = getLong("mFLA40_9921") <= 0L?getLong("mFLA40_9920"):getLong("mFLA40_9921");
				long creditLimit, taxAmount, otherCredits, otherPayments, remainingTax;
				// The four dependent counts are weighted 2.0, 1.5, 1.0 and 0.5. For example,
				// counts 1, 0, 2, 0 give 4.0, and with a child credit of 25 the limit is built
				// from 25 * 4.0 + 0.5 = 100.5.
				double weightedDependents = getLong("mFLA40_0305F74L1") * 2.0 + getLong("mFLA40_0305F75L1") * 1.5 + getLong("mFLA40_0305F76L1") * 1.0 + getLong("mFLA40_0305F77L1") * 0.5;
				creditLimit = Utilities.doubleToLong(childCredit * weightedDependents + 0.5);
				taxAmount = tax;
				otherCredits = line0410 + line0415 + line0430 + line0435;
				otherPayments = line0480 + line0485 + line0485 + line0485;
				remainingTax = taxAmount - otherCredits - otherPayments;
				// The credit stored in mFLA40_0425 is the smaller of the limit and the tax left
				// after the other credits and payments.
				if (remainingTax >= creditLimit)
					setLong("mFLA40_0425", creditLimit);
				else
					setLong("mFLA40_0425", remainingTax);
			}
			else
				setLong("mFLA40_0425", 0L);
			long line0425 = getLong("mFLA40_0425");
			long totalCredits = setLong("mFLA40_0440", line0410 + line0415 + line0425 + line0430 + line0435);
			// The tax after credits is the bracket tax minus all five credit lines, including the
			// child credit just set.
			long taxAfterCredits = nsetLong("mFLA40_0445", tax - totalCredits);
			long line0450 = getLong("mFLA40_0450");
			long totalTax = setLong("mFLA40_0455", taxAfterCredits + line0450);
			long line0460 = getLong("mFLA40_0460");
			long line0475 = getLong("mFLA40_0475");
            long stateWithholding = setLong("mFLA40_0490", getStateWithholding("LA"));
			long line0495 = getLong("mFLA40_0495");
			long line0500 = getLong("mFLA40_0500");
			long line0510 = getLong("mFLA40_0510");
			long line0515 = getLong("mFLA40_0515");
			long totalPayments = setLong("mFLA40_0520", line0460 + line0475 + line0480 + line0485 + line0485 + stateWithholding + line0495 + line0500 + line0510 + line0515);
			// Overpayment and amount due are the same difference taken in opposite directions.
			long overpayment = nsetLong("mFLA40_0525", totalPayments - totalTax);
			long line0530 = getLong("mFLA40_0530");
			long line0535 = nsetLong("mFLA40_0535", overpayment - line0530);
			// Donations are the sum of the eight lines mFLA40_0540 to mFLA40_0575.
			long donations = setLong("mFLA40_0580", getLongTotal("mFLA40_", "0540,0545,0550,0555,0560,0565,0570,0575"));
			long line0585 = nsetLong("mFLA40_0585", line0535 - donations);
			long line0590 = getLong("mFLA40_0590");
			long line0595 = nsetLong("mFLA40_0595", line0590 - line0585);
			long amountDue = nsetLong("mFLA40_0600", totalTax - totalPayments);
			// The total due adds the six lines mFLA40_0605 to mFLA40_0630 to the amount due.
			long line0635 = setLong("mFLA40_0635", amountDue + getLongTotal("mFLA40_", "0605,0610,0615,0620,0625,0630"));
        }
		/// <summary>
		/// Computes the bracket tax. Let w be 12500, or 25000 for filing status 2 or 5. The first w
		/// of income, reduced by the prorated exemption amount and floored at zero, is taxed at 2%,
		/// the next w at 4%, and income above 2w at 6%. The exemption amount is 4500 for status 1
		/// or 3, otherwise 9000, plus 1000 per exemption, scaled by the mFLA40_0360 ratio. For
		/// example, status 1 with income 40000, one exemption and a ratio of 10000 gives 7000 *
		/// 0.02 + 12500 * 0.04 + 15000 * 0.06, about 140 + 500 + 900. Each part gets 0.5 added
		/// before conversion.
		/// </summary>
		public virtual long CalcTax(long inc, long fs, long exemp)
		{
			long tax540b = 0L;
			long inc540b = inc;
			long taxform540b = inc540b;
			long tax1 = Math.Min(fs != 2L && fs != 5L ? 12500L : 25000L, taxform540b);
			long deduct = fs == 1L || fs == 3L?4500L:9000L;
			long amount = 1000L * exemp;
			long exemppp = deduct + amount;
			long credit = getLong("mFLA40_0360");
			long exempt_credit = Utilities.doubleToLong(exemppp * credit / 10000f + 0.5);
			long c540btax1a = tax1 - exempt_credit;
			if (c540btax1a < 0L)
				c540btax1a = 0L;
			long c540btax1 = Utilities.doubleToLong(c540btax1a * 0.02 + 0.5);
			// For income below w, this slice is income minus income, which is zero, so no 4% tax
			// applies.
			long c540btax2 = Math.Min(fs != 2L && fs != 5L ? 12500L : 25000L, taxform540b - tax1);
			if (c540btax2 < 0L)
				c540btax2 = 0L;
			long c540btax = Utilities.doubleToLong(c540btax2 * 0.04 + 0.5);
			long c540btax3a = taxform540b - (fs != 2L && fs != 5L ? 25000L : 50000L);
			if (c540btax3a < 0L)
				c540btax3a = 0L;
			long c540btax3 = Utilities.doubleToLong(c540btax3a * 0.06 + 0.5);
			long taxc540b = c540btax1 + c540btax + c540btax3;
			tax540b = taxc540b;
			return tax540b;
		}
    }
}
