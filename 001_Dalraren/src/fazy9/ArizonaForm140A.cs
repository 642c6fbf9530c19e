/*
 * Computes an Arizona Form 140A return and fills its e-file header fields. It copies preparer
 * details, places up to three dependents and one parent into fixed slots, and counts exemption
 * boxes from filing flags. It then reduces the mF1040_0750 income by exemptions and deductions to
 * a taxable amount. CalcTax applies the rate schedule, and credits, withholding and payments then
 * lead to a balance due or an overpayment. All inputs and outputs pass through the shared keyed
 * store, and ArizonaStateForm runs this calculation only when rbFAZ140A is set.
 */
using System;
using Dalraren.@base;
using com.ms.vjsharp.util;

namespace Dalraren.fazy9
{
    public class ArizonaForm140A : TaxCalculation
    {
        public override void docalc()
        {
            {
                setBoolean("rbFAZ40_BREAKFORMS", false);
                setBoolean("rbFAZ40_PACKEDFORMS", true);
                setString("sFAZ40_0300F1L10", "TAXSOFTWAR");
                setString("sFAZ40_0300F11L31", getString("rFPREP_1340"));
                setString("telFAZ40_0300F42L10", getString("telFPREP_1420"));
                setString("sFAZ40_0300F52L13", getString("chFPREP_1338"));

                setString("sFAZ40_0305F1L6", "200912");

                setString("sFAZ40_0305F7L6", "140A");
                setBoolean("rbFAZ40_0305F28CS", true);
                setDate("dFAZ40_0305F20L8", new java.util.Date());
                setDate("dFAZ40_0320F45L8", getDate("dF8879_0010"));
                setDate("dFAZ40_0320F53L8", getDate("dF8879_0030"));

                // These lines store key names as literal text, not the values held under those
                // keys.
                setString("vdFAZ40_0330F71L8", "dFSUM_1150");
                setString("vsFAZ40_0305F53L4", "sFSUM_1160");
                setString("vsFAZ40_0305F57L1", "sFSUM_0280");

                setString("sFAZ40_0330F40L31", "rEMAIL");
                setString("sFAZ40_0330F1L39", "sFSUM_0190");

                int dependentcount1 = 0;
                int dependentcount2 = 0;
                int parentCnt = 0;
                // Walks the dependents until the first index with no name. A relationship
                // containing PARENT, matched case-sensitively, fills the parent slot, but only for
                // the first such entry. Other entries fill the three dependent slots in order, and
                // entries past the third are neither placed nor counted.
                for (; !isNull("rF1040_0170_" + dependentcount1); dependentcount1++)
                {
                    String s = getString("sF1040_0177_" + dependentcount1);
                    if (s.IndexOf("PARENT", StringComparison.Ordinal) != -1)
                    {
                        if (parentCnt == 0)
                        {
                            setString("sFAZ40_0315F41L18", getString("rF1040_0170_" + dependentcount1) + " " + getString(("sF1040_0171_" + dependentcount1)));
                            setString("ssnFAZ40_0315F59L9", getString("ssnF1040_0175_" + dependentcount1));
                            setString("sFAZ40_0315F68L11", getString(("sF1040_0177_" + dependentcount1)));
                            parentCnt++;
                        }
                    }
                    else if (dependentcount2 == 0)
                    {
                        setString("sFAZ40_0310F1L18", getString("rF1040_0170_" + dependentcount1) + " " + getString(("sF1040_0171_" + dependentcount1)));
                        setString("ssnFAZ40_0310F19L9", getString("ssnF1040_0175_" + dependentcount1));
                        setString("sFAZ40_0310F28L11", getString(("sF1040_0177_" + dependentcount1)));
                        dependentcount2++;
                    }
                    else if (dependentcount2 == 1)
                    {
                        setString("sFAZ40_0310F41L18", getString("rF1040_0170_" + dependentcount1) + " " + getString(("sF1040_0171_" + dependentcount1)));
                        setString("ssnFAZ40_0310F59L9", getString("ssnF1040_0175_" + dependentcount1));
                        setString("sFAZ40_0310F68L11", getString(("sF1040_0177_" + dependentcount1)));
                        dependentcount2++;
                    }
                    else if (dependentcount2 == 2)
                    {
                        setString("sFAZ40_0315F1L18", getString("rF1040_0170_" + dependentcount1) + " " + getString(("sF1040_0171_" + dependentcount1)));
                        setString("ssnFAZ40_0315F19L9", getString("ssnF1040_0175_" + dependentcount1));
                        setString("sFAZ40_0315F28L11", getString(("sF1040_0177_" + dependentcount1)));
                        dependentcount2++;
                    }
                }
                long mFAZ40_0350 = setLong("mFAZ40_0350", getLong("mF1040_0750"));

                // Each pair of flags counts 0 to 2 boxes, and those counts drive the check boxes
                // and exemption lines below.
                long mFAZ40_0305F14L1 = setLong("mFAZ40_0305F14L1",
                          ((B("rbF1040_0772") ? 1 : 0) +
                           (B("rbF1040_0776") ? 1 : 0)));
                setBoolean("rbFAZ40_9305F14C1", (mFAZ40_0305F14L1 > 0));
                long mFAZ40_0305F15L1 = setLong("mFAZ40_0305F15L1",
                          ((B("rbF1040_0774") ? 1 : 0) +
                           (B("rbF1040_0778") ? 1 : 0)));
                setBoolean("rbFAZ40_9305F15C1", (mFAZ40_0305F15L1 > 0));
                long mFAZ40_0305F16L2 = setLong("mFAZ40_0305F16L2", dependentcount2);
                long mFAZ40_0305F18L2 = setLong("mFAZ40_0305F18L2", parentCnt);

                // Two counted boxes give 4200 on 0370, three dependents give 6900 on 0380, and a
                // counted parent adds 10000 on 0385.
                long mFAZ40_0370F370C1 = setLong("mFAZ40_0370", mFAZ40_0305F14L1 * 2100);
                long mFAZ40_0370F370C2 = setLong("mFAZ40_0375", mFAZ40_0305F15L1 * 1500);
                long mFAZ40_0380 = setLong("mFAZ40_0380", mFAZ40_0305F16L2 * 2300);
                long mFAZ40_0385 = setLong("mFAZ40_0385", mFAZ40_0305F18L2 * 10000);

                long mFAZ40_0395 = setLong("mFAZ40_0395",
                          mFAZ40_0370F370C1 + mFAZ40_0370F370C2 + mFAZ40_0380 + mFAZ40_0385);
                long mFAZ40_0400 = nsetLong("mFAZ40_0400", mFAZ40_0350 - mFAZ40_0395);

                // 9354 is halved by integer division to 4677 when both B tests are false.
                long mFAZ40_0405 = setLong("mFAZ40_0405",
          ((!B("")
          && !B("")) ? 9354 / 2 : 9354));
                // The nested choices pick one of 2100, 3150, 4200 or 6300, and two of the tests
                // also look at whether the dependent count is non-zero.
                long mFAZ40_0410 = setLong("mFAZ40_0410",
          ((!B("")
          ) ? ((!B("") || mFAZ40_0305F16L2 != 0
          ) ? ((!B("")
          ) ? ((!B("")
          ) ? ((!B("") || mFAZ40_0305F16L2 != 0
          ) ? ((!B("")
          ) ? 2100 : 3150) : 2100) : 4200) : 6300) : 4200) : 2100));
                long mFAZ40_0420 = nsetLong("mFAZ40_0420",
                                            mFAZ40_0400 - mFAZ40_0405 - mFAZ40_0410);
                // The two B tests decide which bracket schedule CalcTax uses.
                long mFAZ40_0425 = setLong("mFAZ40_0425",
                                           CalcTax((B("") ||
                                           B("")), mFAZ40_0420));
                // Credit 0440 is 0, 5 or 10 depending on two flags, capped at the computed tax
                // 0425.
                long mFAZ40_0440 = setLong("mFAZ40_0440",
                                           java.lang.Math.min(mFAZ40_0425, (long)((B("") ? 5 : 0) + (B("") ? 5 : 0))));

                setBoolean("rbFAZ40_0305F46CN", !B(""));
                setBoolean("rbFAZ40_0305F47CN", ((B(
                                           "rbF1040_FS2")) && (!B(""))));

                long mFAZ40_0445 = nsetLong("mFAZ40_0445", mFAZ40_0425 - mFAZ40_0440);
                long mFAZ40_0450cred = 0;

                // Income limit for the per-person credit. It is 10000 by default and is raised by
                // the capped dependent count under either B branch.
                long maxInc = 10000;
                if (B(""))
                {
                    if (dependentcount2 >= 4) maxInc = 31000;
                    else if (dependentcount2 >= 3) maxInc = 27300;
                    else if (dependentcount2 >= 2) maxInc = 23600;
                    else maxInc = 20000;
                }
                else if (B(""))
                {
                    if (dependentcount2 >= 5) maxInc = 26575;
                    else if (dependentcount2 >= 4) maxInc = 25200;
                    else if (dependentcount2 >= 3) maxInc = 23800;
                    else if (dependentcount2 >= 2) maxInc = 20135;
                    else maxInc = 20000;
                }
                if (mFAZ40_0350 <= maxInc)
                {
                    // Persons are the dependents plus one or two. At 40 each, three dependents
                    // plus two persons give 200 under the 240 cap but only 120 under the lower
                    // cap.
                    long person_numCntDpendentsAndTaxpayer =
                         mFAZ40_0305F16L2 + ((!B(
                         "")) ? 1 : 2);
                    long mFAZ40_0450amount_per_person = 40;
                    long mFAZ40_0450limit_amount = ((!B(
                     "") && (!B("")))
                    ? 120 : 240);
                    mFAZ40_0450cred = java.lang.Math.min(
                    person_numCntDpendentsAndTaxpayer * mFAZ40_0450amount_per_person,
                    mFAZ40_0450limit_amount);
                }
                long mFAZ40_0450 = setLong("mFAZ40_0450", mFAZ40_0450cred);
                long mFAZ40_0460 = nsetLong("mFAZ40_0460", mFAZ40_0445 - mFAZ40_0450);
                long mFAZ40_0465 = getLong("mFAZ40_0465");
                long mFAZ40_0470 = nsetLong("mFAZ40_0470", mFAZ40_0460 - mFAZ40_0465);
                long mFAZ40_0475 = nsetLong("mFAZ40_0475",
                                            getStateWithholding("AZ"));
                long mFAZ40_0485 = getLong("mFAZ40_0485");
                long mFAZ40_0490 = getLong("mFAZ40_0490");
                long mFAZ40_0495 = getLong("mFAZ40_0495");
                long mFAZ40_0500 = setLong("mFAZ40_0500",
                                           mFAZ40_0475 + mFAZ40_0485 + mFAZ40_0490 + mFAZ40_0495);
                // 0505 and 0510 take opposite differences of tax and payments, so one holds the
                // balance due and the other the overpayment.
                long mFAZ40_0505 = nsetLong("mFAZ40_0505", mFAZ40_0470 - mFAZ40_0500);
                long mFAZ40_0510 = nsetLong("mFAZ40_0510", mFAZ40_0500 - mFAZ40_0470);
                // getLongTotal sums the ten mFAZ40_ keys whose suffixes are listed in the
                // comma-separated string.
                long mFAZ40_0575 = setLong("mFAZ40_0575",
                                           getLongTotal("mFAZ40_",
                    "0525,0530,0535,0540,0545,0550,0555,0560,0565,0570"));
                // The listed amounts are taken out of the overpayment when 0510 is not negative,
                // and added to the balance due when 0505 is positive.
                long mFAZ40_0590 = nsetLong("mFAZ40_0590",
    (mFAZ40_0510 < 0 ? 0 : mFAZ40_0510 - mFAZ40_0575)
    );
                long mFAZ40_0595 = nsetLong("mFAZ40_0595",
                   (mFAZ40_0505 <= 0 ? 0 : mFAZ40_0505 + mFAZ40_0575)
                   );
            }
        }
        /// <summary>
        /// Applies one of two bracket schedules, and b_m selects the one with wider brackets.
        /// Incomes under 50000 move to the midpoint of their band of 50: 12345 becomes 12300 + 25 =
        /// 12325. Each bracket subtracts a constant so that it meets the previous bracket at the
        /// boundary; for example, 10000 gives 259 under both of the first two formulas of the
        /// narrower schedule. Zero income is tested on the raw value because the midpoint step
        /// would otherwise turn it into 25.
        /// </summary>
        public static long CalcTax(bool b_m, long inc)
        {
            long tax = 0;
            long calcIncome = inc;
            if (calcIncome < 50000)
            {
                calcIncome = inc / 50 * 50 + 25;
            }
            if (b_m)
            {
                if (inc == 0)
                {
                    tax = 0;
                }
                else if (calcIncome <= 20000)
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0259 + 0.5);
                }
                else if (calcIncome <= 50000)
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0288 - 58 + 0.5);
                }
                else if (calcIncome <= 100000)
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0336 - 298 + 0.5);
                }
                else if (inc < 300000)
                {
                    // From 100000 up, calcIncome equals inc, so testing inc here is the same as
                    // testing calcIncome.
                    tax = Utilities.doubleToLong(calcIncome * 0.0424 - 1178 + 0.5);
                }
                else
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0454 - 2078 + 0.5);
                }
            }
            else
            {
                if (inc == 0)
                {
                    tax = 0;
                }
                else if (calcIncome <= 10000)
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0259 + 0.5);
                }
                else if (calcIncome <= 25000)
                {
                    // Example: 12325 gives 12325 × 0.0288 − 29 + 0.5 = 326.46 before conversion.
                    tax = Utilities.doubleToLong(calcIncome * 0.0288 - 29 + 0.5);
                }
                else if (calcIncome <= 50000)
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0336 - 149 + 0.5);
                }
                else if (inc < 150000)
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0424 - 589 + 0.5);
                }
                else
                {
                    tax = Utilities.doubleToLong(calcIncome * 0.0454 - 1039 + 0.5);
                }
            }
            return tax;
        }
    }
}
