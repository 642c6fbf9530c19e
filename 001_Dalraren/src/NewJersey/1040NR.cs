/*
 * Six TaxCalculation subclasses each override docalc and work only through keyed fields. They read
 * with B, getLong, getString and getDate, and write with setLong, nsetLong, setString and
 * setBoolean; the set calls also return the stored value, so results are chained inline.
 * NjForm1040NR fills the main return from federal mF1040_ values, its schedule tables and user
 * entries, and gets tax from NewJersey1040.CalcTax. NjScheduleA, NjScheduleB, NjScheduleC and
 * NjForm2450 compute subtotals and write them into mFNJ40_ keys that NjForm1040NR also reads or
 * sets. What each class sees therefore depends on the order the docalc methods run in.
 */
using System;
using Dalraren.@base;

namespace Dalraren.NewJersey
{

    // EFILE : All

    public class NjForm1040NR : TaxCalculation
    {

        /// <summary>
        /// Works top to bottom in one pass: header and flag fields first, then exemption counts,
        /// income columns, the schedule tables, exemptions, tax, payments and the final amount,
        /// each step reading keys that earlier steps stored.
        /// </summary>
        public override void docalc()
        {

            // XOR with this constant negates, so B(x) ^ nNE is simply !B(x): a field checked as
            // true yields false.
            bool nNE = true;

            // With rbFPREP set, the preparer fields are copied from the FPREP keys; otherwise they
            // are blanked so values from an earlier run do not remain.
            if (B("rbFPREP"))
            {
                setString("sFNJ40_0300F1L10", "B000000000");
                setString("sFNJ40_0300F11L31", getString("rFPREP_1340"));
                setString("telFNJ40_0300F42L10", getString("telFPREP_1420"));
                setString("sFNJ40_0300F52L13", getString("chFPREP_1338"));

            }
            else
            {

                setString("sFNJ40_0300F1L10", "I000000000");
                setString("sFNJ40_0300F11L31", "");
                setString("telFNJ40_0300F42L10", "");
                setString("sFNJ40_0300F52L13", "");

            }

            // Evaluates to "2" when NJA1 and NJA2 are both set, otherwise to "1" when NJA3 or NJA4
            // is set, otherwise to "0".
            setString("sFNJ40_0305F16", !B("NJA1") || !B("NJA2") ? !B("NJA3") && !B("NJA4") ? "0" : "1" : "2");

            setBoolean("rbFNJ40_0310F53C0", B("NJA1") ^ nNE);
            setBoolean("rbFNJ40_0315F26C0", B("NJA2") ^ nNE);

            setBoolean("rbFNJ40_0305F47C0", B("NJA3") ^ nNE);
            // This box follows rbFNJ40_9010 directly, and that same flag also adds one to the
            // count in mFNJ40_0305F3 further down.
            setBoolean("rbFNJ40_0305F48C1", B("rbFNJ40_9010"));

            setBoolean("rbFNJ40_0305F48C0", B("NJA3") ^ nNE);
            setBoolean("rbFNJ40_0305F49C0", B("NJA3") ^ nNE);
            setBoolean("rbFNJ40_0305F50C0", B("NJA4") ^ nNE);
            setBoolean("rbFNJ40_0305F51C0", B("NJA4") ^ nNE);

            setBoolean("rbFNJ40_0305F33C0", B("NJA3") ^ nNE);
            setBoolean("rbFNJ40_0305F34C0", B("NJA3") ^ nNE);
            setBoolean("rbFNJ40_0305F35C0", B("NJA4") ^ nNE);
            setBoolean("rbFNJ40_0305F36C0", B("NJA4") ^ nNE);

            // True when sFNJ40_0315F27L1 holds a value, because of the negating XOR.
            setBoolean("rbFSTATE_DDEP", isEmpty("sFNJ40_0315F27L1") ^ nNE);

            setString("sFNJ40_0315F1L3", "ELF");
            setString("sFNJ40_0315F37L4", "0000");

            setString("sFNJ40_0305F17L2", "01");
            setString("sFNJ40_0305F19L2", "12");
            // These two date strings are cleared here, while NjForm1040TR fills the same keys from
            // dates.
            setString("sFNJ40_0305F21L6", "");
            setString("sFNJ40_0305F27L6", "");

            addTitle("New Jersey State Taxes");

            setBoolean("rbFNJ1040NR", true);
            setBoolean("PNJ1040NR", true);

            setString("sFNJ40_0305F52", "3");

            // The filing-status boxes are copied from the federal ones only when none of NJA1
            // through NJA5 is set; otherwise they keep their stored values.
            if (!B("NJA1") && !B("NJA2") && !B("NJA3") && !B("NJA4") && !B("NJA5"))
            {
                setBoolean("rbFNJ40_0305F2C1", B("rbF1040_FS1"));
                setBoolean("rbFNJ40_0305F2C2", B("rbF1040_FS2"));
                setBoolean("rbFNJ40_0305F2C3", B("rbF1040_FS3"));
                setBoolean("rbFNJ40_0305F2C4", B("rbF1040_FS4"));
                setBoolean("rbFNJ40_0305F2C5", B("rbF1040_FS5"));
            }

            // Defaults to 1 when no federal status box is checked; if several are checked, the
            // last test that matches wins, so FS5 outranks FS1.
            long lFilingStatus = 1;

            if (B("rbF1040_FS1"))
            {
                lFilingStatus = 1;
            }
            if (B("rbF1040_FS2"))
            {
                lFilingStatus = 2;
            }
            if (B("rbF1040_FS3"))
            {
                lFilingStatus = 3;
            }
            if (B("rbF1040_FS4"))
            {
                lFilingStatus = 4;
            }
            if (B("rbF1040_FS5"))
            {
                lFilingStatus = 5;
            }

            // Counts checked flags. rbFNJ40_9000 is forced true, so this count is always at least
            // 1 and at most 3. The ternaries rely on setBoolean returning the value it stores.
            long xF3 = setLong("mFNJ40_0305F3", (long)((!setBoolean("rbFNJ40_9000", true) ? 0 : 1) + (!setBoolean("rbFNJ40_9005", B("rbF1040_0163")) ? 0 : 1) + (!B("rbFNJ40_9010") ? 0 : 1)));
            // Mirrors two federal flags into 9015 and 9020 and counts them, giving 0 to 2; the
            // next line counts 9025 and 9030 the same way without setting them.
            long xF4 = setLong("mFNJ40_0305F4", (long)((!setBoolean("rbFNJ40_9015", B("rbF1040_0772")) ? 0 : 1) + (!setBoolean("rbFNJ40_9020", B("rbF1040_0776")) ? 0 : 1)));
            long xF5 = setLong("mFNJ40_0305F5", (long)((!B("rbFNJ40_9025") ? 0 : 1) + (!B("rbFNJ40_9030") ? 0 : 1)));

            long F6L2 = setLong("mFNJ40_0305F6L2", getLong("mF1040_0240") + getLong("mF1040_0247"));
            long F8L2 = setLong("mFNJ40_0305F8L2", getLong("mF1040_0350"));

            long mF10 = getLong("mFNJ40_0305F10L2");

            // The total exemption count adds the user-entered mFNJ40_0305F10L2 to the three
            // counted groups.
            long xF12L2 = setLong("mFNJ40_0305F12L2", xF3 + xF4 + xF5 + mF10);
            long xF14L2 = setLong("mFNJ40_0305F14L2", F6L2 + F8L2);

            long m0510 = setLong("mFNJ40_0510", getLong("mF1040_0375"));
            long m0570;

            long totalNJ1060 = 0;
            long totalNJ1060b = 0;
            long totalNJ1060c = 0;
            long totalNJ1060d = 0;

            long mFNJNC_0050 = getLong("mFNJNC_0050");
            long mFNJNC_0055 = getLong("mFNJNC_0055");
            long mFNJNC_0060 = getLong("mFNJNC_0060");

            // The NC block derives 0065 = 0055 − 0060 and 0075 = 0065 − 0070, then scales 0050 by
            // 0075/0065.
            long mFNJNC_0065 = setLong("mFNJNC_0065", mFNJNC_0055 - mFNJNC_0060);
            long mFNJNC_0070 = getLong("mFNJNC_0070");

            long mFNJNC_0075 = setLong("mFNJNC_0075", mFNJNC_0065 - mFNJNC_0070);

            // Example: 0055=300 and 0060=100 give 0065=200; 0070=50 gives 0075=150; with 0050=1000
            // the result is 0.75 × 1000 = 750. The division is done in float and skipped, giving
            // 0, when 0065 is zero.
            long mFNJNC_0080 = setLong("mFNJNC_0080", (mFNJNC_0065 != 0 ? (float)mFNJNC_0075 / (float)mFNJNC_0065 * mFNJNC_0050 : 0f));

            setBoolean("PNJNC", (mFNJNC_0080 > 0));

            m0570 = setLong("mFNJ40_0570", mFNJNC_0080);

            long m0515 = setLong("mFNJ40_0515", getLong("mF1040_0380"));
            long m0575 = getLong("mFNJ40_0575");

            long m0520 = setLong("mFNJ40_0520", getLong("mF1040_0394"));
            long m0580 = getLong("mFNJ40_0580");

            long m0525 = setLong("mFNJ40_0525", getLong("mF1040_0440"));
            long m0585 = getLong("mFNJ40_0585");

            long totalNJBcalc = 0;
            int longNJBcalc = 0;

            // Eight rows, i = 0 to 7, so the keys run from mFNJNA_9050 to mFNJNA_9750. Each row's
            // column 50 is column 30 minus column 40, and every row is totalled whether or not it
            // has a name.
            for (int i = 0; i < 8; i++)
            {
                totalNJBcalc += setLong("mFNJNA_9" + i + "50", getLong("mFNJNA_9" + i + "30") - getLong("mFNJNA_9" + i + "40"));
                    
                // Only rows with a name are copied to the N1A output, packed under consecutive
                // indexes. Example: if rows 0 and 2 have names, they land at _0 and _1 and row 1
                // is skipped.
                if(!isNull("sFNJNA_9" + i + "00")) {

                    setString("sFNJN1A_0050_" + longNJBcalc, getString("sFNJNA_9" + i + "00"));
                    setString("dFNJN1A_0055_" + longNJBcalc, getString("dFNJNA_9" + i + "10"));
                    setString("dFNJN1A_0060_" + longNJBcalc, getString("dFNJNA_9" + i + "20"));
                    setString("mFNJN1A_0065_" + longNJBcalc, getString("mFNJNA_9" + i + "30"));
                    setString("mFNJN1A_0070_" + longNJBcalc, getString("mFNJNA_9" + i + "40"));
                    setString("mFNJN1A_0075_" + longNJBcalc, getString("mFNJNA_9" + i + "50"));
                    
                    setBoolean("PNJN1A_" + longNJBcalc, true);
                    
                    longNJBcalc++;
                }
                    
            }

            long mFNJNA_0055 = getLong("mFNJNA_0055");
            long mFNJNA_0060 = getLong("mFNJNA_0060");

            // The NA total adds two separately entered amounts to the row total. It feeds
            // mFNJ40_0590 below.
            long mFNJNA_0065 = setLong("mFNJNA_0065", totalNJBcalc + mFNJNA_0055 + mFNJNA_0060);

            setBoolean("PNJNA", (longNJBcalc > 0));
            setBoolean("PNJN1A", (longNJBcalc > 0));

            int longNJBcalc_limit = 0;

            // Seven rows, i = 0 to 6, so the loop never reaches the 97xx keys where the column
            // totals are stored after it.
            for (int i = 0; i < 7; i++)
            {
                totalNJ1060 += getLong("mFNJNB_9" + i + "10");
                totalNJ1060b += getLong("mFNJNB_9" + i + "20");
                totalNJ1060c += getLong("mFNJNB_9" + i + "30");
                totalNJ1060d += getLong("mFNJNB_9" + i + "40");

                if (!isNull("sFNJNB_9" + i + "00"))
                {
                    setString("sFNJN2B_0050_" + longNJBcalc_limit, getString("sFNJNB_9" + i + "00"));
                    // Named rows are compacted as in the loop above. Each copy's 0075 is the sum
                    // of its four copied columns, built from the values the nested setLong calls
                    // return.
                    setLong("mFNJN2B_0075_" + longNJBcalc_limit, setLong("mFNJN2B_0055_" + longNJBcalc_limit, getLong("mFNJNB_9" + i + "10")) + setLong("mFNJN2B_0060_" + longNJBcalc_limit, getLong("mFNJNB_9" + i + "20")) + setLong("mFNJN2B_0065_" + longNJBcalc_limit, getLong("mFNJNB_9" + i + "30")) + setLong("mFNJN2B_0070_" + longNJBcalc_limit, getLong("mFNJNB_9" + i + "40")));
                    
                    setBoolean("PNJN2B_" + longNJBcalc_limit, true);
                    longNJBcalc_limit++;
                }
            }

            long mFNJNB_9710 = setLong("mFNJNB_9710", totalNJ1060);
            long mFNJNB_9720 = setLong("mFNJNB_9720", totalNJ1060b);
            long mFNJNB_9730 = setLong("mFNJNB_9730", totalNJ1060c);
            long mFNJNB_9740 = setLong("mFNJNB_9740", totalNJ1060d);

            // The four column totals are summed and stored under mFNJNB_0050; that grand total
            // then becomes mFNJ40_0595.
            long mFNJNB_0070 = setLong("mFNJNB_0050", mFNJNB_9710 + mFNJNB_9720 + mFNJNB_9730 + mFNJNB_9740);

            setBoolean("PNJNB", (longNJBcalc_limit > 0));
            setBoolean("PNJN2B", (longNJBcalc_limit > 0));

            // Each D line is an amount times a whole-number percentage over 100. Example: 2000 ×
            // 25 / 100 = 500.
            setLong("mFNJND_0095", getLong("mFNJND_0065") * getLong("mFNJND_0080") / 100d);
            setLong("mFNJND_0100", getLong("mFNJND_0070") * getLong("mFNJND_0085") / 100d);
            setLong("mFNJND_0105", getLong("mFNJND_0075") * getLong("mFNJND_0090") / 100d);

            long m0530 = setLong("mFNJ40_0530", getLong("mF1040_0450"));
            long m0590 = setLong("mFNJ40_0590", mFNJNA_0065);

            long m0535 = setLong("mFNJ40_0535", getLong("mF1040_0510"));
            long m0595 = setLong("mFNJ40_0595", mFNJNB_0070);

            long mFNJ40_0540 = getLong("mFNJ40_0540");
            long mFNJ40_0600 = getLong("mFNJ40_0600");

            long mFNJ40_0545 = getLong("mFNJ40_0545");
            long mFNJ40_0550 = getLong("mFNJ40_0550");
            long mFNJ40_0605 = getLong("mFNJ40_0605");

            long mFNJ40_0555 = getLong("mFNJ40_0555");
            long mFNJ40_0610 = getLong("mFNJ40_0610");

            long m0560 = setLong("mFNJ40_0560", getLong("mF1040_0430"));
            long mFNJ40_0615 = getLong("mFNJ40_0615");
            long mFNJ40_0565 = getLong("mFNJ40_0565");
            long mFNJ40_0620 = getLong("mFNJ40_0620");

            long mFNJ40_0350 = setLong("mFNJ40_0350", m0510 + m0515 + m0520 + m0525 + m0530 + m0535 + mFNJ40_0540 + mFNJ40_0545 + mFNJ40_0550 + mFNJ40_0555 + m0560 + mFNJ40_0565);
            long m0355 = setLong("mFNJ40_0355", m0570 + m0575 + m0580 + m0585 + m0590 + m0595 + mFNJ40_0600 + mFNJ40_0605 + mFNJ40_0610 + mFNJ40_0615 + mFNJ40_0620);

            long mFNJ40_0360 = getLong("mFNJ40_0360");
            long mFNJ40_0365 = getLong("mFNJ40_0365");

            long mFNJ40_0370 = setLong("mFNJ40_0370", mFNJ40_0350 - mFNJ40_0360);

            long lTaxableDivTotal = setLong("mFNJ40_0375", m0355 - mFNJ40_0365);

            // The value of mFNJ40_0370 is kept under this name, so the field stored under key
            // mFNJ40_0380 two steps below sits in the variable mFNJ40_0385.
            long mFNJ40_0380 = mFNJ40_0370;

            long line19;
            long tempTaxableDiv;

            // Exemption amounts: 1000 per count in xF12L2 and 1500 per count in xF14L2. Example:
            // counts 3 and 1 give 3000 + 1500 = 4500 under key mFNJ40_0380.
            line19 = setLong("mFNJ40_9290", xF12L2 * 1000);
            tempTaxableDiv = setLong("mFNJ40_9300", xF14L2 * 1500);

            long mFNJ40_0385 = setLong("mFNJ40_0380", line19 + tempTaxableDiv);
            long mFNJ40_0385a = getLong("mFNJ40_0385");

            long mFNJ40_0390 = setLong("mFNJ40_0390", getLong("mF1040_0697"));
            long mFNJ40_0395 = getLong("mFNJ40_0395");
            long mFNJ40_0625 = getLong("mFNJ40_0625");

            // Total subtractions combine the exemption amount, the entered 0385, the federal 0697
            // copy, 0395 and 0625.
            long mFNJ40_0400 = setLong("mFNJ40_0400", mFNJ40_0385 + mFNJ40_0385a + mFNJ40_0390 + mFNJ40_0395 + mFNJ40_0625);

            // Taxable income is the mFNJ40_0370 value minus the total in 0400, and it is what
            // CalcTax receives together with the filing status.
            long mFNJ40_0405 = setLong("mFNJ40_0405", mFNJ40_0380 - mFNJ40_0400);

            long mFNJ40_0410 = setLong("mFNJ40_0410", NewJersey1040.CalcTax(lFilingStatus, mFNJ40_0405));

            // Share of the 0375 total in the 0370 total, as a percentage in double precision.
            double divMath1 = setDouble("fFNJ40_9415", lTaxableDivTotal * 100d / mFNJ40_0370);
            setDouble("fFNJ40_9415A", divMath1);

            // Example: 0375=30000 and 0370=60000 give 50.0. 0415 stores 50.0 × 100 = 5000, and
            // with a tax of 1200 in 0410 the prorated 0420 is 1200 × 50 / 100 = 600.
            long div1 = setLong("mFNJ40_0415", divMath1 * 100d);
            long div2 = setLong("mFNJ40_0420", setLong("mFNJ40_0410A", mFNJ40_0410) * (lTaxableDivTotal * 100d / mFNJ40_0370) / 100d);

            long mFNJ40_0640 = getLong("mFNJ40_0640");
            long mFNJ40_0630 = getLong("mFNJ40_0630");

            // The prorated tax less entered 0640 gives 0645, and adding 0630 gives the total in
            // 0635 that payments are compared with.
            long mFNJ40_0645 = setLong("mFNJ40_0645", div2 - mFNJ40_0640);
            long mFNJ40_0635 = setLong("mFNJ40_0635", mFNJ40_0645 + mFNJ40_0630);

            // State withholding comes from getStateWithholding for "NJ"; the other four payment
            // lines are entered values.
            long mFNJ40_0425 = setLong("mFNJ40_0425", getStateWithholding("NJ"));
            long mFNJ40_0430 = getLong("mFNJ40_0430");
            long mFNJ40_0435 = getLong("mFNJ40_0435");
            long mFNJ40_0440 = getLong("mFNJ40_0440");
            long mFNJ40_0445 = getLong("mFNJ40_0445");

            long mFNJ40_0450 = setLong("mFNJ40_0450", mFNJ40_0425 + mFNJ40_0430 + mFNJ40_0435 + mFNJ40_0440 + mFNJ40_0445);
            // Tax minus payments goes to 0455 and payments minus tax to 0460, both through
            // nsetLong; only 0460 is carried into the final step.
            long mFNJ40_stat440 = nsetLong("mFNJ40_0455", mFNJ40_0635 - mFNJ40_0450);

            long mFNJ40_0460 = nsetLong("mFNJ40_0460", mFNJ40_0450 - mFNJ40_0635);

            long mFNJ40_0465 = getLong("mFNJ40_0465");

            if (B("rbFNJ40_9055"))
            {
                setLong("mFNJ40_0470", 10);
            }

            if (B("rbFNJ40_9060"))
            {
                setLong("mFNJ40_0470", 20);
            }

            long mFNJ40_0470 = getLong("mFNJ40_0470");

            if (B("rbFNJ40_9070"))
            {
                setLong("mFNJ40_0475", 10);
            }
            if (B("rbFNJ40_9075"))
            {
                setLong("mFNJ40_0475", 20);
            }

            long mFNJ40_0475 = getLong("mFNJ40_0475");

            if (B("rbFNJ40_9085"))
            {
                setLong("mFNJ40_0480", 10);
            }
            if (B("rbFNJ40_9090"))
            {
                setLong("mFNJ40_0480", 20);
            }

            long mFNJ40_0480 = getLong("mFNJ40_0480");

            if (B("rbFNJ40_9100"))
            {
                setLong("mFNJ40_0485", 10);
            }

            if (B("rbFNJ40_9105"))
            {
                setLong("mFNJ40_0485", 20);
            }

            long mFNJ40_0485 = getLong("mFNJ40_0485");

            if (B("rbFNJ40_9115"))
            {
                setLong("mFNJ40_0490", 10);
            }

            if (B("rbFNJ40_9120"))
            {
                setLong("mFNJ40_0490", 20);
            }

            long mFNJ40_0490 = getLong("mFNJ40_0490");

            if (B("rbFNJ40_9130"))
            {
                setLong("mFNJ40_0495", 10);

            }
            if (B("rbFNJ40_9135"))
            {
                setLong("mFNJ40_0495", 20);
            }

            // mFNJ40_0495 is also the key NjScheduleA writes its result into, and this line reads
            // whatever value it holds at this point.
            long mFNJ40_0495 = getLong("mFNJ40_0495");
            // The sum of 0465 and the six flag-driven lines is taken from 0460 to give the final
            // amount in 0505.
            long mFNJ40_0500 = setLong("mFNJ40_0500", mFNJ40_0465 + mFNJ40_0470 + mFNJ40_0475 + mFNJ40_0480 + mFNJ40_0485 + mFNJ40_0490 + mFNJ40_0495);

            long mFNJ40_0505 = nsetLong("mFNJ40_0505", mFNJ40_0460 - mFNJ40_0500);

        }

    }

