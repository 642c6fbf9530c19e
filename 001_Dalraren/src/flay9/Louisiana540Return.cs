/*
 * Builds the Louisiana IT-540 return from federal 1040 data held in the shared field store. It
 * clears old form lines when the year flag is unset, fills the header, filing status and row
 * fields, runs the Schedule H, E, G and F sub-calculations when they are selected, then derives
 * taxable income, tax from CalcTax, credits and the refund or balance due. A schedule is read back
 * only through its presence flag, so an unselected one adds zero. Credit counts entered in 0320
 * and 0330 fields are moved into 9320 and 9330 fields at the end, after the credits that read
 * those fields.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;

namespace Dalraren.flay9
{
    public class Louisiana540Return : Dalraren.@base.TaxCalculation
    {
        public override void  docalc()
        {
            // Clears mFLA40_0100 through mFLA40_0995 in steps of 5; setting rbFLA40_TY2009 and
            // clearing PLA540B right after means the reset runs once, so later entries survive
            // further runs.
            if (!B("rbFLA40_TY2009") || B("PLA540B"))
            {
                for (int i = 100; i < 1000; i += 5)
                {
                    setString("mFLA40_0" + i, "");
                }
                setBoolean("rbFLA40_TY2009", true);
                setBoolean("PLA540B", false);
            }
            // Comma-separated lists of line suffixes are stored as data; nothing in this method
            // reads them back.
            setString("sFLA40_REQD", "0160,0195,0200");
            setString("sFLA40_BLOCK", "0165,0170,0175,0180,0185,0190");
            // Header fields come from the FPREP and F8879 fields and rEMAIL; on each run the CR
            // choice is set and CP and CN are cleared.
            setString("sFLA40_0300F1L10", "TAXSOFTWAR");
            setString("sFLA40_0300F11L31", getString("rFPREP_1340"));
            setString("telFLA40_0300F42L10", getString("telFPREP_1420"));
            setString("sFLA40_0300F52L13", getString("chFPREP_1338"));
            setString("sFLA40_0320F15L50", getString("rEMAIL"));
            setBoolean("rbFLA40_0305F1CR", true);
            setBoolean("rbFLA40_0305F1CP", false);
            setBoolean("rbFLA40_0305F1CN", false);
            setDate("dFLA40_0325F1L8", getDate("dF8879_0010"));
            setDate("dFLA40_0325F9L8", getDate("dF8879_0040"));
            // sFST_0052A gets one of three fixed values: one in test mode, otherwise one chosen by
            // whether rbFPREP is set.
            if (Dalraren.@base.DalraRenApplet.ini.isTest())
            {
                setString("sFST_0052A", "18498");
            }
            else
            {
                if (B("rbFPREP"))
                {
                    setString("sFST_0052A", "21781");
                }
                else
                {
                    setString("sFST_0052A", "10573");
                }
            }
            addTitle("Louisiana IT-540 State Taxes");
            setBoolean("rbFLA540", true);
            setBoolean("PLA540", true);
            if (B("rbFLASCHH"))
            {
                CallSub(new LouisianaScheduleH());
            }
            else
            {
                setBoolean("PLASCHH", false);
            }
            if (!B("PLASCHH"))
            {
                setLong("mFLA40_0905", 0L);
                setLong("mFLA40_0910", 0L);
                setLong("mFLA40_0915", 0L);
            }
            long line350;
            long line355;
            long line360;
            long line365;
            long line370;
            long line375;
            long line380;
            long line385;
            // Maps the first checked federal status FS1 to FS5 to 1 to 5, or 0 when none is
            // checked; CalcTax picks its brackets and exemptions from this number.
            long filingStatus = ((!B("rbF1040_FS1")) ? ((!B("rbF1040_FS2")) ? ((!B("rbF1040_FS3")) ? ((!B("rbF1040_FS4")) ? ((!B("rbF1040_FS5")) ? 0L : 5L) : 4L) : 3L) : 2L) : 1L);
            setString("sFST_0150", "" + filingStatus);
            setBoolean("rbFLA40_9305F4CP", B("rbF1040_0772"));
            setBoolean("rbFLA40_9010", B("rbF1040_0774"));
            setBoolean("rbFLA40_9005", B("rbF1040_FS2"));
            setBoolean("rbFLA40_9305F4CS", B("rbF1040_0776"));
            setBoolean("rbFLA40_9015", B("rbF1040_0778"));
            setString("sFLA40_0305F4L1", ((!B("") || !B("")) ? ((!B("")) ? ((!B("")) ? " " : "S") : "P") : "B"));
            setString("sFLA40_9305F9L13A", getString("rF1040_0170_0"));
            setString("sFLA40_9305F34L13A", getString("rF1040_0170_1"));
            setString("sFLA40_9305F59L13A", getString("rF1040_0170_2"));
            setString("sFLA40_9310F4L13A", getString("rF1040_0170_3"));
            setString("sFLA40_9310F29L13A", getString("rF1040_0170_4"));
            setString("sFLA40_9310F54L13A", getString("rF1040_0170_5"));
            // Each of the six rows copies its text unless it equals, ignoring case, the literal
            // "rF1040_9020", in which case it is left blank.
            setString("sFLA40_9305F9L13B", ((!StringImpl.equalsIgnoreCase(getString("sF1040_0171_0"), "rF1040_9020")) ? getString("sF1040_0171_0") : ""));
            setString("sFLA40_9305F34L13B", ((!StringImpl.equalsIgnoreCase(getString("sF1040_0171_1"), "rF1040_9020")) ? getString("sF1040_0171_1") : ""));
            setString("sFLA40_9305F59L13B", ((!StringImpl.equalsIgnoreCase(getString("sF1040_0171_2"), "rF1040_9020")) ? getString("sF1040_0171_2") : ""));
            setString("sFLA40_9310F4L13B", ((!StringImpl.equalsIgnoreCase(getString("sF1040_0171_3"), "rF1040_9020")) ? getString("sF1040_0171_3") : ""));
            setString("sFLA40_9310F29L13B", ((!StringImpl.equalsIgnoreCase(getString("sF1040_0171_4"), "rF1040_9020")) ? getString("sF1040_0171_4") : ""));
            setString("sFLA40_9310F54L13B", ((!StringImpl.equalsIgnoreCase(getString("sF1040_0171_5"), "rF1040_9020")) ? getString("sF1040_0171_5") : ""));
            setString("sFLA40_9305F9L13C", getString("sF1040_0177_0"));
            setString("sFLA40_9305F34L13C", getString("sF1040_0177_1"));
            setString("sFLA40_9305F59L13C", getString("sF1040_0177_2"));
            setString("sFLA40_9310F4L13C", getString("sF1040_0177_3"));
            setString("sFLA40_9310F29L13C", getString("sF1040_0177_4"));
            setString("sFLA40_9310F54L13C", getString("sF1040_0177_5"));
            setString("ssnFLA40_0305F22L9", getString("ssnF1040_0175_0"));
            setString("ssnFLA40_0305F47L9", getString("ssnF1040_0175_1"));
            setString("ssnFLA40_0305F72L9", getString("ssnF1040_0175_2"));
            setString("ssnFLA40_0310F17L9", getString("ssnF1040_0175_3"));
            setString("ssnFLA40_0310F42L9", getString("ssnF1040_0175_4"));
            setString("ssnFLA40_0310F67L9", getString("ssnF1040_0175_5"));
            // The A and B parts are joined with a space, so a blank B part leaves a trailing
            // space.
            setString("sFLA40_0305F9L13", getString("sFLA40_9305F9L13A") + " " + getString("sFLA40_9305F9L13B"));
            setString("sFLA40_0305F34L13", getString("sFLA40_9305F34L13A") + " " + getString("sFLA40_9305F34L13B"));
            setString("sFLA40_0305F59L13", getString("sFLA40_9305F59L13A") + " " + getString("sFLA40_9305F59L13B"));
            setString("sFLA40_0310F4L13", getString("sFLA40_9310F4L13A") + " " + getString("sFLA40_9310F4L13B"));
            setString("sFLA40_0310F29L13", getString("sFLA40_9310F29L13A") + " " + getString("sFLA40_9310F29L13B"));
            setString("sFLA40_0310F54L13", getString("sFLA40_9310F54L13A") + " " + getString("sFLA40_9310F54L13B"));
            // Starts at 1 and adds 1 for each set flag, including rbFLA40_9010, rbFLA40_9005
            // (which mirrors FS2) and rbFLA40_9015; adding the three federal counts gives the
            // exemption count passed to CalcTax.
            long personalExemptions = setLong("mFLA40_9680", 1 + ((!B("")) ? 0 : 1) + ((!B("rbFLA40_9010")) ? 0 : 1) + ((!B("rbFLA40_9005")) ? 0 : 1) + ((!B("")) ? 0 : 1) + ((!B("rbFLA40_9015")) ? 0 : 1));
            long dependentCount = setLong("mFLA40_0305F5L2", getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350"));
            long totalExemptions = setLong("mFLA40_0305F7L2", personalExemptions + dependentCount);
            // Schedules E, G and F follow the Schedule H pattern: the sub-calculation runs only
            // when its rb flag is set, otherwise its P flag is cleared, and lines read from it
            // later are zero without that P flag.
            if (B("rbFLASCHE"))
            {
                CallSub(new ScheduleE());
            }
            else
            {
                setBoolean("PLASCHE", false);
            }
            if (B(""))
            {
                line350 = setLong("mFLA40_0350", 0L);
                line355 = setLong("mFLA40_0355", 0L);
                line360 = setLong("mFLA40_0360", 0L);
                line365 = setLong("mFLA40_0365", 0L);
                line370 = setLong("mFLA40_0370", getLong("mFLA40_0375A"));
                line375 = setLong("mFLA40_0375", 0L);
                line380 = setLong("mFLA40_0380", 0L);
                line385 = setLong("mFLA40_0385", 0L);
            }
            else
            {
                line350 = setLong("mFLA40_0350", (B("PLASCHE") ? getLong("mFLA40_0740") : getLong("mF1040_0750")));
                setString("sFLA40_0305F3L1", (B("PLASCHE") ? "Y" : "N"));
                // Both Schedule A amounts count only when rbFSCHA is set; their difference,
                // line365, is subtracted from income below.
                line355 = setLong("mFLA40_0355", (!B("rbFSCHA")) ? 0L : getLong("mF1040_0789"));
                line360 = setLong("mFLA40_0360", (!B("rbFSCHA")) ? 0L : getLong("mF1040_0789A"));
                line365 = nsetLong("mFLA40_0365", line355 - line360);
                line370 = setLong("mFLA40_0370", (B("rbF1040EZ") ? getLong("mF1040_1256") : ((!B("rbF1040A")) ? getLong("mF1040_1030") - ((!B("P4972")) ? 0L : getLong("mF4972_0220") + getLong("mF4972_0705")) - ((!B("P4972S")) ? 0L : getLong("mF4972S_0220") + getLong("mF4972S_0705")) : getLong("mF1040_1030"))));
                // Taxable income is income less line365 and the federal tax; CalcTax then taxes it
                // by filing status and total exemptions.
                line375 = nsetLong("mFLA40_0375", line350 - line365 - line370);
                line380 = setLong("mFLA40_0380", CalcTax(line375, filingStatus, totalExemptions));
                long federalIncome = getLong("mF1040_0770");
                line385 = setLong("mFLA40_0385", (!B("PSCH2") && !B("P2441")) || federalIncome <= 25000L ? 0L : getLong("mFSCH2_0339"));
                if (line385 > 0L)
                {
                    setBoolean("rbFLACHILDCRWK", true);
                }
            }
            if (B(""))
            {
                CallSub(new ChildCreditWorksheet());
            }
            else
            {
                setBoolean("PLACHILDCRWKSCT", false);
            }
            if (B(""))
            {
                CallSub(new ChildCreditNrWorksheet());
            }
            else
            {
                setBoolean("PLAREFCHCRWRK", false);
            }
            long line390 = getLong("mFLA40_0390");
            long line395 = getLong("mFLA40_0395");
            long line410 = getLong("mFLA40_0410");
            if (B("rbFLASCHG"))
            {
                CallSub(new LouisianaScheduleG());
            }
            else
            {
                setBoolean("PLASCHG", false);
            }
            long line415 = setLong("mFLA40_0415", (!B("PLASCHG")) ? 0L : getLong("mFLA40_0910"));
            long line430 = getLong("mFLA40_0430");
            long line440 = getLong("mFLA40_0440");
            long line460 = getLong("mFLA40_0460");
            long line465 = getLong("mFLA40_0465");
            if (B("rbFLASCHF"))
            {
                CallSub(new LouisianaScheduleF());
            }
            else
            {
                setBoolean("PLASCHF", false);
            }
            long line470 = setLong("mFLA40_0470", (!B("PLASCHF")) ? 0L : getLong("mFLA40_0810"));
            // Withholding is the amount getStateWithholding returns for "LA".
            long line475 = setLong("mFLA40_0475", getStateWithholding("LA"));
            long line480 = getLong("mFLA40_0480");
            long line485 = getLong("mFLA40_0485");
            long line495 = getLong("mFLA40_0495");
            long line500 = getLong("mFLA40_0500");
            if (line390 > 0L)
            {
                long creditBase = ((getLong("mFLA40_9921") <= 0L) ? getLong("mFLA40_9920") : getLong("mFLA40_9921"));
                // Counts are weighted by 2, 1.5, 1 and 0.5 and the base is mFLA40_9921 when
                // positive, else mFLA40_9920; a base of 201 with one F78 count gives 301.5, plus
                // 0.5 for rounding, 302.
                double creditFactor = (double)getLong("mFLA40_9320F77L1") * 2.0 + (double)getLong("mFLA40_9320F78L1") * 1.5 + (double)getLong("mFLA40_9320F79L1") * 1.0 + (double)getLong("mFLA40_9320F81L1") * 0.5;
                long maxCredit = Utilities.doubleToLong((double)creditBase * creditFactor + 0.5);
                long tax = line380;
                long priorCredits = line390 + line395 + line410 + line415;
                long otherCredits = line460 + line465 + line470;
                long remainingTax = tax - priorCredits - otherCredits;
                if (remainingTax >= maxCredit)
                {
                    setLong("mFLA40_0405", maxCredit);
                }
                else
                {
                    setLong("mFLA40_0405", remainingTax);
                }
            }
            else
            {
                setLong("mFLA40_0405", 0L);
            }
            if (line440 > 0L)
            {
                long tax = line380;
                double creditFactor = (double)getLong("mFLA40_9330F74L1") * 2.0 + (double)getLong("mFLA40_9330F75L1") * 1.5 + (double)getLong("mFLA40_9330F76L1") * 1.0 + (double)getLong("mFLA40_9330F77L1") * 0.5;
                long credit = Utilities.doubleToLong((double)tax * creditFactor + 0.5);
                setLong("mFLA40_0455", credit);
            }
            else
            {
                setLong("mFLA40_0455", 0L);
            }
            // Both credits were set inside the branches above, so they are read back from the
            // store.
            long line455 = getLong("mFLA40_0455");
            long line405 = getLong("mFLA40_0405");
            long line420 = setLong("mFLA40_0420", line390 + line395 + line405 + line410 + line415);
            long line425 = nsetLong("mFLA40_0425", line380 - line420);
            long line435 = setLong("mFLA40_0435", line425 + line430);
            long line505 = setLong("mFLA40_0505", line440 + line455 + line460 + line465 + line470 + line475 + line480 + line485 + line495 + line500);
            long line510 = nsetLong("mFLA40_0510", line505 - line435);
            long line515 = getLong("mFLA40_0515");
            long line520 = nsetLong("mFLA40_0520", line510 - line515);
            long line565 = setLong("mFLA40_0565", getLongTotal("mFLA40_", "0525,0530,0535,0540,0545,0550,0555,0560"));
            long line570 = nsetLong("mFLA40_0570", line520 - line565);
            long line575 = getLong("mFLA40_0575");
            nsetLong("mFLA40_0580", line570 - line575);
            long line585 = nsetLong("mFLA40_0585", line435 - line505);
            setLong("mFLA40_0620", line585 + getLongTotal("mFLA40_", "0590,0595,0600,0605,0610,0615"));
            // Each count entered in a 0320 or 0330 field is moved into its 9320 or 9330 field and
            // the entry cleared; the credits above already read the 9320 and 9330 values as they
            // stood before this move.
            if (getLong("mFLA40_0320F77L1") != 0L)
            {
                setLong("mFLA40_9320F77L1", getLong("mFLA40_0320F77L1"));
                setLong("mFLA40_0320F77L1", 0L);
            }
            if (getLong("mFLA40_0320F78L1") != 0L)
            {
                setLong("mFLA40_9320F78L1", getLong("mFLA40_0320F78L1"));
                setLong("mFLA40_0320F78L1", 0L);
            }
            if (getLong("mFLA40_0320F79L1") != 0L)
            {
                setLong("mFLA40_9320F79L1", getLong("mFLA40_0320F79L1"));
                setLong("mFLA40_0320F79L1", 0L);
            }
            if (getLong("mFLA40_0320F80L1") != 0L)
            {
                setLong("mFLA40_9320F80L1", getLong("mFLA40_0320F80L1"));
                setLong("mFLA40_0320F80L1", 0L);
            }
            if (getLong("mFLA40_0330F74L1") != 0L)
            {
                setLong("mFLA40_9330F74L1", getLong("mFLA40_0330F74L1"));
                setLong("mFLA40_0330F74L1", 0L);
            }
            if (getLong("mFLA40_0330F75L1") != 0L)
            {
                setLong("mFLA40_9330F75L1", getLong("mFLA40_0330F75L1"));
                setLong("mFLA40_0330F75L1", 0L);
            }
            if (getLong("mFLA40_0330F76L1") != 0L)
            {
                setLong("mFLA40_9330F76L1", getLong("mFLA40_0330F76L1"));
                setLong("mFLA40_0330F76L1", 0L);
            }
            if (getLong("mFLA40_0330F77L1") != 0L)
            {
                setLong("mFLA40_9330F77L1", getLong("mFLA40_0330F77L1"));
                setLong("mFLA40_0330F77L1", 0L);
            }
            // The 0320 and 0330 text fields show the stored counts, blank when zero, so a count of
            // 2 shows "2".
            if (getLong("mFLA40_9320F77L1") == 0L)
            {
                setString("sFLA40_0320F77L1", "");
            }
            else
            {
                setString("sFLA40_0320F77L1", "" + getLong("mFLA40_9320F77L1"));
            }
            if (getLong("mFLA40_9320F78L1") == 0L)
            {
                setString("sFLA40_0320F78L1", "");
            }
            else
            {
                setString("sFLA40_0320F78L1", "" + getLong("mFLA40_9320F78L1"));
            }
            if (getLong("mFLA40_9320F79L1") == 0L)
            {
                setString("sFLA40_0320F79L1", "");
            }
            else
            {
                setString("sFLA40_0320F79L1", "" + getLong("mFLA40_9320F79L1"));
            }
            if (getLong("mFLA40_9320F81L1") == 0L)
            {
                setString("sFLA40_0320F81L1", "");
            }
            else
            {
                setString("sFLA40_0320F81L1", "" + getLong("mFLA40_9320F81L1"));
            }
            if (getLong("mFLA40_9330F74L1") == 0L)
            {
                setString("sFLA40_0330F74L1", "");
            }
            else
            {
                setString("sFLA40_0330F74L1", "" + getLong("mFLA40_9330F74L1"));
            }
            if (getLong("mFLA40_9330F75L1") == 0L)
            {
                setString("sFLA40_0330F75L1", "");
            }
            else
            {
                setString("sFLA40_0330F75L1", "" + getLong("mFLA40_9330F75L1"));
            }
            if (getLong("mFLA40_9330F76L1") == 0L)
            {
                setString("sFLA40_0330F75L1", "");
            }
            else
            {
                setString("sFLA40_0330F75L1", "" + getLong("mFLA40_9330F76L1"));
            }
            if (getLong("mFLA40_9330F77L1") == 0L)
            {
                setString("sFLA40_0330F77L1", "");
            }
            else
            {
                setString("sFLA40_0330F77L1", "" + getLong("mFLA40_9330F77L1"));
            }
        }

        /// <summary>
        /// Taxes income in slices at 2%, 4% and 6%; statuses 2 and 5 use doubled bracket sizes and
        /// the others the single sizes, and the result is rounded by adding 0.5 before
        /// doubleToLong.
        /// </summary>
        public virtual long CalcTax(long inc, long fs, long exemp)
        {
            long income = inc;
            // Below 51000 for statuses 1, 3 and 4, or 101000 for 2 and 5, income moves to the
            // middle of its 250 band: 30000 and 30249 both become 30125; status 0 is never banded.
            if (income > 0L && income < 51000L && (fs == 1L || fs == 3L || fs == 4L))
            {
                income = inc / 250L * 250L + 125L;
            }
            if (income > 0L && income < 101000L && (fs == 2L || fs == 5L))
            {
                income = inc / 250L * 250L + 125L;
            }
            // The first slice is income up to 12500, or 25000 for statuses 2 and 5.
            long firstBracket = Math.Min((long)((fs != 2L && fs != 5L) ? 12500 : 25000), income);
            // The exemption amount, 4500 for statuses 1 and 3 and 9000 otherwise, plus 1000 per
            // exemption beyond one (beyond two for 2 and 5), reduces only the first slice, floored
            // at zero.
            long personalExemption = (long)((fs != 1L && fs != 3L) ? 9000 : 4500);
            long dependentExemption = 1000L * (exemp - (long)(((fs != 2L && fs != 5L) ? 1 : 2)));
            long exemptionAmount = personalExemption + dependentExemption;
            long firstTaxable = firstBracket - exemptionAmount;
            if (firstTaxable < 0L)
            {
                firstTaxable = 0L;
            }
            float firstTax = (float)(firstTaxable * 0.02);
            // The second slice is income past the first bracket, up to another 12500 (25000 for 2
            // and 5), never negative.
            long secondBracket = Math.Min((long)((fs != 2L && fs != 5L) ? 12500 : 25000), income - firstBracket);
            if (secondBracket < 0L)
            {
                secondBracket = 0L;
            }
            float secondTax = (float)secondBracket * 0.04f;
            // The third slice starts at 25000 (50000) and is capped at 25875 (50875); income past
            // 51000 (101000), found as the slice less 26000 (51000), is taxed at 6% and rounded on
            // its own.
            long thirdBracket = income - (long)((fs != 2L && fs != 5L) ? 25000 : 50000);
            if (thirdBracket < 0L)
            {
                thirdBracket = 0L;
            }
            long excess = thirdBracket - (long)((fs != 2L && fs != 5L) ? 26000 : 51000);
            if (excess < 0L)
            {
                excess = 0L;
            }
            thirdBracket = Math.Min(thirdBracket, (long)((fs != 2L && fs != 5L) ? 25875 : 50875));
            float thirdTax = (float)(thirdBracket * 0.06);
            float excessTax = (float)(excess * 0.06);
            // For 30000, status 1, one exemption: banded to 30125; first slice 12500 less 4500 is
            // 8000, giving 160; second 12500 gives 500; third 5125 gives 307.5; 967.5 plus 0.5
            // gives 968, and the excess slice is 0.
            long tax = Utilities.doubleToLong(firstTax + secondTax + thirdTax + 0.5) + Utilities.doubleToLong(excessTax + 0.5);
            return tax;
        }
    }
}
