/*
 * Computes the Idaho Form 40 return from federal 1040 entries kept in the shared field store that
 * getLong, setLong, getString, setString and B reach. It runs top to bottom in one pass. It resets
 * stale fields, copies header and filing-status data, and lists the dependents. It then builds the
 * income and adjustment lines and calls the nonresident schedule, Form 44 and the fuels report,
 * reading their results back from the store, so each CallSub must come before the reads of the
 * fields it fills. setLong returns the stored value, so each line is saved and also kept in a
 * local for later lines.
 */
using System;
using com.ms.vjsharp.lang;
using com.ms.vjsharp.util;
using Dalraren.@base;
namespace Dalraren.fidy9
{
	public class IdahoForm40
		: TaxCalculation
	{
		public override void docalc()
		{
			int i;
			// One-time reset: while rbFID40_TY07 is unset, this blanks mFID40_0400 through
			// mFID40_0980 in steps of 10 (59 fields), then sets the flag so later runs keep the
			// user's entries.
			if (!B("rbFID40_TY07"))
			{
				for (i = 400; i < 990; i += 10)
				{
					setString("mFID40_0" + i, "");
				}
				setBoolean("rbFID40_TY07", true);
			}
			setBoolean("rbFID75", false);
			setBoolean("PID75", false);
			setBoolean("rbFID55", false);
			setBoolean("PID55", false);
			setBoolean("rbFID4C", false);
			setBoolean("PID4C", false);
			setBoolean("rbFID56", false);
			setBoolean("PID56", false);
			setString("sFID40_0300F1L10", "NORTHLEDGR");
			setString("sFID40_0300F42L10", getString("telFPREP_1420"));
			setBoolean("rbFID40_0305F20CB", true);
			setBoolean("rbFID40_0305F20CA", false);
			setBoolean("rbFID40_DATER", true);
			setString("sFID40_0300F11L31", getString("rFPREP_1340"));
			// Name lines are fixed-width: RPad to 32 and 3 characters before joining, so the forms
			// that copy sFID40_0060 and 0065 get the same layout.
			setString("sFID40_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
			setString("sFID40_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
			// Widths 16, 1, 16 and 1 plus one trailing space make 35 characters, the same width as
			// the two lines above.
			setString("sFID40_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + (" ")
				);
			setBoolean("rbFID40_0305F1C1", B("rbFPREP"));
			setLong("mFID40_FSIZE", 5);
			setLong("mFID40_FMULT", 100);
			addTitle("Idaho Individual Income Tax Return");
			setBoolean("rbFID40_0305F20CB", true);
			// Stays 1 when no filing-status box is set; the first checked box in the order FS1 to
			// FS5 wins, and the value is later passed to CalcTax.
			int filingstatus = 1;
			if (B("rbF1040_FS1"))
			{
				setBoolean("rbFID40_0150C1", true);
				filingstatus = 1;
			}
			else if (B("rbF1040_FS2"))
			{
				setBoolean("rbFID40_0150C2", true);
				filingstatus = 2;
			}
			else if (B("rbF1040_FS3"))
			{
				setBoolean("rbFID40_0150C3", true);
				filingstatus = 3;
			}
			else if (B("rbF1040_FS4"))
			{
				setBoolean("rbFID40_0150C4", true);
				filingstatus = 4;
			}
			else if (B("rbF1040_FS5"))
			{
				setBoolean("rbFID40_0150C5", true);
				filingstatus = 5;
			}
			// Each inner setLong stores its own line and returns its value, so mFID40_9000 gets
			// the sum: both boxes checked and the three summed fields adding to 2 give 1 + 1 + 2 =
			// 4.
			setLong("mFID40_9000", setLong("mFID40_0305F6L1", !B("rbF1040_0160") ? 0 : 1) + setLong("mFID40_0305F7L1", !B("rbF1040_0163") ? 0 : 1) + setLong("mFID40_0305F8L2", getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350"))
				);
			int dependentCount = 0;
			int dep;
			// Walks dependents by index until the first missing rF1040_0170_ entry, so a gap ends
			// the list.
			for (dep = 0; !isNull("rF1040_0170_" + dep); dep++)
			{
				dependentCount++;
				// Slots 1 to 4 go on the main form and dependents 5 to 15 go to sFID3N fields; a
				// 16th or later dependent is counted but not written anywhere.
				if (dependentCount == 1)
				{
					setString("sFID40_0310F1L10", getString("rF1040_0170_" + dep));
					setString("sFID40_0310F11L15", getString("sF1040_0171_" + dep));
					setString("ssnFMD05_0310F26L9", getString("ssnF1040_0175_" + dep));
				}
				else if (dependentCount == 2)
				{
					setString("sFID40_0310F35L10", getString("rF1040_0170_" + dep));
					setString("sFID40_0310F45L15", getString("sF1040_0171_" + dep));
					setString("ssnFMD05_0310F60L9", getString("ssnF1040_0175_" + dep));
				}
				else if (dependentCount == 3)
				{
					setString("sFID40_0315F1L10", getString("rF1040_0170_" + dep));
					setString("sFID40_0315F11L15", getString("sF1040_0171_" + dep));
					setString("ssnFMD05_0315F26L9", getString("ssnF1040_0175_" + dep));
				}
				else if (dependentCount == 4)
				{
					setString("sFID40_0315F35L10", getString("rF1040_0170_" + dep));
					setString("sFID40_0315F45L15", getString("sF1040_0171_" + dep));
					setString("ssnFMD05_0315F60L9", getString("ssnF1040_0175_" + dep));
				}
				else if (dependentCount > 4 && dependentCount < 16)
				{
					// Field codes step by 15 per dependent: dependent 5 gives 470, 475 and 480,
					// and dependent 15 gives 620, 625 and 630.
					setString("sFID3N_0" + (dependentCount * 15 + 395) + "L10", getString("rF1040_0170_" + dep));
					setString("sFID3N_0" + (dependentCount * 15 + 400) + "L15", getString("sF1040_0171_" + dep));
					setString("sFID3N_0" + (dependentCount * 15 + 405), getString("ssnF1040_0175_" + dep));
				}
			}
			// Blanks every slot after the last dependent, up to 16, so a dependent removed since
			// the previous run does not linger; with 16 or more dependents nothing is cleared.
			while (dependentCount < 16)
			{
				dependentCount++;
				if (dependentCount == 1)
				{
					setString("sFID40_0310F1L10", "");
					setString("sFID40_0310F11L15", "");
					setString("ssnFMD05_0310F26L9", "");
				}
				else if (dependentCount == 2)
				{
					setString("sFID40_0310F35L10", "");
					setString("sFID40_0310F45L15", "");
					setString("ssnFMD05_0310F60L9", "");
				}
				else if (dependentCount == 3)
				{
					setString("sFID40_0315F1L10", "");
					setString("sFID40_0315F11L15", "");
					setString("ssnFMD05_0315F26L9", "");
				}
				else if (dependentCount == 4)
				{
					setString("sFID40_0315F35L10", "");
					setString("sFID40_0315F45L15", "");
					setString("ssnFMD05_0315F60L9", "");
				}
				else if (dependentCount > 4 && dependentCount < 16)
				{
					setString("sFID3N_0" + (dependentCount * 15 + 395) + "L10", "");
					setString("sFID3N_0" + (dependentCount * 15 + 400) + "L15", "");
					setString("sFID3N_0" + (dependentCount * 15 + 405), "");
				}
			}
			long line8 = setLong("mFID40_0355", getLong("mF1040_0375"));
			long line9 = setLong("mFID40_0360", getLong("mF1040_0380"));
			long line10 = setLong("mFID40_0365", getLong("mF1040_0394"));
			long line11 = setLong("mFID40_0370", getLong("mF1040_0430"));
			long line12 = setLong("mFID40_0375", getLong("mF1040_0440"));
			long line13 = setLong("mFID40_0380", getLong("mF1040_0450"));
			long line14 = setLong("mFID40_0385", getLong("mF1040_0470"));
			long line15 = setLong("mFID40_0390", getLong("mF1040_0480"));
			long line16 = setLong("mFID40_0395", getLong("mF1040_0495"));
			long line17 = setLong("mFID40_0400", getLong("mF1040_0510"));
			long line18 = setLong("mFID40_0405", getLong("mF1040_0520"));
			long line19 = setLong("mFID40_0410", getLong("mF1040_0552"));
			long line20 = setLong("mFID40_0415", getLong("mF1040_0590"));
			long line21 = setLong("mFID40_9060", line8 + line9 + line10 + line11 + line12 + line13 + line14 + line15 + line16 + line17 + line18 + line19 + line20)
				;
			long line22 = setLong("mFID40_0420", getLong("mF1040_0700") + getLong("mF1040_0635"));
			long line23 = setLong("mFID40_0425", getLong("mF1040_0637"));
			long line24 = setLong("mFID40_0430", getLong("mF1040_0640") + getLong("mF1040_0670") + getLong("mF1040_0650"))
				;
			long line25 = setLong("mFID40_0435", getLong("mF1040_0680"));
			long line26 = setLong("mFID40_0440", getLong("mF1040_0702") + getLong("mF1040_0705") + getLong("mF1040_0697"))
				;
			long line27 = setLong("mFID40_9070", line22 + line23 + line24 + line25 + line26);
			// line28 is the income total less the adjustments total; line30 carries the same
			// amount into mFID40_9402.
			long line28 = setLong("mFID40_0445", line21 - line27);
			long line29 = setLong("mFID40_0450", getLong("mF1040_0750"));
			long line30 = setLong("mFID40_9402", line28);
			// The nonresident schedule fills mFID40_9040, 0455, 9390, 0460 and 0505; the else
			// branch zeroes those same fields so the reads below, and line49, see 0.
			if (B("rbFID39NR"))
			{
				CallSub(new IdahoNonresidentSchedule());
			}
			else
			{
				setBoolean("PID3N", false);
				setLong("mFID40_9040", 0);
				setLong("mFID40_0455", 0);
				setLong("mFID40_9390", 0);
				setLong("mFID40_0460", 0);
				setLong("mFID40_0505", 0);
			}
			long line31 = getLong("mFID40_9040");
			long line32 = getLong("mFID40_0455");
			long line33 = setLong("mFID40_9400", line29 + line31);
			long line34 = setLong("mFID40_9410", line30 + line32);
			long line35 = getLong("mFID40_9390");
			long line36 = getLong("mFID40_0460");
			// line37 subtracts one nonresident amount from line33, which is built from
			// mF1040_0750; line38 subtracts another from line34, which is built from line28. Their
			// ratio becomes line45 below.
			long line37 = setLong("mFID40_0465", line33 - line35);
			long line38 = setLong("mFID40_0470", line34 - line36);
			long line39 = setLong("mFID40_0475", !B("rbFSCHA") ? 0 : getLong("mFSCHA_0520"))
				;
			long line40 = !B("rbFSCHA") ? 0 : getLong("mFSCHA_0090");
			// Replaces line40 with a share of mFSCHA_0090. wp is line15 as a percent of
			// mFWL28_0030, and sgp applies that percent; each step adds 0.5 before doubleToLong.
			// For example, line15 of 30000 over 60000 gives 50.5 before conversion.
			if (B("rbFSCHA") && B("rbFSCHA_0510"))
			{
				long x = line15;
				long a = getLong("mFWL28_0030");
				long wp = Utilities.doubleToLong(0.5 + (double)x * 100.0 / (double)a)
					;
				long sg = getLong("mFSCHA_0090");
				long sgp = Utilities.doubleToLong(0.5 + (double)wp * (double)sg / 100.0)
					;
				line40 = sgp;
			}
			line40 = setLong("mFID40_0480", line40);
			// line41 is line39 less line40, and it competes with line42 in Math.Max below.
			long line41 = setLong("mFID40_9420", line39 - line40);
			long numexempt = (!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1);
			long addexempt = numexempt * (!B("") ? !B("") ? !B("") ? !B("")
				 ? !B("") ? 0 : 1050 : 1300 : 1050 : 1050 : 1300);
			long line42 = !B("") ? !B("") ? !B("") ? !B("") ? !B("") ? 0 : 10700 : 7850 : 5350 : 10700 : 5350
				;
			// In the first branch, line42 becomes Math.Min(Math.Max(EI + 250, 800), line42) plus
			// addexempt. With EI 300, line42 5350 and addexempt 0, that is max(550, 800) = 800,
			// then min(800, 5350) = 800. The second branch just adds addexempt.
			if (B(""))
			{
				long EI = getLong("mF1040_EI");
				long num = 250;
				long pr1 = EI + num;
				long num2 = 800;
				long mx = Math.Max(pr1, num2);
				long tripass = line42;
				long mn = Math.Min(mx, tripass);
				long devaddexempt = addexempt;
				long pr2 = mn + devaddexempt;
				line42 = pr2;
			}
			else
			{
				line42 = line42 + addexempt;
			}
			line42 = setLong("mFID40_0485", line42);
			// When rbF1040 is unset, line43 is 3400 times the count in mF1040_0355 (2 gives 6800);
			// when it is set, line43 is copied from mF1040_0810.
			long line43 = setLong("mFID40_0490", !B("rbF1040") ? 3400L
				 * getLong("mF1040_0355") : getLong("mF1040_0810"));
			// line44 adds line43 to the larger of line41 and line42.
			long line44 = setLong("mFID40_9430", line43 + Math.Max(line41, line42))
				;
			// line45 is line38 as a percent of line37, capped at 100. For example, 40000 over
			// 50000 gives 80.0, and line46 is then 80 percent of line44.
			double line45 = (double)line38 * 100.0 / (double)line37;
			if (line45 > 100.0)
			{
				line45 = 100.0;
			}
			line45 = setDouble("fFID40_9440", line45);
			long line46 = setLong("mFID40_9450", (double)line44 * line45 / 100.0)
				;
			long line47 = nsetLong("mFID40_0495", line38 - line46);
			// CalcTax takes the filing status chosen above and the taxable amount in line47.
			long line48 = setLong("mFID40_0500", IdahoIndividualReturn.CalcTax(filingstatus, line47))
				;
			long line49 = getLong("mFID40_0505");
			// Form 44 runs if any listed credit or recapture flag is set, and it writes
			// mFID40_0420 and either 0525 or 0435. Otherwise PID44 is cleared and the fields read
			// as line52 and line56 are zeroed.
			if (B("PID49") || B("PID67") || B("PID68") || B("PID69") || B("PID55") || B("PID4R") || B("PID8R") || B("PID6R"))
			{
				setBoolean("rbFID44", true);
				CallSub(new IdahoForm44());
			}
			else
			{
				setBoolean("rbFID44", false);
				setBoolean("PID44", false);
				setLong("mFID40_0520", 0);
				setLong("mFID40_0535", 0);
			}
			long line50 = getLong("mFID40_0510");
			long line51 = getLong("mFID40_0515");
			long line52 = getLong("mFID40_0520");
			long line53 = getLong("mFID40_0525");
			long line54 = nsetLong("mFID40_9460", line48 - line49 - line50 - line51 - line52 - line53)
				;
			// Without the fuels report, its fields are zeroed so that later reads see 0.
			if (B("rbFID75"))
			{
				CallSub(new IdahoFuelsUseReport());
			}
			else
			{
				setBoolean("PID75", false);
				setLong("mFID40_0525", 0);
				setLong("mFID40_0585", 0);
				setLong("mFID40_0590", 0);
				setLong("mFID40_9470", 0);
			}
			long line55 = getLong("mFID40_0530");
			long line56 = getLong("mFID40_0535");
			long line57 = getLong("mFID40_0540");
			long line58 = getLong("mFID40_0545");
			long line59a = setLong("mFID40_0550", (!B("")) ? 10 : 0);
			long line59b = setLong("mFID40_0555", line54 + line55 + line56 + line57 + line58 + line59a)
				;
			long line60 = getLong("mFID40_0560");
			long line61 = getLong("mFID40_0565");
			long line62 = getLong("mFID40_0570");
			long line63 = getLong("mFID40_0575");
			long line64 = getLong("mFID40_0580");
			// Second one-time reset, guarded by rbFID40_2009: zeroes the payment and refund fields
			// once, then sets the flag.
			if (!B("rbFID40_2009"))
			{
				setLong("mFID40_0580", 0);
				setLong("mFID40_0585", 0);
				setLong("mFID40_0595", 0);
				setLong("mFID40_9465", 0);
				setLong("mFID40_0600", 0);
				setLong("mFID40_0605", 0);
				setLong("mFID40_0615", 0);
				setLong("mFID40_0625", 0);
				setLong("mFID40_0630", 0);
				setLong("mFID40_0650", 0);
				setLong("mFID40_0625", 0);
				setLong("mFID40_0630", 0);
				setBoolean("rbFID40_2009", true);
			}
			long line65 = setLong("mFID40_9466", line59b + line60 + line61 + line62 + line63 + line64)
				;
			// The rate is 30 when line47 is 1000 or more and 50 below that (999 gives 50). It
			// multiplies the mFID40_9000 count less two tested amounts, and 20 times two further
			// tests is added.
			long line67 = setLong("mFID40_0585", (line47 >= 1000 ? 30 : 50) * (getLong("mFID40_9000") - (!B("") ? 0 : 1) - (!B("") ? 0 : 1)) + 20 * ((!B("") || B("") ? 0 : 1) + (!B("") || B("") ? 0 : 1)
				));
			long line69 = getLong("mFID40_0595");
			long line70 = getLong("mFID40_9465");
			// Withholding is taken from W-2 entries for state code ID.
			long line71 = setLong("mFID40_0610", (getW2StateWithholding("ID")))
				;
			long line72 = getLong("mFID40_0615");
			long line73 = setLong("mFID40_9467", line67 + line69 + line70 + line71 + line72);
			long line74;
			long line78;
			long line79;
			long line80;
			long line81;
			// Compares tax (line65) with payments (line73). If tax is higher, the amount due is
			// the difference plus mFID40_0625 and 0630, and the refund lines are 0. Otherwise
			// line80 = line73 - line65 (line78 is 0 in that branch), and line81 subtracts
			// mFID40_0650. Tax 1200 with payments 1000 gives line74 200; tax 1000 with payments
			// 1200 and 0650 of 50 gives line80 200 and line81 150.
			if (line65 > line73)
			{
				line74 = setLong("mFID40_0620", line65 - line73);
				line78 = setLong("mFID40_9480", getLong("mFID40_0625") + getLong("mFID40_0630"));
				line79 = setLong("mFID40_0635", line74 + line78);
				line80 = setLong("mFID40_0640", 0);
				line81 = setLong("mFID40_0645", 0);
			}
			else
			{
				line74 = setLong("mFID40_0620", 0);
				line78 = setLong("mFID40_9480", 0);
				line79 = setLong("mFID40_0635", 0);
				line80 = setLong("mFID40_0640", (line73 - line65) - line78
					);
				long num3 = getLong("mFID40_0650");
				line81 = setLong("mFID40_0645", (line80) - num3);
			}
			long line91 = getLong("mFID40_9520");
			long line92 = getLong("mFID40_9530");
			if (B(""))
			{
				long line90 = setLong("mFID40_9510", (line79 + line80));
				long line93 = setLong("mFID40_9540", (line90 + line91) - line92);
			}
			else
			{
				long line90 = setLong("mFID40_9510", 0);
				long line93 = setLong("mFID40_9540", 0);
			}
			// Clears mFID40_0655 through 0785 on every run, so no value there carries over.
			setLong("mFID40_0655", 0);
			setLong("mFID40_0660", 0);
			setLong("mFID40_0665", 0);
			setLong("mFID40_0670", 0);
			setLong("mFID40_0675", 0);
			setLong("mFID40_0680", 0);
			setLong("mFID40_0685", 0);
			setLong("mFID40_0690", 0);
			setLong("mFID40_0695", 0);
			setLong("mFID40_0700", 0);
			setLong("mFID40_0705", 0);
			setLong("mFID40_0710", 0);
			setLong("mFID40_0715", 0);
			setLong("mFID40_0720", 0);
			setLong("mFID40_0725", 0);
			setLong("mFID40_0730", 0);
			setLong("mFID40_0735", 0);
			setLong("mFID40_0740", 0);
			setLong("mFID40_0745", 0);
			setLong("mFID40_0750", 0);
			setLong("mFID40_0755", 0);
			setLong("mFID40_0760", 0);
			setLong("mFID40_0765", 0);
			setLong("mFID40_0770", 0);
			setLong("mFID40_0775", 0);
			setLong("mFID40_0780", 0);
			setLong("mFID40_0785", 0);
		}
	}
}
