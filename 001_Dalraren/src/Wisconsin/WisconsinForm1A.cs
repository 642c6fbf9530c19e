using System;
using System.Windows.Forms;
using Dalraren.@base;
using com.ms.vjsharp.util;

namespace Dalraren.Wisconsin
{
	public class WisconsinForm1A : TaxCalculation
	{

		/// <remarks>
		/// Wisconsin Amended Return
		/// </remarks>
		public override void docalc()
		{

			// form title
			addTitle("Wisconsin Form WI-1A");

			// Code 1 form type
			// date return was signed
			setString("sFWI01_0305F31L6", WisconsinForm1.DATE6R(getDate("dFWI01_9001")));
			// Form type code 0 here, where WisconsinForm1 writes 1 to the same field.
			setString("sFWI01_0300F1", "0");

			// ELF form form name and id
			setBoolean("rbFWI1A", true);
			setBoolean("PWI1A", true);


			// if kiosk
			if (DalraRenApplet.ini.isTest())
			{
				setString("sFWI01_0050A", "%EFIN%TEST_ID_PLACEHOLDER");
			}
			else
			{
				// if tax pro
				if (B("rbFPREP"))
				{
					setString("sFWI01_0050A", "%EFIN%PRO_ID_PLACEHOLDER");
				}
				else
				{
					setString("sFWI01_0050A", "%EFIN%FILER_ID_PLACEHOLDER");
				}
			}

			// calc tax on tax table
			// for filing status
			long m_fs = 1L;
			setBoolean("rbFWI01_0300F29C1", B("rbF1040_FS1"));
			setBoolean("rbFWI01_0300F29C2", B("rbF1040_FS2"));
			setBoolean("rbFWI01_0300F29C4", B("rbF1040_FS4"));
			// married joint
			if (B("rbF1040_FS2"))
			{
				m_fs = 2L;
			}
			// head of household
			if (B("rbF1040_FS4"))
			{
				// Tested after FS2, so head of household wins if both boxes are set; m_fs only
				// ever takes 1, 2 or 4 in this method.
				m_fs = 4L;
			}

			// copy lines
			long m_0160 = setLong("mFWI01_0160", getLong("mF1040_0375"));
			long m_0165 = setLong("mFWI01_0165", getLong("mF1040_0380"));
			long m_0175 = setLong("mFWI01_0175", getLong("mF1040_0394"));
			long m_0195 = setLong("mFWI01_0745", getLong("mF1040_0450") + getLong("mF1040_0470"));

			long m_0280 = 0L;
			// begin copy m_0280
			if (getLong("mF1040_0552") > 0L)
			{
				long f1040_0552 = getLong("mF1040_0552");
				long f1040_0750 = getLong("mF1040_0750");
				// Nonresident: earned income exemption
				long f1040_210b = !B("") ? !B("") || !B("rbF1040_FS3L") ? 12000 : 0 : 18000;
				long f1040_0557 = getLong("mF1040_0557");
				long f1040_0420 = getLong("mF1040_0420");
				long f1040_210 = f1040_210b + f1040_0557 +
					f1040_0420;
				long f1040_211 = f1040_0750 - f1040_210;
				if (f1040_211 < 0L)
				{
					f1040_211 = 0L;
				}
				// 50% IRP exclusion limit
				long f1040_212 = f1040_211 / 2L;
				// Minimum of line 27 or 36
				long f1040_213 = Math.Min(f1040_0552, f1040_212);
				// Keeps the smaller of mF1040_0552 and half the excess; e.g. excess 10000 halves
				// to 5000, so a 0552 of 3000 stays 3000.
				m_0280 = f1040_213;
			}
			// Stays 0 when mF1040_0552 is not positive.
			m_0280 = setLong("mFWI01_0355", m_0280);
			long m_0290 = 0L;
			// begin copy m_0290
			long f1040_0557a = getLong("mF1040_0557");
			// W-4P withholding for PERA or ERF pensions
			long wl20_0020 = getLong("mFWL20_0020");
			// Enter your W-4P withholding for other pensions or annuities
			long wl20_0090 = getLong("mFWL20_0090");
			long f1040_218 = wl20_0090 / 2L;
			long f1040_219 = Math.Min(wl20_0020, f1040_218);
			// mF1040_0557 less the smaller of mFWL20_0020 and half of mFWL20_0090; e.g. 5000, 800
			// and 1000 give 5000 − 500 = 4500.
			long f1040_220 = f1040_0557a - f1040_219;
			long f1040_0480 = getLong("mF1040_0480");
			long f1040_0495 = getLong("mF1040_0495");
			long f1040_0557b = getLong("mF1040_0557");
			long f1040_221 = f1040_0480 + f1040_0495 + f1040_0557b;
			long f1040_222 = f1040_220;
			// 0557 cancels out, so this equals 0480 + 0495 + the withholding limit from above.
			m_0290 = f1040_221 - f1040_222;
			m_0290 = setLong("mFWI01_0360", m_0290);
			long m_0300 = setLong("mFWI01_0370", m_0160 + m_0165 + m_0175 + m_0195 + m_0280 + m_0290);

			long m_0330 = setLong("mFWI01_0695", getLong("mF1040_0700"));
			long m_0340 = setLong("mFWI01_0700", getLong("mF1040_0702"));
			long m_0400 = getLong("mFWI01_0365");
			long m_0310 = setLong("mFWI01_0375", m_0330 + m_0340 + m_0400);
			// m_0320 is the base for the standard deduction and for the WM credit test below.
			long m_0320 = setLong("mFWI01_0380", m_0300 - m_0310);

			// When you figured your federal standard deduction
			long m_0335;
			if (B(""))
			{
				long f1040_0375 = getLong("mF1040_0375");
				long sdAddition = 250L;
				long sdMinimum = f1040_0375 + sdAddition;
				if (sdMinimum < 800L)
				{
					sdMinimum = 800L;
				}
				// Capped at the larger of 800 and mF1040_0375 + 250, and computed on m_0160
				// instead of m_0320.
				long sdAmount = WisconsinForm1.CalcTaxSD(m_fs, m_0160);
				long sdLimit = Math.Min(sdMinimum, sdAmount);
				m_0335 = setLong("mFWI01_0710", sdLimit);
			}
			else
			{
				// E.g. status 2 and 30000: CalcTaxSD uses the 30250 midpoint and gives 16140 −
				// 12120 × .19778, about 13743.
				m_0335 = setLong("mFWI01_0710", WisconsinForm1.CalcTaxSD(m_fs, m_0320));
			}
			long m_0340a = nsetLong("mFWI01_0715", m_0320 - m_0335);

			long wl1_0390 = 700L;
			long wl1_0250;
			long wl1_0260;
			long wl1_0860;
			// Copies rbF1040_0772 into code 30; a checked box adds 250.
			if (setBoolean("rbFWI01_0300F30", B("rbF1040_0772")) ? true : false)
			{
				wl1_0250 = 250L;
			}
			else
			{
				wl1_0250 = 0L;
			}
			if (B("rbF1040_FS2"))
			{
				// if MFJ each person gets the deduction
				wl1_0260 = 700L;
			}
			else
			{
				wl1_0260 = 0L;
			}
			long wl1_0270;
			// Code 34 is set only when FS3 and rbF1040_0776 are both checked, adding another 250.
			if (setBoolean("rbFWI01_0300F34", B("rbF1040_FS3") ? B("rbF1040_0776") : false) ? true : false)
			{
				wl1_0270 = 250L;
			}
			else
			{
				wl1_0270 = 0L;
			}
			// Three federal counts at 700 each; e.g. 2 + 0 + 1 gives 2100.
			wl1_0860 =
				setLong("mFWI01_0300F32L2", getLong("mF1040_0240") +
															getLong("mF1040_0247") + getLong("mF1040_0350")) *
															700L;
			// exemptions
			setLong("mFWI01_0390", wl1_0390 + wl1_0260 + wl1_0860);
			setLong("mFWI01_0395", wl1_0250 + wl1_0270);
			long wl1_0720 = setLong("mFWI01_0720", wl1_0390 + wl1_0250 + // Standard deduction from code 30
												   wl1_0260 +
												   wl1_0270 + // senior citizen Standard deduction
												   wl1_0860);
			// Feeds CalcTax; e.g. status 1 and 20000 use the 20050 midpoint: 650 × .065 + 1042.75
			// gives 1085.
			long m_0370 = nsetLong("mFWI01_0725", m_0340a - wl1_0720);

			// Code 33
			long m_0360 = setLong("mFWI01_0385", WisconsinForm1.CalcTax(m_fs, m_0370));

			// Enter the amount from line 18
			long m_0400e = getLong("mFWI01_0730");

			// school levy tax credit, box A
			long m_0470a = getLong("mFWI01_0405");
			if (m_0470a != 0L)
			{
				if (m_0470a > 12500L)
				{
					m_0470a = 300L;
				}
				else
				{
					// Rounds down to the hundred, adds 50 and takes 2.4%: 4321 becomes 4350 × .024
					// = 104.4, rounded to 104. Over 12500 gives a flat 300.
					m_0470a = (long)Utilities.doubleToLong(
							(m_0470a / 100L * 100L + 50L) * .024 + .5);
				}
			}
			// school levy tax credit, box B
			long m_0530b = getLong("mFWI01_0410");
			if (m_0530b != 0L)
			{
				if (m_0530b > 10000L)
				{
					m_0530b = 300L;
				}
				else
				{
					// Same midpoint rule at 3.0%, with a flat 300 above 10000.
					m_0530b = (long)Utilities.doubleToLong(
							(m_0530b / 100L * 100L + 50L) * .030 + .5);
				}
			}
			long m_0570b = setLong("mFWI01_0415", m_0470a + m_0530b);
			long m_0490a = getLong("mFWI01_0420");
			if (m_0490a != 0L)
			{
				if (m_0490a > 2500L)
				{
					m_0490a = 300L;
				}
				else
				{
					m_0490a = (long)Utilities.doubleToLong(
							(m_0490a / 25L * 25L + 12.5) * .12 + .5);
				}
				m_0490a = setLong("mFWI01_0425", m_0490a);
			}
			// Amount from Form WM (or qualifying lesser)
			long m_0570a = 0L;
			if (m_fs == 1L || m_fs == 3L || m_fs == 4L)
			{
				if (m_0320 < 9000L)
				{
					m_0570a = m_0400e;
				}
				else if (m_0160 < 10000L)
				{
					// Between limits the amount scales; e.g. 0730 = 100, m_0320 = 9500 and no
					// other credits give 100 × 400 / 1000 = 40. It stays 0 when m_0160 reaches
					// 10000.
					m_0570a = (long)Utilities.doubleToLong(
							m_0400e * (10000f - m_0320 - m_0400e - m_0570b - m_0490a) / 1000d + .5);
				}
			}
			else if (m_fs == 2L)
			{
				// Joint filers use 18000 and 19000 in place of 9000 and 10000.
				if (m_0320 < 18000L)
				{
					m_0570a = m_0400e;
				}
				else if (m_0160 < 19000L)
				{
					m_0570a = (long)Utilities.doubleToLong(
							m_0400e * (19000f - m_0320 - m_0400e - m_0570b - m_0490a) / 1000d + .5);
				}
			}
			m_0570a = setLong("mFWI01_0670", m_0570a);

			// homestead credit
			long f1040_TEI = setLong("mFWI01_0570", getLong("mF1040_TEI"));
			long f1040_SEI = setLong("mFWI01_0575", getLong("mF1040_SEI"));
			long F1040_0585 = setLong("mFWI01_0585", getLong("mFWL25_0090"));
			long F1040_0590 = setLong("mFWI01_0590", getLong("mFWL25_0092"));
			// Each difference is the federal total less the matching FWL25 amount.
			long F1040_0595 = setLong("mFWI01_0595", f1040_TEI - F1040_0585);
			long F1040_0600 = setLong("mFWI01_0600", f1040_SEI - F1040_0590);
			//Enter the smaller of line 58 or line 59.
			long temp2 = setLong("mFWI01_0580", Math.Min(16000L, Math.Min(F1040_0595, F1040_0600)));
			// 3% of the smaller difference, capped at 16000; e.g. 10000 gives 300.
			long F1040_0605 = setLong("mFWI01_0605", temp2 * .03); // Multiply line 60 by .03.
			long m_0450 = setLong("mFWI01_0450", F1040_0605);

			// Total credits, taken off the tax on the next line.
			long m_0580b = setLong("mFWI01_0430", m_0400e + m_0570b + m_0490a + m_0570a + m_0450);
			long m_0585b = nsetLong("mFWI01_0435", m_0360 - m_0580b);
			long m_0590b = setLong("mFWI01_0610", m_0585b);
			long m_0530a = getLong("mFWI01_0470");
			long m_0610b = setLong("mFWI01_0880",
									getLongTotal("mFWI01_", "0475,0460,0815,0835,0865,0870,0875"));
			long m_0630b = setLong("mFWI01_0490", m_0590b + m_0530a + m_0610b);

			// State tax withheld
			long m_0660c = setLong("mFWI01_0495",
					getStateWithholding("WI"));
			long m_0670c = getLong("mFWI01_0500");

			// State earned income tax credit
			long eicChildren = setLong("mFWI01_0300F35L2", getLong("mFWL66A_0025"));
			// The percentage is 4 for one child, 14 for two, 43 for three or more and 0 otherwise;
			// e.g. 1000 with two children gives 140.
			long m_0690c = setLong("mFWI01_0510",
					setLong("mFWI01_0505",
					 getLong("mF1040_1180")) *
					 setLong("mFWI01_0300F37L2",
						eicChildren != 1L ? eicChildren != 2L ? eicChildren <= 2L ? 0d : 43d : 14d : 4d) / 100d);

			// TAX PAYMENTS
			if (B("rbFWISCHH"))
			{
				// Must run before PWISCHH is read just below.
				CallSub(new WisconsinScheduleH());
			}
			else
			{
				setBoolean("PWISCHH", false);
			}
			long m_0680c = setLong("mFWI01_0515", B("PWISCHH")
					? getLong("mFWIH2_0320") : 0L);

			long m_0710c = getLong("mFWI01_0840");
			long m_0640c = setLong("mFWI01_0540", m_0660c + m_0670c + m_0690c + m_0680c + m_0710c);
			long m_0650c = nsetLong("mFWI01_0545", m_0640c - m_0630b);
			long m_0670d = getLong("mFWI01_0555");
			long m_0660d = nsetLong("mFWI01_0690", m_0650c - m_0670d);
			long m_0680d = getLong("mFWI01_0560");
			long m_0690d = nsetLong("mFWI01_0550", m_0630b - m_0640c + m_0680d);
		}
	}
}