    /// <summary>
    /// Computes two columns of the Schedule A credit from shared main-form fields and writes the
    /// larger result into mFNJ40_0495.
    /// </summary>
    public class NjScheduleA : TaxCalculation
    {

        /// <summary>
        /// Column one subtracts an amount capped at 10000 from 0070; column two subtracts nothing
        /// from the same base. Each difference is taxed with CalcTax, scaled by a percentage and
        /// capped.
        /// </summary>
        public override void docalc()
        {

            addTitle("New Jersey State Taxes");

            setBoolean("rbFNJ1040SCHA", true);

            //set case for filing status

            long lFilingStatus = 1;

            if (B("rbF1040_FS1"))
            {
                lFilingStatus = 1;
            }
            if (B("rbF1040_FS2"))
            {
                lFilingStatus = 2;
            }
            if (B("rbF1040_FS3"))
            {
                lFilingStatus = 3;
            }
            if (B("rbF1040_FS4"))
            {
                lFilingStatus = 4;
            }
            if (B("rbF1040_FS5"))
            {
                lFilingStatus = 5;
            }

            long socTaxDeferred = getLong("mFNJ4A_0055");
            long totalAGI_a = setLong("mFNJ4A_0060", getLong("mFNJ40_0440"));

            long taxOnDeferred;

            // Percentage of 0055 in 0060, with 0 when 0060 is zero. Example: 5000 out of 50000
            // gives 10, so a bracket tax of 800 scales to 10 × 800 / 100 = 80.
            taxOnDeferred = setLong("mFNJ4A_0065", (totalAGI_a != 0 ? socTaxDeferred * 100f / totalAGI_a : 0f));

            long interestTax_136 = getLong("mFNJ4A_0080");

            long taxOnInterestTax = getLong("mFNJ4A_0120");

            long taxableInterest = setLong("mFNJ4A_0070", getLong("mFNJ40_0475"));

            // Caps the 0080 amount at 10000 before it is subtracted from 0070.
            long taxableInterest_less136 = setLong("mFNJ4A_0085", Math.Min(interestTax_136, 10000));

            long taxDifference = nsetLong("mFNJ4A_0090", taxableInterest - taxableInterest_less136);

            //tax on the difference using the brackets

            long taxOnTaxDiff = setLong("mFNJ4A_0100", NewJersey1040.CalcTax(lFilingStatus, taxDifference));

            long taxOnDifference = setLong("mFNJ4A_0110", taxOnDeferred * taxOnTaxDiff / 100d);

            // The column result is the smallest of the main-form 0490 value, the scaled tax and
            // the entered 0120 limit.
            long inputLine125 = setLong("mFNJ4A_0125", Math.Min(getLong("mFNJ40_0490"), Math.Min(taxOnDifference, taxOnInterestTax)));

            taxableInterest = setLong("mFNJ4A_0075", getLong("mFNJ40_0475"));

            // Column two subtracts zero, so it taxes the whole 0475 value from the main form.
            taxableInterest_less136 = 0;

            long taxDifference_b = nsetLong("mFNJ4A_0095", taxableInterest - taxableInterest_less136);

            long taxOnTaxDiff_b = setLong("mFNJ4A_0105", NewJersey1040.CalcTax(lFilingStatus, taxDifference_b));

            long taxOnDifference_b = setLong("mFNJ4A_0115", taxOnDeferred * taxOnTaxDiff_b / 100d);

            long inputLine130 = setLong("mFNJ4A_0130", Math.Min(getLong("mFNJ40_0490"), Math.Min(taxOnDifference_b, taxOnInterestTax)));


            // PNJ4A is set when either column result is nonzero.
            setBoolean("PNJ4A", (inputLine125 != 0 || inputLine130 != 0));

            long max_tax_line20 = setLong("mFNJ40_0495", Math.Max(inputLine125, inputLine130));

        }

    }

