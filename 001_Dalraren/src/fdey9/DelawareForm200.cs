/*
 * Computes Delaware Form 200 in two columns, lines ending in 0 and lines ending in 5, from federal
 * 1040, Schedule A, W-2 and Delaware schedule data. A first-run check clears old line values.
 * Header fields and check boxes are filled next. Schedules S and W run through CallSub when
 * selected, and the flags they leave decide later credit lines. Several lines ending in 5 take a
 * federal or schedule total less the matching line ending in 0, so the pair adds back to that
 * total. Both columns then pass through income, subtractions, deductions, taxable amount, tax by
 * CalcTax, credits, payments and balance.
 */
namespace Dalraren.fdey9
{
	public class DelawareForm200 : Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			long l_0350, l_0355, l_0360, l_0365, l_0370, l_0375, l_0380, l_0385, l_0390, l_0395, l_0400, l_0405, l_0410, l_0415, l_0420, l_0425, l_0430, l_0435, l_0440, l_0445, l_0450, l_0455, l_0460, l_0465, l_0470, l_0475, l_0480, l_0485, l_0490, l_0495, l_0500, l_0505, l_0510, l_0515, l_0520, l_0525, l_0530, l_0535, l_0540, l_0545, l_0550, l_0555, l_0560, l_0565, l_0570, l_0575, l_0620, l_0625, l_0630, l_0635, l_0640, l_0650, l_0660, l_0670, l_0655, l_0665, l_0675, l_0680, l_0685, l_0690, l_0695, l_0700, l_0705, l_0710, l_0715, l_0720, l_0725, l_0730, l_0735, l_0740, l_0745, l_0750, l_0755, l_0760, l_0765, l_0770, l_0775, l_0785, l_0780, l_0795, l_0805, l_0820, l_0825, l_0835, l_0845, l_0850, l_0855, l_9200, l_9210, l_0790, l_0800, l_0830, l_0840;
			addTitle("Delaware 200 State Taxes");
			
			int ln;
			// While rbFDE20_2009 is not yet set, this blanks every field from mFDE20_0350 to
			// mFDE20_0995 in steps of 5. It then sets the flag, so later runs keep the entered
			// values.
			if (!B("rbFDE20_2009")) {
				for (ln = 350; ln < 999; ln += 5) {
					setString("mFDE20_0" + ln, "");
				}
				
				setBoolean("rbFDE20_2009", true);
			}
			
			setBoolean("rbFDE200", true);
			
			setBoolean("PDE200", true);
			
			setString("sFDE20_0300F1L10", "VENDORNAME");
			setString("sFDE20_0305F1L10", "VENDORNAME");
			setString("sFDE20_0305F11L1", "1");
			setString("sFDE20_0300F11L31", getString("rFPREP_1370"));
			setString("telFDE20_0300F42L10", getString("telFPREP_1420"));
			setString("sFDE20_0300F52L13", getString("chFPREP_1338"));
			setString("sFDE20_0310F31L50", getString("rEMAIL"));
			setString("sFDE20_0315F1L50", getString("rFSUM_0195"));
			setBoolean("rbFDE20_PACKEDFORMS", true);
			if (!B("rbFDE20_2009")) {
				for (ln = 450; ln < 990; ln += 5) {
					setString("mFDE20_0" + ln, "");
				}
				
				setBoolean("rbFDE20_2009", true);
			}
			
			// Maps the federal filing status to one check box. The tests run in order: FS1 or FS5
			// gives C1, FS2 gives C2, FS3 gives C3 and FS4 gives C5.
			if (!B("") && !B("") && !B("") && !B("") && !B("")) {
				if (B("rbF1040_FS1") || B("rbF1040_FS5")) {
					setBoolean("rbFDE20_0305F12C1", true);
				}
				else if (B("rbF1040_FS2")) {
					setBoolean("rbFDE20_0305F12C2", true);
				}
				else if (B("rbF1040_FS3")) {
					setBoolean("rbFDE20_0305F12C3", true);
				}
				else if (B("rbF1040_FS4")) {
					setBoolean("rbFDE20_0305F12C5", true);
				}
			}
			
