/*
 * Computes the Oregon Form 40S. It fills the header and preparer fields and copies filing status,
 * dependents and dates from the federal return. It then works from federal income to Oregon
 * taxable income at 0360, the tax via CalcTax, credits, withholding and the working family credit.
 * It ends in either a refund split across 0410, 0490 and 0495 or an amount owed at 0415. CalcTax
 * is static and depends only on its arguments.
 */
using System;
using Dalraren.@base;

namespace Dalraren.fory9
{
	public class OregonForm40S : TaxCalculation
	{
	    public override void docalc()
		{
			bool invertAnswer = true;
			// On the first run, while rbFOR40_2009 is off, every key from mFOR40_0350 to
			// mFOR40_0995 in steps of 5 is blanked. Setting the flag afterwards keeps later runs
			// from wiping entered values.
			if (!B("rbFOR40_2009"))
			{
				for (int i = 350; i < 999; i += 5)
				{
					setString("mFOR40_0" + i, "");
				}
				setBoolean("rbFOR40_2009", true);
			}
			if (DalraRenApplet.ini.isTest())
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
			setBoolean("rbFOR40_BREAKFORMS", false);
			setBoolean("rbFOR40_PACKEDFORMS", true);
			setString("sFOR40_0300F1L10", "TAXSOFTWAR");
			setString("sFOR40_0300F11L31", getString("rFPREP_1340"));
			setString("telFOR40_0300F42L10", getString("telFPREP_1420"));
			setString("sFOR40_0300F52L13", getString("chFPREP_1338"));
			setBoolean("rbFOR40_0310F46", getDate("dF1040_0020") != null);
			setBoolean("rbFOR40_0310F47", getDate("dF1040_0040") != null);
			// Return type code: 2 for 1040EZ, 1 for 1040A and 0 otherwise.
			setString("sFOR40_0310F48L1", (!B("rbF1040EZ")) ? ((!B("rbF1040A")) ? "0" : "1") : "2");
			setString("sFOR40_0310F49L1", "1");
			addTitle("Oregon Form 40S State Taxes");
			setBoolean("rbFOR40S", true);
			setBoolean("POR40S", true);
			if (!B("") && !B("") && !B("") && !B("") && !B(""))
			{
				if (B("rbF1040_FS1"))
				{
					setBoolean("rbFOR40_0305F26C1", true);
				}
				else
				{
					if (B("rbF1040_FS2"))
					{
						setBoolean("rbFOR40_0305F26C2", true);
					}
					else
					{
						if (B("rbF1040_FS3"))
						{
							setBoolean("rbFOR40_0305F26C3", true);
						}
						else
						{
							if (B("rbF1040_FS4"))
							{
								setBoolean("rbFOR40_0305F26C4", true);
							}
							else
							{
								if (B("rbF1040_FS5"))
								{
									setBoolean("rbFOR40_0305F26C5", true);
								}
							}
						}
					}
				}
			}
			// For 1040EZ the answer comes from 0770, inverted by the XOR with true; other returns
			// copy 0160 as it is.
			setBoolean("rbFOR40_0305F71", (!B("rbF1040EZ")) ? B("rbF1040_0160") : (B("rbF1040_0770") ^ invertAnswer));
			setBoolean("rbFOR40_0305F76", (!B("rbF1040EZ")) ? B("rbF1040_0163") : (B("rbF1040_0775") ^ invertAnswer));
			setLong("mFOR40_0305F75L1", (!B("") ? 0 : 1) + (!B("") ? 0 : 1));
			setLong("mFOR40_0305F80L1", (!B("") ? 0 : 1) + (!B("") ? 0 : 1));
			setLong("mFOR40_0310F18L2", getLong("mF1040_0240") + getLong("mF1040_0247") + getLong("mF1040_0350"));
			// Only the first three rF1040_0170_ entries are copied, each into a fixed slot, though
			// the loop still runs until the first null index.
			for (int i = 0; !isNull("rF1040_0170_" + i); i++)
			{
				if (i == 0)
				{
					setString("sFOR40_0310F50L10", getString("rF1040_0170_" + i));
				}
				else
				{
					if (i == 1)
					{
						setString("sFOR40_0310F60L10", getString("rF1040_0170_" + i));
					}
					else
					{
						if (i == 2)
						{
							setString("sFOR40_0310F70L10", getString("rF1040_0170_" + i));
						}
					}
				}
			}
			if (!isEmpty("dF8879_0010"))
			{
				setString("dFOR40_0305F9L8", getString("dF8879_0010"));
			}
			if (!isEmpty("dF8879_0040"))
			{
				setString("dFOR40_0305F17L8", getString("dF8879_0040"));
			}
			// Sums the four exemption lines; this count is used again for the 0365 credit.
			long exemptions = setLong("mFOR40_0310F42L2", getLongTotal("mFOR40_", "0305F75,0305F80,0310F18L2,0310F40L2"));
			int additionalCount = ((!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1));
			long line0500 = setLong("mFOR40_0500", getLong("mF1040_0375"));
			long line0505 = setLong("mFOR40_0505", getLong("mF1040_0552"));
			long line0510 = setLong("mFOR40_0510", getLong("mF1040_0380") + getLong("mF1040_0394"));
			long line0515 = setLong("mFOR40_0515", line0500 + line0505 + line0510);
			long line0350 = setLong("mFOR40_0350", (!B("rbF1040EZ")) ? ((!B("rbF1040A")) ? getLong("mF1040_1030") : getLong("mF1040_1030")) : getLong("mF1040_1256"));
			long line0355 = setLong("mFOR40_0355", additionalCount * ((!B("rbF1040_0786")) ? ((!B("")) ? ((!B("")) ? ((!B("")) ? ((!B("")) ? ((!B("")) ? 0 : 1000) : 1200) : 1000) : 1000) : 1200) : 0) + ((!B("")) ? ((!B("")) ? ((!B("") || B("rbF1040_0786")) ? ((!B("")) ? ((!B("")) ? 0 : 3895) : 3135) : 1945) : 3895) : 1825));
			long line0520 = setLong("mFOR40_0520", line0350 + line0355);
			long line0360 = nsetLong("mFOR40_0360", line0515 - line0520);
			bool singleRates = B("") || B("");
			// Tax on 0360, with the rounding and brackets applied by CalcTax.
			long line0320F60L12 = nsetLong("mFOR40_0320F60L12", CalcTax(singleRates, line0360));
			// 176 per exemption; for example, 3 exemptions give 528.
			long line0365 = setLong("mFOR40_0365", exemptions * 176L);
			long federalLine0820 = getLong("mF1040_0820");
			long line0525;
			long line0375;
			if (B("PSCH2") || B("P2441"))
			{
				// The rate falls as federal 0820 rises: 30% below 5000, 15% below 10000, then 8%,
				// 6%, 5% and 4% up to 45000, and 0 after that. For example, 0820 = 12000 and 0339
				// = 1000 give 80.
				line0525 = setLong("mFOR40_0525", getLong("mFSCH2_0339") * ((federalLine0820 < 5000L) ? 0.3 : ((federalLine0820 < 10000L) ? 0.15 : ((federalLine0820 < 15000L) ? 0.08 : ((federalLine0820 < 25000L) ? 0.06 : ((federalLine0820 < 35000L) ? 0.05 : ((federalLine0820 < 45000L) ? 0.04 : 0.0)))))));
			}
			else
			{
				line0525 = setLong("mFOR40_0525", 0L);
			}
			line0375 = setLong("mFOR40_0375", getLong("mFOR40_0370") + getLong("mFOR40_0320F48L12"));
			long line0530 = setLong("mFOR40_0530", line0365 + line0525 + line0375);
			// Subtracts the credits in 0530 from the tax; the difference is compared with payments
			// below.
			long line0535 = nsetLong("mFOR40_0535", line0320F60L12 - line0530);
			long line0380 = setLong("mFOR40_0380", getStateWithholding("OR"));
			long line0385 = setLong("mFOR40_0385", getLong("mF1040_1180") * 0.05);
			// Runs the working family credit schedule only when it is chosen; otherwise PORWC is
			// cleared, so 0315F46 is set to false.
			if (B("rbFORWFC"))
			{
				CallSub(new OregonWfcSchedule());
			}
			else
			{
				setBoolean("PORWC", false);
			}
			setBoolean("rbFOR40_0315F46", B("PORWC"));
			setLong("mFOR40_0395", getLong("mFORWC_0285"));
			long line0390 = setLong("mFOR40_0390", getLong("mFORWC_0295"));
			long line0400 = getLong("mFOR40_0400");
			long line0405 = setLong("mFOR40_0405", line0380 + line0385 + line0390 + line0400);
			// Payments above the tax give a refund. With 0535 = 900 and 0405 = 1200, 0410 = 300,
			// 0490 takes up to 300 of the 0420–0485 amounts and 0495 keeps the rest. Otherwise
			// 0415 holds the amount owed.
			if (line0405 > line0535)
			{
				long line0410 = nsetLong("mFOR40_0410", line0405 - line0535);
				long line0415 = setLong("mFOR40_0415", 0L);
				long line0490 = setLong("mFOR40_0490", java.lang.Math.min(line0410, getLongTotal("mFOR40_", "0420,0425,0430,0435,0440,0445,0450,0455,0460,0465,0470,0475,0480,0485")));
				long line0495 = setLong("mFOR40_0495", line0410 - line0490);
			}
			else
			{
				long line0410 = setLong("mFOR40_0410", 0L);
				long line0415 = nsetLong("mFOR40_0415", line0535 - line0405);
				long line0490 = setLong("mFOR40_0490", 0L);
				long line0495 = setLong("mFOR40_0495", 0L);
			}
		}
		/// <summary>
		/// Oregon tax on one income under either the single or the joint schedule; the joint
		/// breakpoints are twice the single ones (5700/14300 against 2850/7150).
		/// </summary>
		public static long CalcTax(bool singleRates, long inc)
		{
			long tax = 0L;
			// Negative income counts as 0 and income under 50 as 25. Below 50000 the income is cut
			// to its hundred plus 50 (12399 becomes 12350); from 50000 up it is used exactly.
			if (inc < 0L)
			{
				inc = 0L;
			}
			else
			{
				if (inc < 50L)
				{
					inc = 25L;
				}
				else
				{
					if (inc < 50000L)
					{
						inc = inc / 100L * 100L + 50L;
					}
				}
			}
			if (singleRates)
			{
				// Single: 1000 becomes 1050 and is taxed 0.05 × 1050 + 0.5 = 53; 4000 becomes 4050
				// and is taxed 143 + 0.07 × 1200 = 227.
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((inc > 0L) ? ((inc > 2850L) ? ((inc > 7150L) ? 444.5 + 0.09 * (inc - 7150L) : 143.0 + 0.07 * (inc - 2850L)) : 0.05 * inc + 0.5) : 0.0);
			}
			else
			{
				// Joint: the same formulas with doubled breakpoints; for example, 5000 becomes
				// 5050 and is taxed 0.05 × 5050 + 0.5 = 253.
				tax = com.ms.vjsharp.util.Utilities.doubleToLong((inc > 0L) ? ((inc > 5700L) ? ((inc > 14300L) ? 887.5 + 0.09 * (inc - 14300L) : 285.5 + 0.07 * (inc - 5700L)) : 0.05 * inc + 0.5) : 0.0);
			}
			return tax;
		}
	}
}