    /// <summary>
    /// Nets five pairs of entries, adds two single amounts and writes the total into mFNJ40_0375
    /// through nsetLong. NjForm1040NR also writes that key, so the later run decides the stored
    /// value.
    /// </summary>
    public class NjScheduleB : TaxCalculation
    {

        public override void docalc()
        {

            addTitle("New Jersey State Taxes");

            setBoolean("rbFNJ1040SCHB", true);

            // Each inner setLong stores one row's net amount (first entry minus second) and
            // returns it, so one expression fills the five rows and the total.
            long d_v = setLong("mFNJ4B_0210", setLong("mFNJ4B_0075", getLong("mFNJ4B_0065") - getLong("mFNJ4B_0070")) +
            setLong("mFNJ4B_0105", getLong("mFNJ4B_0095") - getLong("mFNJ4B_0100")) +
            setLong("mFNJ4B_0135", getLong("mFNJ4B_0125") - getLong("mFNJ4B_0130")) +
            setLong("mFNJ4B_0165", getLong("mFNJ4B_0155") - getLong("mFNJ4B_0160")) +
            setLong("mFNJ4B_0195", getLong("mFNJ4B_0185") - getLong("mFNJ4B_0190")) +
            getLong("mFNJ4B_0200") + getLong("mFNJ4B_0205"));

            setBoolean("PNJ4B", (d_v != 0));

            nsetLong("mFNJ40_0375", d_v);

        }

    }