			// Copies four federal flags one to one; the box order differs, with 0776 going to F42
			// and 0774 going to F43.
			setBoolean("rbFDE20_0305F41", B("rbF1040_0772"));
			setBoolean("rbFDE20_0305F43", B("rbF1040_0774"));
			setBoolean("rbFDE20_0305F42", B("rbF1040_0776"));
			setBoolean("rbFDE20_0305F44", B("rbF1040_0778"));
			
			// PEIC forces Schedule S on. When Schedule S does not run, PDESS and PDESI are
			// cleared, so the credit lines below that test them take their zero branch.
			if (B("PEIC")) {
				setBoolean("rbFDESCHS", true);
			}
			
			if (B("rbFDESCHS")) {
				CallSub(new ScheduleS());
			}
			else {
				setBoolean("PDESC", false);
				setBoolean("PDESS", false);
				setBoolean("PDESI", false);
			}
			
			// Schedule W runs only when it is selected; otherwise its two output flags are
			// cleared.
			if (B("rbFDESCHW")) {
				CallSub(new ScheduleW());
			}
			else {
				setBoolean("PDEW2", false);
				setBoolean("PDEW1", false);
			}
			
			// One branch writes 0 to each of these lines, except that 0450 still takes mFDESI_0150
			// when PDESI is set. The other branch reads them as entered, except 0370, which is
			// 2500 per set flag (0, 2500 or 5000), and 0520, which comes from the Delaware W-2
			// withholding lookup.
			if (!B("")) {
				l_0650 = setLong("mFDE20_0650", 0);
				l_0660 = setLong("mFDE20_0660", 0);
				l_0670 = setLong("mFDE20_0670", 0);
				l_0360 = setLong("mFDE20_0360", 0);
				l_0700 = setLong("mFDE20_0700", 0);
				l_0710 = setLong("mFDE20_0710", 0);
				l_0720 = setLong("mFDE20_0720", 0);
				l_0730 = setLong("mFDE20_0730", 0);
				l_0760 = setLong("mFDE20_0760", 0);
				l_0780 = setLong("mFDE20_0780", 0);
				l_0790 = setLong("mFDE20_0790", 0);
				l_0800 = setLong("mFDE20_0800", 0);
				l_0830 = setLong("mFDE20_0830", 0);
				l_0840 = setLong("mFDE20_0840", 0);
				l_0370 = setLong("mFDE20_0370", 0);
				l_0410 = setLong("mFDE20_0410", 0);
				l_0430 = setLong("mFDE20_0430", 0);
				l_0440 = setLong("mFDE20_0440", 0);
				l_0450 = setLong("mFDE20_0450", (B("PDESI") ? getLong("mFDESI_0150") : 0));
				l_0460 = setLong("mFDE20_0460", 0);
				l_0470 = setLong("mFDE20_0470", 0);
				l_0480 = setLong("mFDE20_0480", 0);
				l_0490 = setLong("mFDE20_0490", 0);
				l_0520 = setLong("mFDE20_0520", 0);
				l_0530 = setLong("mFDE20_0530", 0);
				l_0540 = setLong("mFDE20_0540", 0);
			}
			else {
				l_0650 = getLong("mFDE20_0650");
				l_0660 = getLong("mFDE20_0660");
				l_0670 = getLong("mFDE20_0670");
				l_0360 = getLong("mFDE20_0360");
				l_0700 = getLong("mFDE20_0700");
				l_0710 = getLong("mFDE20_0710");
				l_0720 = getLong("mFDE20_0720");
				l_0730 = getLong("mFDE20_0730");
				l_0760 = getLong("mFDE20_0760");
				l_0780 = getLong("mFDE20_0780");
				l_0790 = getLong("mFDE20_0790");
				l_0800 = getLong("mFDE20_0800");
				l_0830 = getLong("mFDE20_0830");
				l_0840 = getLong("mFDE20_0840");
				l_0370 = setLong("mFDE20_0370", ((B("") ? 1 : 0) + (B("") ? 1 : 0)) * 2500L);
				l_0410 = getLong("mFDE20_0410");
				l_0440 = getLong("mFDE20_0440");
				l_0450 = getLong("mFDE20_0450");
				l_0460 = getLong("mFDE20_0460");
				l_0470 = getLong("mFDE20_0470");
				l_0480 = getLong("mFDE20_0480");
				l_0490 = getLong("mFDE20_0490");
				l_0520 = setLong("mFDE20_0520", getW2StateWithholdingS("DE"));
				l_0530 = getLong("mFDE20_0530");
				l_0540 = getLong("mFDE20_0540");
			}

