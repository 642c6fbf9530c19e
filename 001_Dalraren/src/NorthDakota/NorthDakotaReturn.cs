/*
 * Runs the whole ND1 computation. A one-time reset clears old line values, and the header fields
 * and filing-status radio are filled. Then either every line is zeroed, or the lines are built
 * from federal amounts while optional schedules run through CallSub in a fixed order. Each
 * schedule writes its result into an mFND01 field that this method reads back afterwards.
 * Withholding and payments are finally compared with the liability to give either an overpayment
 * or an amount owed, and only differences of at least 5 are kept. CalcTax supplies the bracket tax
 * used here and by two of the schedules.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class NorthDakotaReturn : TaxCalculation
    {
        public override void docalc()
        {
            int i = 0;
            // Runs only while rbFND01_2009 is unset: it copies two text fields, blanks mFND01_0375
            // through mFND01_0995, then sets the flag so the block is skipped once the flag is
            // stored.
            if (!B("rbFND01_2009"))
            {
                setString("sFND01_0305F13L5", getString("sFND01_0305F12L5"));
                setString("sFND01_0305F18L2", getString("sFND01_0305F17L2"));
                // i steps by 5 from 375 to 995, so the keys run mFND01_0375, mFND01_0380 and on to
                // mFND01_0995, each with four digits after the prefix.
                for (i = 375; i < 999; i += 5)
                {
                    setString("mFND01_0" + i, "");
                }

                setBoolean("rbFND01_2009", true);
            }
            // Fixed header values plus values copied from FPREP fields.
            setString("sFND01_0300F1L10", "BRIRILOR");
            setString("sFND01_0300F11L31", getString("rFPREP_1340"));
            setString("sFND01_0300F42L10", getString("telFPREP_1420"));
            setString("sFND01_0300F52L13", getString("chFPREP_1338"));
            setString("sFND01_0305F1L3", "ND1");
            setString("sFND01_BLOCK", "0155,0160,0190,0195,0200,0205");
            addTitle("North Dakota State Taxes");
            setBoolean("rbFNDND1", true);
            setBoolean("PND1", true);
            setString("sFND01_0305F1L3", "ND1");
            setLong("mFND01_FSIZE", 4L);
            setLong("mFND01_FMULT", 1000L);
            // When none of the federal radios is set, this defaults to status 1 and marks no ND
            // radio.
            long m_fs = 1L;
            if (B("rbF1040_FS1"))
            {
                m_fs = 1L;
                setBoolean("rbFND01_0305F12C1", true);
            }
            else if (B("rbF1040_FS2"))
            {
                m_fs = 2L;
                setBoolean("rbFND01_0305F12C2", true);
            }
            else if (B("rbF1040_FS3"))
            {
                m_fs = 3L;
                setBoolean("rbFND01_0305F12C3", true);
            }
            else if (B("rbF1040_FS4"))
            {
                m_fs = 4L;
                setBoolean("rbFND01_0305F12C4", true);
            }
            else if (B("rbF1040_FS5"))
            {
                m_fs = 5L;
                setBoolean("rbFND01_0305F12C5", true);
            }

            // Declared up front so the code after the branches can read line485 whichever branch
            // ran.
            long line355 = 0L;
            long line360 = 0L;
            long line365 = 0L;
            long line9000 = 0L;
            long line370 = 0L;
            long line375 = 0L;
            long line380 = 0L;
            long line385 = 0L;
            long line390 = 0L;
            long line395 = 0L;
            long line400 = 0L;
            long line405 = 0L;
            long line410 = 0L;
            long line415 = 0L;
            long line420 = 0L;
            long line425 = 0L;
            long line430 = 0L;
            long line435 = 0L;
            long line440 = 0L;
            long line445 = 0L;
            long line450 = 0L;
            long line455 = 0L;
            long line460 = 0L;
            long line465 = 0L;
            long line470 = 0L;
            long line475 = 0L;
            long line480 = 0L;
            long line485 = 0L;
            // This branch writes zero to mFND01_0350 through mFND01_0485 and clears PNDSA, PNDNR,
            // PNDFA, PNDCR, PNDTC and PNDPT without running any schedule.
            if (B(""))
            {
                setLong("mFND01_0350", 0L);
                line355 = setLong("mFND01_0355", 0L);
                line360 = setLong("mFND01_0360", 0L);
                line365 = nsetLong("mFND01_0365", 0L);
                line9000 = nsetLong("mFND01_9000", 0L);
                line370 = nsetLong("mFND01_0370", 0L);
                line375 = nsetLong("mFND01_0375", 0L);
                line380 = nsetLong("mFND01_0380", 0L);
                line385 = nsetLong("mFND01_0385", 0L);
                line390 = nsetLong("mFND01_0390", 0L);
                line395 = nsetLong("mFND01_0395", 0L);
                line400 = nsetLong("mFND01_0400", 0L);
                line405 = nsetLong("mFND01_0405", 0L);
                line410 = nsetLong("mFND01_0410", 0L);
                setBoolean("PNDSA", false);
                setLong("mFND01_0415", 0L);
                line415 = nsetLong("mFND01_0415", 0L);
                line420 = setLong("mFND01_0420", 0L);
                line425 = nsetLong("mFND01_0425", 0L);
                setBoolean("PNDNR", false);
                setBoolean("PNDFA", false);
                line430 = setLong("mFND01_0430", 0L);
                line435 = setLong("mFND01_0435", 0L);
                setBoolean("PNDCR", false);
                setLong("mFND01_0440", 0L);
                line440 = nsetLong("mFND01_0440", 0L);
                line445 = nsetLong("mFND01_0445", 0L);
                line450 = nsetLong("mFND01_0450", 0L);
                line455 = nsetLong("mFND01_0455", 0L);
                setBoolean("PNDTC", false);
                setLong("mFND01_0460", 0L);
                line460 = nsetLong("mFND01_0460", 0L);
                setBoolean("PNDPT", false);
                setLong("mFND01_0465", 0L);
                line465 = setLong("mFND01_0465", 0L);
                line470 = setLong("mFND01_0470", 0L);
                line475 = nsetLong("mFND01_0475", 0L);
                line480 = nsetLong("mFND01_0480", 0L);
                line485 = nsetLong("mFND01_0485", 0L);
            }
            else
            {
                setLong("mFND01_0350", getLong("mF1040_0750"));
                line355 = setLong("mFND01_0355", getLong("mF1040_0820"));
                line360 = setLong("mFND01_0360", getLong("mF4972_0210") + getLong("mF4972_0240") + getLong("mF4972S_0210") + getLong("mF4972S_0240"));
                line365 = getLong("mFND01_0365");
                line9000 = getLong("mFND01_9000");
                // Example: 355 of 50000, 360 of 2000, 365 of 1000 and 9000 of 0 give line370 of
                // 51000.
                line370 = setLong("mFND01_0370", line355 + line360 - line365 + line9000);
                line375 = getLong("mFND01_0375");
                line380 = getLong("mFND01_0380");
                line385 = getLong("mFND01_0385");
                line390 = getLong("mFND01_0390");
                line395 = getLong("mFND01_0395");
                line400 = getLong("mFND01_0400");
                line405 = getLong("mFND01_0405");
                line410 = getLong("mFND01_0410");
                // NorthDakotaScheduleA writes mFND01_0415 and PNDSA; otherwise both are cleared
                // here, so the read below sees 0.
                if (B(""))
                {
                    CallSub(new NorthDakotaScheduleA());
                }
                else
                {
                    setBoolean("PNDSA", false);
                    setLong("mFND01_0415", 0L);
                }

                line415 = getLong("mFND01_0415");
                // Subtractions 375 to 415 are summed and taken off line370 to give line425, which
                // CalcTax taxes below when no schedule supplies the tax.
                line420 = setLong("mFND01_0420", line375 + line380 + line385 + line390 + line395 + line400 + line405 + line410 + line415);
                line425 = nsetLong("mFND01_0425", line370 - line420);
                // These run after mFND01_0420 and mFND01_0425 are stored, because both schedules
                // read mFND01_0420 and can write mFND01_0425; NorthDakotaNonresident is called
                // first, although the PNDFA flag and mFNDFA_0130 it reads are set by
                // NorthDakotaFarmAveraging.
                if (B(""))
                {
                    CallSub(new NorthDakotaNonresident());
                }
                else
                {
                    setBoolean("PNDNR", false);
                }

                if (B(""))
                {
                    CallSub(new NorthDakotaFarmAveraging());
                }
                else
                {
                    setBoolean("PNDFA", false);
                }

                // When either schedule is flagged, the tax already in mFND01_0430 is kept;
                // otherwise CalcTax is applied to line425 with the filing status.
                if (B("PNDNR"))
                {
                    line430 = getLong("mFND01_0430");
                }
                else if (B("PNDFA"))
                {
                    line430 = getLong("mFND01_0430");
                }
                else
                {
                    line430 = setLong("mFND01_0430", CalcTax(m_fs, line425));
                }

                // The tax is copied into mFND01_0435 before NorthDakotaCredit runs; that class
                // overwrites the field, and the other path resets it to zero.
                line435 = setLong("mFND01_0435", line430);
                if (B(""))
                {
                    CallSub(new NorthDakotaCredit());
                }
                else
                {
                    setBoolean("PNDCR", false);
                    setLong("mFND01_0435", 0L);
                }

                line440 = getLong("mFND01_0440");
                line445 = getLong("mFND01_0445");
                line450 = getLong("mFND01_0450");
                line455 = getLong("mFND01_0455");
                if (B(""))
                {
                    CallSub(new NorthDakotaTaxCredits());
                }
                else
                {
                    setBoolean("PNDTC", false);
                }

                // mFND01_0460 repeats mFND01_0450 only when PNDTC is set, which
                // NorthDakotaTaxCredits does when its total is nonzero.
                line460 = setLong("mFND01_0460", (!B("PNDTC")) ? 0L : getLong("mFND01_0450"));
                // Without NorthDakotaSchedulePt, its result fields mFND01_0465 and mFND01_0475 are
                // zeroed here.
                if (B(""))
                {
                    CallSub(new NorthDakotaSchedulePt());
                }
                else
                {
                    setBoolean("PNDPT", false);
                    setLong("mFND01_0465", 0L);
                    setLong("mFND01_0475", 0L);
                }

                if (B(""))
                {
                    CallSub(new NorthDakotaSchedulePtc());
                }
                else
                {
                    setBoolean("PNDPC", false);
                }

                line465 = getLong("mFND01_0465");
                // Credits 440 to 460 come off line435; for example, 3000 less 200, 100, 0, 0 and 0
                // leaves 2700, stored under mFND01_0465.
                line470 = setLong("mFND01_0465", line435 - line440 - line445 - line450 - line455 - line460);
                line475 = getLong("mFND01_0475");
                // line480 is payments less tax and line485 is tax less payments; with a tax of
                // 2700 and payments of 3000, nsetLong receives 300 and -300.
                line480 = nsetLong("mFND01_0480", line475 - line470);
                line485 = nsetLong("mFND01_0485", line470 - line475);
            }

            // Runs on both paths: ND W-2 withholding goes to mFND01_0470 and, with mFND01_0475,
            // makes up mFND01_0480, overwriting what the branch above stored there.
            long line7100 = setLong("mFND01_0470", getW2StateWithholding("ND"));
            long line7500 = getLong("mFND01_0475");
            long line7700 = setLong("mFND01_0480", line7100 + line7500);
            long line485Overpaid;
            long line7800LeftBalDue = getLong("mFND01_0490");
            long line8200AmountYouOwe = getLong("mFND01_0495");
            long line8300AmountYouOwe = getLong("mFND01_0500");
            long line505;
            long line510;
            long line555 = getLong("mFND01_0555");
            long line520 = getLong("mFND01_0520");
            long line525;
            long line530;
            long line535;
            // Example: payments of 1200 against a line485 of 1000 give an overpayment of 200,
            // while a difference of 3 gives 0, because amounts under 5 are dropped.
            if (line7700 > line485)
            {
                line485Overpaid = setLong("mFND01_0485", (line7700 - line485 >= 5L) ? line7700 - line485 : 0L);
                // The refund in mFND01_0505 is the overpayment less mFND01_0490, 0495 and 0500,
                // again kept only when it is at least 5.
                line505 = setLong("mFND01_0505", (line485Overpaid - line7800LeftBalDue - line8200AmountYouOwe - line8300AmountYouOwe >= 5L) ? line485Overpaid - line7800LeftBalDue - line8200AmountYouOwe - line8300AmountYouOwe : 0L);
                line510 = setLong("mFND01_0510", 0L);
                line530 = setLong("mFND01_0530", 0L);
                line535 = setLong("mFND01_0535", 0L);
                line555 = setLong("mFND01_0555", 0L);
            }
            else
            {
                // On the owing path, the overpayment fields mFND01_0485 and mFND01_0505 are
                // zeroed.
                line8200AmountYouOwe = setLong("mFND01_0485", 0L);
                line555 = setLong("mFND01_0505", 0L);
                // NorthDakotaForm400Worksheet can fill mFND01_0535; without it, PND400UT is
                // cleared and that field is zeroed.
                if (B(""))
                {
                    CallSub(new NorthDakotaForm400Worksheet());
                }
                else
                {
                    setBoolean("PND400UT", false);
                    setLong("mFND01_0535", 0L);
                }

                line555 = setLong("mFND01_0555", getLong("mFND01_0515") + getLong("mFND01_0550"));
                // The balance due is line485 less payments, kept only when it is at least 5: 1000
                // against 990 gives 10, while against 997 it gives 0.
                line510 = setLong("mFND01_0510", (line485 - line7700 >= 5L) ? line485 - line7700 : 0L);
                line525 = getLong("mFND01_0525");
                line530 = getLong("mFND01_0530");
                line535 = getLong("mFND01_0535");
                // The total due adds the balance, mFND01_0555, mFND01_0520, mFND01_0525 and
                // mFND01_0535.
                line530 = setLong("mFND01_0530", line510 + line555 + line520 + line525 + line535);
            }
        }

        /// <summary>
        /// Returns the bracket tax for filing status m_fs on income inc. Income is first moved to a
        /// bracket midpoint: below 25 it becomes 0, below 3000 it goes to a multiple of 25 plus 13,
        /// and below 100000 to a multiple of 50 plus 25; larger amounts stay exact. So 2010 becomes
        /// 2013 and 45020 becomes 45025. Income of zero or less, or a status other than 1 to 5,
        /// yields 0, and statuses 2 and 5 share a table.
        /// </summary>
        public static long CalcTax(long m_fs, long inc)
        {
            long TaxInc = 0L;
            long round_inc = inc;
            if (round_inc < 25L)
            {
                round_inc = 0L;
            }
            else if (round_inc < 3000L)
            {
                round_inc = round_inc / 25L * 25L + 13L;
            }
            else if (round_inc < 100000L)
            {
                round_inc = round_inc / 50L * 50L + 25L;
            }

            if (m_fs == 1L)
            {
                if (inc <= 0L)
                {
                    TaxInc = 0L;
                }
                else if (round_inc <= 31850L)
                {
                    // Each bracket adds a rate on the excess over its floor to a constant that
                    // matches, to the cent, the tax at the top of the previous bracket; adding 0.5
                    // before doubleToLong rounds to the nearest unit when the conversion
                    // truncates.
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong(round_inc * 0.021 + 0.5);
                }
                else if (round_inc <= 77100L)
                {
                    // Example: inc of 40030 rounds to 40025; 8175 times 0.0392 is 320.46, and
                    // adding 668.85 and 0.5 gives 989.81, which converts to 989.
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 31850L) * 0.0392 + 668.85 + 0.5);
                }
                else if (round_inc <= 160850L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 77100L) * 0.0434 + 2442.65 + 0.5);
                }
                else if (round_inc <= 349700L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 160850L) * 0.0504 + 6077.4 + 0.5);
                }
                else
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 349700L) * 0.0554 + 15595.44 + 0.5);
                }
            }
            else if (m_fs == 2L || m_fs == 5L)
            {
                // Statuses 2 and 5 use the same, wider thresholds.
                if (inc <= 0L)
                {
                    TaxInc = 0L;
                }
                else if (round_inc <= 53200L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong(round_inc * 0.021 + 0.5);
                }
                else if (round_inc <= 128500L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 53200L) * 0.0392 + 1117.2 + 0.5);
                }
                else if (round_inc <= 195850L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 128500L) * 0.0434 + 4068.96 + 0.5);
                }
                else if (round_inc <= 349700L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 195850L) * 0.0504 + 6991.95 + 0.5);
                }
                else
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 349700L) * 0.0554 + 14745.99 + 0.5);
                }
            }
            else if (m_fs == 3L)
            {
                if (inc <= 0L)
                {
                    TaxInc = 0L;
                }
                else if (round_inc <= 26600L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong(round_inc * 0.021 + 0.5);
                }
                else if (round_inc <= 64250L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 26600L) * 0.0392 + 558.6 + 0.5);
                }
                else if (round_inc <= 97925L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 64250L) * 0.0434 + 2034.48 + 0.5);
                }
                else if (round_inc <= 174850L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 97925L) * 0.0504 + 3495.98 + 0.5);
                }
                else
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 174850L) * 0.0554 + 7373d + 0.5);
                }
            }
            else if (m_fs == 4L)
            {
                if (inc <= 0L)
                {
                    TaxInc = 0L;
                }
                else if (round_inc <= 42650L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong(round_inc * 0.021 + 0.5);
                }
                else if (round_inc <= 110100L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 42650L) * 0.0392 + 895.65 + 0.5);
                }
                else if (round_inc <= 178350L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 110100L) * 0.0434 + 3539.69 + 0.5);
                }
                else if (round_inc <= 349700L)
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 178350L) * 0.0504 + 6501.74 + 0.5);
                }
                else
                {
                    TaxInc = com.ms.vjsharp.util.Utilities.doubleToLong((round_inc - 349700L) * 0.0554 + 15137.78 + 0.5);
                }
            }

            return TaxInc;
        }
    }
}