    /// <summary>
    /// Sums four columns across five rows spaced 25 keys apart, from 0055 up to 0170. The grand
    /// total goes to mFNJ40_0405, a key NjForm1040NR also sets.
    /// </summary>
    public class NjScheduleC : TaxCalculation
    {

        public override void docalc()
        {

            addTitle("New Jersey State Taxes");

            setBoolean("rbFNJ1040SCHC", true);

            long years_4c_line55 = setLong("mFNJ4C_0175", getLong("mFNJ4C_0055") + getLong("mFNJ4C_0080") + getLong("mFNJ4C_0105") + getLong("mFNJ4C_0130") + getLong("mFNJ4C_0155"));

            long years_4c_line60 = setLong("mFNJ4C_0180", getLong("mFNJ4C_0060") + getLong("mFNJ4C_0085") + getLong("mFNJ4C_0110") + getLong("mFNJ4C_0135") + getLong("mFNJ4C_0160"));

            long years_4c_line65 = setLong("mFNJ4C_0185", getLong("mFNJ4C_0065") + getLong("mFNJ4C_0090") + getLong("mFNJ4C_0115") + getLong("mFNJ4C_0140") + getLong("mFNJ4C_0165"));

            long years_4c_line70 = setLong("mFNJ4C_0190", getLong("mFNJ4C_0070") + getLong("mFNJ4C_0095") + getLong("mFNJ4C_0120") + getLong("mFNJ4C_0145") + getLong("mFNJ4C_0170"));

            long years_4c_line75 = setLong("mFNJ4C_0195", years_4c_line55 + years_4c_line60 + years_4c_line65 + years_4c_line70);

            // These lines amount to setBoolean("PNJ4C", total != 0).
            NjScheduleC me = this;
            string name = "PNJ4C";

            bool setIt;

            if (years_4c_line75 != 0)
            {
                setIt = true;
            }
            else
            {
                setIt = false;
            }

            me.setBoolean(name, setIt);


            nsetLong("mFNJ40_0405", years_4c_line75);

        }

    }