			// Splits the federal mF1040_0750 between the columns: 0655 is whatever 0650 does not
			// take. For example, 50000 with 0650 = 20000 gives 0655 = 30000, so the pair always
			// sums to the federal amount.
			l_0655 = setLong("mFDE20_0655", getLong("mF1040_0750") - l_0650);
			l_0665 = getLong("mFDE20_0665");
			l_0675 = getLong("mFDE20_0675");
			l_0685 = setLong("mFDE20_0685", l_0665 + l_0675);
			l_0680 = setLong("mFDE20_0680", l_0660 + l_0670);
			l_0690 = setLong("mFDE20_0690", l_0650 + l_0680);
			l_0695 = setLong("mFDE20_0695", l_0655 + l_0685);
			l_0705 = getLong("mFDE20_0705");
			l_0715 = getLong("mFDE20_0715");
			l_0725 = getLong("mFDE20_0725");
			l_0735 = getLong("mFDE20_0735");
			l_0740 = setLong("mFDE20_0740", l_0700 + l_0710 + l_0720 + l_0730);
			l_0745 = setLong("mFDE20_0745", l_0705 + l_0715 + l_0725 + l_0735);
			l_0750 = nsetLong("mFDE20_0750", l_0690 - l_0740);
			l_0755 = nsetLong("mFDE20_0755", l_0695 - l_0745);
			l_0765 = getLong("mFDE20_0765");
			l_0770 = setLong("mFDE20_0770", l_0740 + l_0760);
			l_0775 = setLong("mFDE20_0775", l_0745 + l_0765);
			// Net income per column is the column total less the 0740 subtractions and 0760. It is
			// copied to 0350 and 0355 as the starting point for the taxable amount.
			l_9200 = nsetLong("mFDE20_9200", l_0690 - l_0770);
			l_9210 = nsetLong("mFDE20_9210", l_0695 - l_0775);
			l_0355 = setLong("mFDE20_0355", l_9210);
			l_0350 = setLong("mFDE20_0350", l_9200);
			l_0795 = getLong("mFDE20_0795");
			l_0805 = getLong("mFDE20_0805");
			l_0835 = getLong("mFDE20_0835");
			l_0845 = getLong("mFDE20_0845");
			// When Schedule A and a federal 1040 are both present, each column's deduction is
			// built from Schedule A's mFSCHA_0520, split the same way as income, and the F38CB box
			// is checked. Otherwise fixed amounts are used and F38CA is checked. Either branch
			// overwrites the 0360 value set earlier.
			if (B("rbFSCHA") && B("rbF1040")) {
				l_0785 = setLong("mFDE20_0785", getLong("mFSCHA_0520") - l_0780);
				l_0820 = setLong("mFDE20_0820", l_0780 + l_0790 + l_0800);
				l_0825 = setLong("mFDE20_0825", l_0785 + l_0795 + l_0805);
				l_0850 = nsetLong("mFDE20_0850", l_0820 - l_0830 - l_0840);
				l_0855 = nsetLong("mFDE20_0855", l_0825 - l_0835 - l_0845);
				l_0360 = setLong("mFDE20_0360", l_0850);
				l_0365 = setLong("mFDE20_0365", l_0855);
				setBoolean("rbFDE20_0305F38CA", false);
				setBoolean("rbFDE20_0305F38CB", true);
			}
			else {
				l_0785 = setLong("mFDE20_0785", 0);
				l_0825 = setLong("mFDE20_0825", 0);
				l_0850 = nsetLong("mFDE20_0850", 0);
				l_0855 = nsetLong("mFDE20_0855", 0);
				l_0360 = setLong("mFDE20_0360", B("") ? 3250 : 0);
				l_0365 = setLong("mFDE20_0365", B("") ? 6500 : 3250);
				setBoolean("rbFDE20_0305F38CA", true);
				setBoolean("rbFDE20_0305F38CB", false);
			}
			
