/*
 * Fills the resident Hawaii N-11 return from federal 1040 data already in the field store, then
 * works out the Hawaii tax, credits, payments and the refund or amount owed in one pass of docalc.
 * Every value goes through the base class's getters and setters, keyed by field name. The set
 * calls return the stored value, so each result feeds straight into the next line. The percentage
 * of Hawaii AGI to total AGI is set midway and then scales the itemized deductions, the standard
 * deduction and the exemptions, so it has to exist before them. Subcalculations are started with
 * CallSub, each just before the lines read after it.
 */
using System;
using com.ms.vjsharp.util;
using Dalraren.@base;

namespace Dalraren.fhiy9{

/// <summary>
/// Hawaii Form N-11 individual income tax return, resident.
/// </summary>
public class  HawaiiN11Return : TaxCalculation
{
	
	public override void  docalc(){
		// header
		setString("sFHIN1_0300F1L10","TAXSOFTWAR");
		setString("sFHIN1_0300F11L31",getString("rFPREP_1340"));
		setString("telFHIN1_0300F42L10",getString("telFPREP_1420"));
		setString("sFHIN1_0300F52L13",getString("chFPREP_1338"));
		setString("sFHIN1_0305F16L18",getString("sF1040_1323"));
		setString("sFHIN1_0305F34L18",getString("sF1040_1327"));
		// Radio buttons and text fields that are filled only on some paths are reset here first,
		// so values from an earlier run do not remain when a later run takes a different branch.
		setBoolean("rbFHIN1_0305F1",false);
		setBoolean("rbFHIN1_0305F2",false);
		setBoolean("rbFHIN1_0305F39C1",false);
		setBoolean("rbFHIN1_0305F39C2",false);
		setBoolean("rbFHIN1_0305F39C3",false);
		setBoolean("rbFHIN1_0305F39C4",false);
		setBoolean("rbFHIN1_0305F39C5",false);
		setString("sFHIN1_0305F40L25","");
		setBoolean("rbFHIN1_0305F65",false);
		setString("sFHIN1_0310F1L20",getString("sF1040_9040"));
		setString("sFHIN1_0310F21L10",getString("sF1040_9050"));
		setString("sFHIN1_0310F31",getString("sF1040_9060"));
		setString("sFHIN1_0310F66L3","");
		setString("sFHIN1_0305F69L4","");
		setString("sFHIN1_0305F73L4","");
		setString("sFHIN1_0310F70L3","N15");
		setString("sFHIN1_0310F73L4",getString("sF1040_0050"));
		setString("sFHIN1_0310F77L4",getString("sF1040_0055"));
		setBoolean("rbFHIN1_0315F71",false);
		setBoolean("rbFHIN1_0315F72",false);
		setString("sFHIN1_0315F1L12","");
		setString("sFHIN1_0315F13L10","");
		setBoolean("rbFHIN1_0315F23CY",false);
		setBoolean("rbFHIN1_0315F23CN",false);
		setString("sFHIN1_0315F24L11","");
		setBoolean("rbFHIN1_0315F35CY",false);
		setBoolean("rbFHIN1_0315F35CN",false);
		setString("sFHIN1_0315F36L11","");
		setString("sFHIN1_0315F47L12","");
		setString("sFHIN1_0315F59L10","");
		setBoolean("rbFHIN1_0315F69CY",false);
		setBoolean("rbFHIN1_0315F69CN",false);
		setBoolean("rbFHIN1_0315F70CY",false);
		setBoolean("rbFHIN1_0315F70CN",false);
		addTitle("Hawaii Form N-11 Individual Income Tax Return Resident");
		setBoolean("rbFHIN15",true);
		setBoolean("PHIN15",true);

		// filing status
		if (!B("") && !B("") && !B("") && !B("") && !B("")) {
			// At most one of the five status buttons is set, and only status 4 also copies a name
			// field from the 1040.
			if (B("rbF1040_FS1")) {
				setBoolean("rbFHIN1_0305F39C1",true);
			} else if (B("rbF1040_FS2")) {
				setBoolean("rbFHIN1_0305F39C2",true);
			} else if (B("rbF1040_FS3")) {
				setBoolean("rbFHIN1_0305F39C3",true);
			} else if (B("rbF1040_FS4")) {
				setBoolean("rbFHIN1_0305F39C4",true);
				setString("sFHIN1_0305F40L25",getString("sF1040_0150"));
			} else if (B("rbF1040_FS5")) {
				setBoolean("rbFHIN1_0305F39C5",true);
			}
		}
		// The numeric status is passed to chin11.CalcTax further down. It falls back to 1 when no
		// branch matches.
		long filingStatus;
		if (B("")) {
			filingStatus = 1;
		} else if (B("")) {
			filingStatus = 2;
		} else if (B("")) {
			filingStatus = 3;
		} else if (B("")) {
			filingStatus = 4;
		} else if (B("")) {
			filingStatus = 5;
		} else {
			filingStatus = 1;
		}

		// exemptions
		if (!(B("rbF1040_FS3") && B(""))) {
			setBoolean("rbFHIN1_0310F38",B("rbF1040_0163"));
			setBoolean("rbFHIN1_0310F39",B("rbF1040_0776"));
		}
		long exemptionBoxes = 0;
		// setBoolean returns the value it stored, so a box is counted only when the matching
		// federal box is checked.
		if (setBoolean("rbFHIN1_0310F36",B("rbF1040_0160"))) exemptionBoxes++;
		if (setBoolean("rbFHIN1_0310F37",B("rbF1040_0772"))) exemptionBoxes++;
		if (B("")) exemptionBoxes++;
		if (B("")) exemptionBoxes++;
		if (B("")) exemptionBoxes++;
		// The total is the counted boxes plus two groups of federal counts. Each part is also
		// written to its own line. For example, 2 boxes, 1 + 0 from the first group and 1 from the
		// second give 4.
		long exemptions = setLong("mFHIN1_0310F45L2",setLong("mFHIN1_0310F40",exemptionBoxes)
			+ setLong("mFHIN1_0310F41L2",getLong("mF1040_0240") + getLong("mF1040_0247"))
			+ setLong("mFHIN1_0310F43L2",getLong("mF1040_0350")));

		// dependents
		setString("sFHIN1_0310F60L10",getString("rF1040_9170_0"));
		// The four dependent rows copy indexes _0 to _3 of the federal dependent fields, one row
		// per index.
		setString("sFHIN1_0315F1L20",getString("sF1040_9171_0"));
		setString("ssnFHIN1_0315F21L9",getString("ssnF1040_9175_0"));
		setString("sFHIN1_0315F30L11",getString("sF1040_9177_0"));
		setString("sFHIN1_0315F41L10",getString("rF1040_9170_1"));
		setString("sFHIN1_0315F51L20",getString("sF1040_9171_1"));
		setString("ssnFHIN1_0320F58L9",getString("ssnF1040_9175_1"));
		setString("sFHIN1_0320F67L11",getString("sF1040_9177_1"));
		setString("sFHIN1_0325F271L10",getString("rF1040_9170_2"));
		setString("sFHIN1_0325F37L20",getString("sF1040_9171_2"));
		setString("ssnFHIN1_0325F5L9",getString("ssnF1040_9175_2"));
		setString("sFHIN1_0325F66L11",getString("sF1040_9177_2"));
		setString("sFHIN1_0330F1L10",getString("rF1040_9170_3"));
		setString("sFHIN1_0330F11L20",getString("sF1040_9171_3"));
		setString("ssnFHIN1_0330F31L9",getString("ssnF1040_9175_3"));
		setString("sFHIN1_0330F40L11",getString("sF1040_9177_3"));

		// income: total column and Hawaii column
		long totalIncome = setLong("mFHIN1_0350",getLong("mF1040_0375"));
		long hawaiiIncome = getLong("mFHIN1_0355");
		totalIncome += setLong("mFHIN1_0360",getLong("mF1040_0380"));
		hawaiiIncome += getLong("mFHIN1_0365");
		totalIncome += setLong("mFHIN1_0370",getLong("mF1040_0394"));
		hawaiiIncome += getLong("mFHIN1_0375");
		totalIncome += setLong("mFHIN1_0380",getLong("mF1040_0420"));
		hawaiiIncome += getLong("mFHIN1_0385");
		totalIncome += setLong("mFHIN1_0390",getLong("mF1040_0430"));
		hawaiiIncome += getLong("mFHIN1_0395");
		totalIncome += setLong("mFHIN1_0400",getLong("mF1040_0440") + getLong("mF1040_0520"));
		hawaiiIncome += getLong("mFHIN1_0405");
		totalIncome += setLong("mFHIN1_0410",getLong("mF1040_0450"));
		hawaiiIncome += getLong("mFHIN1_0415");
		totalIncome += getLong("mFHIN1_0420");
		hawaiiIncome += getLong("mFHIN1_0425");
		totalIncome += setLong("mFHIN1_0430",getLong("mF1040_0480"));
		hawaiiIncome += getLong("mFHIN1_0435");
		totalIncome += getLong("mFHIN1_0440");
		hawaiiIncome += getLong("mFHIN1_0445");
		totalIncome += setLong("mFHIN1_0450",getLong("mF1040_0510"));
		hawaiiIncome += getLong("mFHIN1_0455");
		totalIncome += setLong("mFHIN1_0460",getLong("mF1040_0552"));
		hawaiiIncome += getLong("mFHIN1_0465");
		totalIncome += getLong("mFHIN1_0470");
		hawaiiIncome += getLong("mFHIN1_0475");
		// Both sums are written back so the form shows the same totals used below.
		totalIncome = setLong("mFHIN1_0480",totalIncome);
		hawaiiIncome = setLong("mFHIN1_0485",hawaiiIncome);

		// adjustments: total column and Hawaii column
		long totalAdjustments = setLong("mFHIN1_0490",getLong("mF1040_0623"));
		long hawaiiAdjustments = getLong("mFHIN1_0495");
		totalAdjustments += setLong("mFHIN1_0500",getLong("mF1040_0624"));
		hawaiiAdjustments += getLong("mFHIN1_0505");
		totalAdjustments += setLong("mFHIN1_0510",getLong("mF1040_0700"));
		hawaiiAdjustments += getLong("mFHIN1_0515");
		totalAdjustments += setLong("mFHIN1_0520",getLong("mF1040_0702"));
		hawaiiAdjustments += getLong("mFHIN1_0525");
		totalAdjustments += setLong("mFHIN1_0530",getLong("mF1040_0635"));
		hawaiiAdjustments += getLong("mFHIN1_0535");
		totalAdjustments += setLong("mFHIN1_0540",getLong("mF1040_0637"));
		hawaiiAdjustments += getLong("mFHIN1_0545");
		totalAdjustments += setLong("mFHIN1_0550",getLong("mF1040_0640"));
		hawaiiAdjustments += getLong("mFHIN1_0555");
		totalAdjustments += setLong("mFHIN1_0560",getLong("mF1040_0670"));
		hawaiiAdjustments += getLong("mFHIN1_0565");
		totalAdjustments += setLong("mFHIN1_0570",getLong("mF1040_0650"));
		hawaiiAdjustments += getLong("mFHIN1_0575");
		totalAdjustments += setLong("mFHIN1_0580",getLong("mF1040_0680"));
		hawaiiAdjustments += getLong("mFHIN1_0585");
		totalAdjustments += setLong("mFHIN1_0590",getLong("mF1040_0697"));
		hawaiiAdjustments += getLong("mFHIN1_0595");
		totalAdjustments += getLong("mFHIN1_0600");
		hawaiiAdjustments += getLong("mFHIN1_0605");
		totalAdjustments += getLong("mFHIN1_0610");
		hawaiiAdjustments += getLong("mFHIN1_0615");
		totalAdjustments += getLong("mFHIN1_0620");
		hawaiiAdjustments += getLong("mFHIN1_0625");
		totalAdjustments = setLong("mFHIN1_0630",totalAdjustments);
		hawaiiAdjustments = setLong("mFHIN1_0635",hawaiiAdjustments);

		// AGI is income minus adjustments in each column, stored through nsetLong.
		long totalAgi = nsetLong("mFHIN1_0640",totalIncome - totalAdjustments);
		long hawaiiAgi = nsetLong("mFHIN1_0645",hawaiiIncome - hawaiiAdjustments);

		// ratio of Hawaii AGI to total AGI, in percent
		float ratio;
		// A zero total AGI gives 0 percent, which avoids dividing by zero. A Hawaii AGI larger
		// than the total is capped at 100 percent.
		if (totalAgi == 0) {
			ratio = 0f;
		} else if (hawaiiAgi <= totalAgi) {
			ratio = (float)hawaiiAgi / totalAgi;
		} else {
			ratio = 1f;
		}
		// setLong returns a whole number here, so the percent has no fraction. Example: Hawaii AGI
		// 30000 and total 40000 give ratio 0.75 and percent 75.
		float percent = setLong("mFHIN1_9000",100f * ratio);
		// The percent is padded with leading zeros and its last three characters are kept, so 75
		// becomes "00075" and then "075", and 100 becomes "100".
		string percentText = "000" + (long)percent;
		setString("sFHIN1_0320F55L3",percentText.Substring(percentText.Length - 3));

		// chin158 runs before the itemized block, which reads mFHI58_0110 into the interest
		// deduction.
		if (B("rbFHIN158")) {
			CallSub(new chin158());
		} else {
			setBoolean("PHI58",false);
		}

		// itemized deductions
		long medical, taxes, interest, gifts, casualty, miscellaneous;
		// Schedule A amounts are recomputed here using Hawaii AGI floors and then scaled by the
		// percent. Without Schedule A, every category is zero.
		if (B("PSCHA")) {
			// The floor is 7.5 percent of Hawaii AGI, with 0.49 added before conversion. For
			// Hawaii AGI 40000 the value is 3000.49, and medical costs below the floor give zero.
			long medicalFloor = Utilities.doubleToLong(0.49 + hawaiiAgi * 0.075);
			long medicalDeduction = getLong("mFSCHA_0015") - medicalFloor;
			if (medicalDeduction < 0) {
				medicalDeduction = 0;
			}
			long taxesDeduction = (B("rbFSCHA_0092") ? getLong("mFSCHA_0090") : 0)
				+ getLong("mFSCHA_0100") + getLong("mFSCHA_0110") + getLong("mFSCHA_0140");
			long interestDeduction = getLong("mFSCHA_0160") + getLong("mFSCHA_0195")
				+ getLong("mFSCHA_0203") + getLong("mFHI58_0110");
			long giftsDeduction = getLong("mFSCHA_0350") + getLong("mFSCHA_0360")
				+ getLong("mFSCHA_0370");
			long casualtyLoss = B("P4684") ? getLong("mF4684_0430") : 0;
			// The floor is clamped at zero, so a negative Hawaii AGI cannot raise the deduction
			// above the loss itself.
			long casualtyFloor = Utilities.doubleToLong(hawaiiAgi * 0.1 + 0.49);
			if (casualtyFloor < 0) {
				casualtyFloor = 0;
			}
			long casualtyDeduction = casualtyLoss - casualtyFloor;
			if (casualtyDeduction < 0) {
				casualtyDeduction = 0;
			}
			long miscBase = getLong("mFSCHA_0410");
			long miscTotal = miscBase + getLong("mFSCHA_0415") + getLong("mFSCHA_0435");
			long miscFloor = Utilities.doubleToLong(0.49 + hawaiiAgi * 0.02);
			if (miscFloor < 0) {
				miscFloor = 0;
			}
			long miscDeduction = miscTotal - miscFloor;
			if (miscDeduction < 0) {
				miscDeduction = 0;
			}
			// mFSCHA_0495 is added after the 2 percent floor, so it is not reduced by it.
			miscDeduction = miscDeduction + getLong("mFSCHA_0495");
			// Each category is scaled by the percent. For example, a medical deduction of 2000 at
			// 75 percent stores 1500.
			medical = setLong("mFHIN1_0660",medicalDeduction * percent / 100f);
			taxes = setLong("mFHIN1_0665",taxesDeduction * percent / 100f);
			interest = setLong("mFHIN1_0670",interestDeduction * percent / 100f);
			gifts = setLong("mFHIN1_0675",giftsDeduction * percent / 100f);
			casualty = setLong("mFHIN1_0680",casualtyDeduction * percent / 100f);
			miscellaneous = setLong("mFHIN1_0685",miscDeduction * percent / 100f);
		} else {
			medical = setLong("mFHIN1_0660",0);
			taxes = setLong("mFHIN1_0665",0);
			interest = setLong("mFHIN1_0670",0);
			gifts = setLong("mFHIN1_0675",0);
			casualty = setLong("mFHIN1_0680",0);
			miscellaneous = setLong("mFHIN1_0685",0);
		}
		long itemized = medical + taxes + interest + gifts + casualty + miscellaneous;

		long standardDeduction;
		// When none of the checks hold, the standard amount is 0, so any positive itemized total
		// wins the comparison further down.
		if (B("")) {
			standardDeduction = 1500;
		} else if (B("")) {
			standardDeduction = 1900;
		} else if (B("")) {
			standardDeduction = 950;
		} else if (B("")) {
			standardDeduction = 1650;
		} else if (B("")) {
			standardDeduction = 1900;
		} else {
			standardDeduction = 0;
		}

		// limit on itemized deductions
		if (itemized > (B("") ? 50000 : 100000)) {
			long limitedPart = itemized - (medical + casualty + getLong("mFSCHA_0207"));
			if (limitedPart > 0) {
				long maxReduction = Utilities.doubleToLong(limitedPart * 0.8 + 0.49);
				long excess = itemized - (B("") ? 50000 : 100000);
				if (excess > 0) {
					long excessReduction = Utilities.doubleToLong(excess * 0.03 + 0.49);
					itemized = itemized - Math.Min(maxReduction, excessReduction);
				}
			}
		}

		long taxableBeforeExemptions;
		// The prorated itemized total is compared with the full standard amount, but only the
		// standard amount is prorated afterwards. The lines of the unused method are set to zero.
		if (itemized > standardDeduction) {
			long itemizedDeduction = setLong("mFHIN1_0690",itemized);
			setLong("mFHIN1_0695",0);
			setLong("mFHIN1_0700",0);
			taxableBeforeExemptions = setLong("mFHIN1_0705",hawaiiAgi - itemizedDeduction);
		} else {
			setLong("mFHIN1_0690",0);
			long standard = setLong("mFHIN1_0695",standardDeduction);
			long proratedStandard = setLong("mFHIN1_0700",standard * percent / 100f);
			taxableBeforeExemptions = setLong("mFHIN1_0705",hawaiiAgi - proratedStandard);
		}

		long exemptionAmount;
		// The first branch replaces the per-exemption amount with fixed totals. Otherwise each
		// exemption counted above is worth 1040, so 3 exemptions give 3120.
		if (B("") || B("") && B("")) {
			exemptionAmount = 7000;
			if (B("")) {
				if (B("") && B("")) {
					exemptionAmount = 14000;
				} else if (!B("") && B("") || !B("") && B("")) {
					exemptionAmount = 9080;
				} else {
					exemptionAmount = 8040;
				}
			}
			exemptionAmount = setLong("mFHIN1_0710",exemptionAmount);
		} else {
			exemptionAmount = setLong("mFHIN1_0710",1040 * exemptions);
		}
		// Exemptions are scaled by the same percent as the deductions before they are subtracted.
		long proratedExemptions = setLong("mFHIN1_0715",exemptionAmount * percent / 100f);
		long taxableIncome = nsetLong("mFHIN1_0720",taxableBeforeExemptions - proratedExemptions);

		// tax
		if (B("rbFHIN615")) {
			CallSub(new chin615());
		} else {
			setBoolean("PHIN615",false);
		}
		long tax;
		if (B("PHIN615")) {
			tax = getLong("mFHIN1_0730");
		} else {
			tax = setLong("mFHIN1_0730",chin11.CalcTax(filingStatus,taxableIncome));
		}
		if (B("")) {
			CallSub(new chischcr());
		} else {
			setBoolean("PHICR",false);
		}
		// Credits come from mFHICR_0135 only when PHICR is set after the credit schedule step.
		// Otherwise they are 0.
		long credits = setLong("mFHIN1_0735",B("PHICR") ? getLong("mFHICR_0135") : 0);
		long balance = nsetLong("mFHIN1_0740",tax - credits);

		// payments
		long withholding = setLong("mFHIN1_0745",getW2StateWithholding("HI"));
		long estimated = setLong("mFHIN1_0760",getLong("mFHIN1_0750") + getLong("mFHIN1_0755"));
		long line0765 = getLong("mFHIN1_0765");
		long line0770 = getLong("mFHIN1_0770");
		if (B("")) {
			CallSub(new chischxp1());
		} else {
			setBoolean("PHISCHXP1",false);
		}
		long line0775 = getLong("mFHIN1_0775");
		if (B("")) {
			CallSub(new chischxp2());
		} else {
			setBoolean("PHISCHXP2",false);
		}
		long line0780 = getLong("mFHIN1_0780");
		if (B("")) {
			CallSub(new chischxp3());
		} else {
			setBoolean("PHISCHXP3",false);
		}
		long line0785 = getLong("mFHIN1_0785");
		long line0790 = getLong("mFHIN1_0790");
		long line0795 = getLong("mFHIN1_0795");
		long payments = setLong("mFHIN1_0800",withholding + estimated + line0765 + line0770
			+ line0775 + line0780 + line0785 + line0790 + line0795);
		// The amount applied to estimated tax is used only when there is an overpayment.
		long appliedToEstimated = getLong("mFHIN1_0810");

		// refund or amount owed
		if (payments > balance) {
			long overpaid = nsetLong("mFHIN1_0805",payments - balance);
			long afterApplied = nsetLong("mFHIN1_0815",overpaid - appliedToEstimated);
			long contributions = setLong("mFHIN1_0575",
				(B("") ? 2 : 0) + (B("") ? 2 : 0) + (B("") ? 5 : 0)
				+ (B("") ? 2 : 0) + (B("") ? 2 : 0) + (B("") ? 5 : 0));
			// Example: payments 1200 and balance 1000 give an overpayment of 200. Taking off 50
			// applied to estimated tax leaves 150, and two 2-unit contributions leave a refund of
			// 146.
			nsetLong("mFHIN1_0840",afterApplied - contributions);
			setLong("mFHIN1_0845",0);
		} else {
			setLong("mFHIN1_0805",0);
			setLong("mFHIN1_0815",0);
			setLong("mFHIN1_0840",0);
			nsetLong("mFHIN1_0845",balance - payments);
		}
	}
}
}