    /// <summary>
    /// Fills the header fields of the TR return, formats two dates and totals two lines. The
    /// preparer fields are copied unconditionally here, unlike in NjForm1040NR.
    /// </summary>
    public class NjForm1040TR : TaxCalculation
    {

        public override void docalc()
        {

            bool nNE = true;

            setString("sFNJ40_0300F1L10", "B000000000");
            setString("sFNJ40_0300F11L31", getString("rFPREP_1340"));
            setString("telFNJ40_0300F42L10", getString("telFPREP_1420"));
            setString("sFNJ40_0300F52L13", getString("chFPREP_1338"));

            addTitle("New Jersey State Taxes");

            setBoolean("rbFNJ1040TR", true);
            setBoolean("PNJ1040TR", true);

            setBoolean("rbFNJ40_0305F50C0", B("rbFTXPTYP3") ^ nNE);

            setString("sFNJ40_0305F52", "1");

            setBoolean("rbFNJ40_0305F2L1C1", B("rbF1040_FS1"));
            setBoolean("rbFNJ40_0305F2L1C2", B("rbF1040_FS2"));
            setBoolean("rbFNJ40_0305F2L1C3", B("rbF1040_FS3"));
            setBoolean("rbFNJ40_0305F2L1C4", B("rbF1040_FS4"));
            setBoolean("rbFNJ40_0305F2L1C5", B("rbF1040_FS5"));

            // When the 9305 date is empty, it is filled from the matching 0305 date, so an entry
            // in either field is used.
            if (getDate("dFNJ40_9305F21L6") == null && getDate("dFNJ40_0305F21L6") != null)
                setDate("dFNJ40_9305F21L6", getDate("dFNJ40_0305F21L6"));

            if (getDate("dFNJ40_9305F27L6") == null && getDate("dFNJ40_0305F27L6") != null)
                setDate("dFNJ40_9305F27L6", getDate("dFNJ40_0305F27L6"));

            // Both dates must be present for either to be formatted with DATE6; otherwise both
            // strings become "000000".
            if (getDate("dFNJ40_9305F21L6") != null && getDate("dFNJ40_9305F27L6") != null)
            {
                var t = getDate("dFNJ40_9305F21L6");
                setString("sFNJ40_0305F21L6", NewJersey1040.DATE6(t));

                t = getDate("dFNJ40_9305F27L6");
                setString("sFNJ40_0305F27L6", NewJersey1040.DATE6(t));
            }
            else
            {
                setString("sFNJ40_0305F21L6", "000000");
                setString("sFNJ40_0305F27L6", "000000");
            }

            // The 0440 value is copied into 0595 and added to 0600 to give 0605.
            long sched_g_calc = setLong("mFNJ40_0595", getLong("mFNJ40_0440"));
            long sched_j_calc = getLong("mFNJ40_0600");
            long line26_total = setLong("mFNJ40_0605", sched_g_calc + sched_j_calc);

            // PNJTB is set when sFNJTB_0050 is not null, because of the negating XOR.
            setBoolean("PNJTB", isNull("sFNJTB_0050") ^ nNE);

        }

    }