			// 0375 is 2500 for each set flag among four, less column one's 0370. For example,
			// three flags and 0370 = 5000 give 7500 - 5000 = 2500.
			l_0375 = setLong("mFDE20_0375", ((B("") ? 1 : 0) + (B("") ? 1 : 0) + (B("") ? 1 : 0) + (B("") ? 1 : 0)) * 2500L - l_0370);
			l_0380 = setLong("mFDE20_0380", l_0360 + l_0370);
			l_0385 = setLong("mFDE20_0385", l_0365 + l_0375);
			l_0390 = nsetLong("mFDE20_0390", l_0350 - l_0380);
			l_0395 = nsetLong("mFDE20_0395", l_0355 - l_0385);
			// The letter depends on column one's taxable amount and uses the same 60000 cut-off at
			// which CalcTax stops rounding to a bracket midpoint.
			setString("sFDE20_0305F21", l_0390 >= 60000 ? "S" : "T");
			l_0400 = setLong("mFDE20_0400", CalcTax(l_0390));
			l_0405 = setLong("mFDE20_0405", CalcTax(l_0395));
			l_0415 = getLong("mFDE20_0415");
			l_0420 = setLong("mFDE20_0420", l_0400 + l_0410);
			l_0425 = setLong("mFDE20_0425", l_0405 + l_0415);
			// Splits the federal mF1040_0355 count between the columns, with F19L2 as column one's
			// share, and F15L2 adds the shares back to the federal count. At 110 each, a count of
			// 3 with F19L2 = 1 gives 0430 = 110 and 0435 = 220.
			setLong("mFDE20_0305F17L2", getLong("mF1040_0355") - getLong("mFDE20_0305F19L2"));
			setLong("mFDE20_0305F15L2", getLong("mFDE20_0305F17L2") + getLong("mFDE20_0305F19L2"));
			l_0430 = setLong("mFDE20_0430", getLong("mFDE20_0305F19L2") * 110L);
			l_0435 = setLong("mFDE20_0435", 110L * getLong("mFDE20_0305F17L2"));
			// The flag count is stored in mFDE20_9010 inside this expression, multiplied by 110,
			// and reduced by column one's 0440.
			l_0445 = setLong("mFDE20_0445", 110L * setLong("mFDE20_9010", (B("") ? 1 : 0) + (B("") ? 1 : 0)) - l_0440);
			setString("sFDE20_0305F45L2", B("PDESI") ? getString("sFDESI_0050L2") : "");
			setString("sFDE20_0305F47L2", B("PDESI") ? getString("sFDESI_0070L2") : "");
			l_0455 = setLong("mFDE20_0455", B("PDESI") ? getLong("mFDESI_0145") : 0);
			l_0465 = getLong("mFDE20_0465");
			l_0475 = getLong("mFDE20_0475");
			// Each of these credits is zero unless its source schedule's flag is set, and the
			// share already entered on the line ending in 0 is taken off.
			l_0485 = setLong("mFDE20_0485", (B("PSCH2") || B("P2441") ? getLong("mFSCH2_0339") : 0) - l_0480);
			l_0495 = setLong("mFDE20_0495", (B("PDESS") ? getLong("mFDESS_0130") : 0) - l_0490);
			l_0500 = setLong("mFDE20_0500", l_0430 + l_0440 + l_0450 + l_0460 + l_0470 + l_0480 + l_0490);
			l_0505 = setLong("mFDE20_0505", l_0435 + l_0445 + l_0455 + l_0465 + l_0475 + l_0485 + l_0495);
			l_0510 = nsetLong("mFDE20_0510", l_0420 - l_0500);
			l_0515 = nsetLong("mFDE20_0515", l_0425 - l_0505);
			l_0525 = setLong("mFDE20_0525", getW2StateWithholding("DE") - l_0520);
			l_0535 = getLong("mFDE20_0535");
			l_0545 = getLong("mFDE20_0545");
			l_0550 = setLong("mFDE20_0550", l_0520 + l_0530 + l_0540);
			l_0555 = setLong("mFDE20_0555", l_0525 + l_0535 + l_0545);
			// Tax less credits is compared with payments per column: 0560 and 0565 take tax minus
			// payments, and 0570 and 0575 take payments minus tax.
			l_0560 = nsetLong("mFDE20_0560", l_0510 - l_0550);
			l_0565 = nsetLong("mFDE20_0565", l_0515 - l_0555);
			l_0570 = nsetLong("mFDE20_0570", l_0550 - l_0510);
			l_0575 = nsetLong("mFDE20_0575", l_0555 - l_0515);
			l_0620 = setLong("mFDE20_0620", B("PDESI") ? getLong("mFDESC_0170") : 0);
			l_0625 = getLong("mFDE20_0625");
			l_0630 = getLong("mFDE20_0630");
			// 0635 nets both columns' balances and adds 0620 and 0630. The argument for 0640 is
			// the negation of 0635's argument, less 0625. For example, with 0560 = 300, 0565 =
			// 100, 0570 and 0575 at 0, 0620 = 0 and 0630 = 20, 0635 gets 420 and 0640 gets -420 -
			// 0625.
			l_0635 = nsetLong("mFDE20_0635", l_0560 + l_0565 - l_0570 - l_0575 + l_0620 + l_0630);
			l_0640 = nsetLong("mFDE20_0640", l_0570 + l_0575 - l_0560 - l_0565 - l_0620 - l_0625 - l_0630);
		}
		
		/// <summary>
		/// Computes a bracket tax on a whole-dollar income; income of 2000 or less, including
		/// negative income, gives 0. Between 2000 and 60000 the income moves to the midpoint of its
		/// 50-dollar band (inc / 50 * 50 + 25, so 30010 becomes 30025), and the bracket is chosen
		/// from that midpoint. So 4990 becomes 4975 and stays in the 2.2% band, while 5000 becomes
		/// 5025 and uses the 3.9% band. Adding 0.49 before the cast rounds up only fractions of
		/// 0.51 or more.
		/// </summary>
		public static long CalcTax(long inc)
		{
			long retval = 0;
			long inx = inc;
			
			if (inx > 2000L && inx < 60000L) {
				inx = inc / 50L * 50L + 25L;
			}
			
			// Worked case: 30000 becomes 30025, in the 25000 to 60000 band. Then 5025 * 0.0555 =
			// 278.8875, plus 1001 and 0.49 gives 1280.3775, which truncates to 1280.
			if (inc <= 2000L) {
				retval = 0L;
			}
			else if (inx <= 5000L) {
				retval = (long) ((inx - 2000L) * 0.022D + 0.49D);
			}
			else if (inx <= 10000L) {
				retval = (long) ((inx - 5000L) * 0.039D + 66.0D + 0.49D);
			}
			else if (inx <= 20000L) {
				retval = (long) ((inx - 10000L) * 0.048D + 261.0D + 0.49D);
			}
			else if (inx <= 25000L)
				retval = (long) ((inx - 20000L) * 0.052D + 741.0D + 0.49D);
			else if (inx <= 60000L)
				retval = (long) ((inx - 25000L) * 0.0555D + 1001.0D + 0.49D);
			else {
				// At 60000 and above no midpoint rounding is applied. 60000 itself stays in the
				// 5.55% band: 35000 * 0.0555 + 1001 + 0.49 = 2943.99, which truncates to 2943.
				// Larger incomes start from 2943.5.
				retval = (long) ((inx - 60000L) * 0.0595D + 2943.5D + 0.49D);
			}
			return retval;
		}
	}
}