    /// <summary>
    /// Totals two columns of six rows each, subtracts fixed amounts and writes the net values into
    /// mFNJ40_0530 and mFNJ40_0535.
    /// </summary>
    public class NjForm2450 : TaxCalculation
    {

        public override void docalc()
        {

            addTitle("New Jersey State Taxes");

            setBoolean("rbFNJ2450", true);

            // getLongTotal is given the prefix and a comma-separated list of suffixes, so each
            // column reads six keys such as mFNJ50_0070 and mFNJ50_0100.
            long losses_m0070_col1 = setLong("mFNJ50_0230", getLongTotal("mFNJ50_", "0070,0100,0130,0160,0190,0220"));
            long losses_m0070_col2 = setLong("mFNJ50_0235", getLongTotal("mFNJ50_", "0075,0105,0135,0165,0195,0225"));

            // The fixed amounts 118 and 139 are taken from the two column totals. The results are
            // written with nsetLong, and the values it returns are passed on unchanged.
            long losses_m0250_col1 = nsetLong("mFNJ50_0240", losses_m0070_col1 - 118);
            long losses_m0250_col2 = nsetLong("mFNJ50_0245", losses_m0070_col2 - 139);

            // NjForm1040NR sets these same two keys from federal values, so the docalc that runs
            // later decides what they hold.
            nsetLong("mFNJ40_0530", losses_m0250_col1);
            nsetLong("mFNJ40_0535", losses_m0250_col2);

            NjForm2450 me = this;
            string name = "PNJ50";

            bool setIt;

            // PNJ50 is cleared only when both net columns are zero.
            if (losses_m0250_col1 == 0 && losses_m0250_col2 == 0)
            {
                setIt = false;
            }
            else
            {
                setIt = true;
            }

            me.setBoolean(name, setIt);

        }


    }


}
