using System;
using System.Windows.Forms;
using Dalraren.@base;
using com.ms.vjsharp.util;


namespace Dalraren.Wisconsin
{
	/// <remarks>
	/// state calculations for Wisconsin Form WI-1
	/// </remarks>
	public partial class WisconsinForm1 : TaxCalculation
	{

		public override void docalc()
		{

			// form title
			addTitle("Wisconsin Form WI-1");

			// form name and id
			setBoolean("rbFWI1", true);
			setBoolean("PWI1", true);

			// try to catch the old 2009 start
			if (!B("rbFWI01_2009"))
			{
				// clear ovveride codes
				setString("mFWI01_0680", "");
				setString("mFWI01_0810", "");
				setString("mFWI01_0855", "");
				setString("mFWI01_0860", "");
				setString("mFWI01_0820", "");
				setString("mFWI01_0825", "");
				setString("mFWI01_0610", "");
				setString("mFWI01_0830", "");
				// reset start page
				setBoolean("rbFWI01_2009", true);
			}

			// Code 1 form type
			// kiosk
			setString("sFWI01_0300F1", "1");
			// date return was signed
			setString("sFWI01_0305F31L6", DATE6R(getDate("dFWI01_9001")));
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
			// copy filing status checkboxes
			setBoolean("rbFWI01_0300F29C1", B("rbF1040_FS1"));
			setBoolean("rbFWI01_0300F29C2", B("rbF1040_FS2"));
			setBoolean("rbFWI01_0300F29C3", B("rbF1040_FS3"));
			setBoolean("rbFWI01_0300F29C4", B("rbF1040_FS4"));
			// married joint
			if (B("rbF1040_FS2"))
			{
				m_fs = 2L;
			}
			// married separate
			if (B("rbF1040_FS3"))
			{
				m_fs = 3L;
			}
			// head of household
			if (B("rbF1040_FS4"))
			{
				m_fs = 4L;
			}
			// WI-1 HH option
			setLong("mFWI01_0160", getLong("mF1040_0375"));

			// if schedule a
			if (B("rbFWISCHI"))
			{
				// calc schedule I first
				CallSub(new WisconsinScheduleI());
			}
			else
			{
				setBoolean("PWISI", false);
			}

			// calculate taxes and credits
			long m_0270;
			if (B("PWISI"))
			{
				m_0270 = setLong("mFWI01_0565", getLong("mFWISI_0630"));
			}
			else
			{
				m_0270 = setLong("mFWI01_0565", getLong("mF1040_0750"));
			}
			// check if schedule WD is checked--if no, auto fill
			if (B("rbFWISCHD"))
			{
				CallSub(new WisconsinScheduleD());
			}
			else
			{
				setBoolean("PWIWD", false);
				setBoolean("PWID2", false);
			}
			long m_0430 = getLong("mFWI01_0625");
			long m_0440 = getLong("mFWI01_0630");
			// check if schedule WD is checked--if no, auto fill
			if (B("rbFWISCHD"))
			{
				CallSub(new WisconsinScheduleD());
			}
			else
			{
				setBoolean("PWIWD", false);
				setBoolean("PWID2", false);
			}
			// check if schedule WT is checked--if no, auto fill
			if (B("rbFWISCHT"))
			{
				CallSub(new WisconsinScheduleT());
			}
			else
			{
				setBoolean("PWIST", false);
				setBoolean("PWITB", false);
			}
			long m_0540 = setLong("mFWI01_0635", getLongTotal("mFWI01_", "0760,0765,0770,0775,0780"));
			long m_0380 = setLong("mFWI01_0370", m_0270 + m_0430 + m_0440 + m_0540);

			// calc wi agi
			long m_0450 = setLong("mFWI01_0640", getLong("mF1040_0420"));
			long m_0460 = getLong("mFWI01_0645");
			long m_0470 = 0L;
			// begin copy m_0275
			if (getLong("mF1040_0552") > 0L)
			{
				long f1040_0377 = getLong("mF1040_0552");
				long f1040_0372 = getLong("mF1040_0750");
				long f1040_0590 = !B("") ? !B("") || !B("rbF1040_FS3L") ? 12000 : 0 : 18000;
				long f1040_0371 = getLong("mF1040_0557");
				long f1040_0145 = getLong("mF1040_0420");
				long reductions = f1040_0590 + f1040_0371 + f1040_0145;
				long excessIncome =
					f1040_0372 - reductions;
				if (excessIncome < 0L)
				{
					excessIncome = 0L;
				}
				// 50% IRP exclusion limit
				long halfExcess = excessIncome / 2L;
				// Minimum of line 27 or 36
				long exclusionLimit = Math.Min(f1040_0377, halfExcess);
				// Subtract line 37 from line 27
				long remaining = f1040_0377 - exclusionLimit;
				m_0470 = remaining;
			}
			// end copy 0275
			m_0470 = setLong("mFWI01_0650", m_0470);
			long m_0480 = 0L;
			// begin copy m_0280
			if (getLong("mF1040_0553") > 0L)
			{
				long f1040_0557 = getLong("mF1040_0557");
				// W-4P withholding for PERA or ERF pensions
				long wl20_0020 = getLong("mFWL20_0020");
				// Enter your W-4P withholding for other pensions or annuities
				long wl20_0090 = getLong("mFWL20_0090");
				long halfWithholding = wl20_0090 / 2L;
				long withholdingLimit = Math.Min(wl20_0020, halfWithholding);
				long remainingAmount = f1040_0557 - withholdingLimit;
				m_0480 = remainingAmount;
			}
			// end copy m_0280
			m_0480 = setLong("mFWI01_0655", m_0480);
			long m_0490 = getLong("mFWI01_0660");
			long m_0500 = setLong("mFWI01_0665", getLongTotal("mFWI01_", "0785,0790,0795,0800,0805"));
			long m_0300 = setLong("mFWI01_0375",
									m_0450 + m_0460 + m_0470 + m_0480 + m_0490 + m_0500);
			long m_0310 = setLong("mFWI01_0380", m_0380 - m_0300);

			// Enter line 16 (or your nonresident agi)
			long m_0320 = setLong("mFWI01_0675", m_0310);

			// When you figured your federal standard deduction
			long m_0335;
			if (B("rbFWI01_0300F29C3"))
			{
				// Amount from federal return on which your standard deduction was figured
				long f1040_0375 = getLong("mF1040_0375");
				long wl1_0250 = 250L;
				long wl1_0860 = f1040_0375 + wl1_0250;
				if (wl1_0860 < 800L)
				{
					wl1_0860 = 800L;
				}
				long sdAmount = CalcTaxSD(m_fs, m_0270);
				long sdLimit = Math.Min(wl1_0860, sdAmount);
				m_0335 = setLong("mFWI01_0710", sdLimit);
			}
			else
			{
				m_0335 = setLong("mFWI01_0710", CalcTaxSD(m_fs, m_0320));
			}

			long m_0340 = nsetLong("mFWI01_0715", m_0320 - m_0335);

			// Exemption amount
			long m_0330 = setLong("mFWI01_0390", getLong("mF1040_0355") * 700L);

			// Additional amount for dependents
			long m_0350 = setLong("mFWI01_0395", setLong("mFWI01_0300F32L2", (long)((!B("rbF1040_0772") ? 0 : 1) + (!B("rbF1040_0776") ? 0 : 1))) * 250L);

			// Total exemption amount
			long m_0320a = setLong("mFWI01_0720", m_0330 + m_0350);

			// line 7 subtrct line 10
			long m_0370;
			m_0370 = nsetLong("mFWI01_0725", m_0340 - m_0320a);

			// Enter the amount from line 11 here and at line 1 on page 2.
			long m_0360 = setLong("mFWI01_0385", CalcTax(m_fs, m_0370));

			// Credits S,R,O
			// SCHEDULE 1 (WISCONSIN CREDITS)
			if (B("rbFWISCH1"))
			{
				CallSub(new WisconsinSchedule1());
			}
			long m_0410 = getLong("mFWI01_0400");
			// Enter the amount from line 18
			long m_0420 = getLong("mFWI01_0730");
			// Enter the amount from line 34
			long m_0450a = getLong("mFWI01_0755");
			// Enter school levy tax credit in box A. If you do not claim a
			//   school property tax credit, leave this line blank and enter 0 in box A.
			long m_0470a = getLong("mFWI01_0405");
			if (m_0470a != 0L)
			{
				if (m_0470a > 12500L)
				{
					m_0470a = 300L;
				}
				else
				{
					m_0470a = (long)Utilities.doubleToLong(
							(m_0470a / 100L * 100L + 50L) * .024 + .5);
				}
			}
			// Enter school levy tax credit in box B. If you do not claim a
			//   school property tax credit, leave this line blank and enter 0 in box B.
			long m_0470b = getLong("mFWI01_0410");
			if (m_0470b != 0L)
			{
				if (m_0470b > 10000L)
				{
					m_0470b = 300L;
				}
				else
				{
					m_0470b = (long)Utilities.doubleToLong(
							(m_0470b / 100L * 100L + 50L) * .030 + .5);
				}
			}
			long m_0480a = setLong("mFWI01_0415", m_0470a + m_0470b);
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
					m_0570a = m_0360;
				}
				else
				{
					if (m_0270 < 10000L)
					{
						m_0570a = (long)Utilities.doubleToLong(
								(m_0360 - m_0410 - m_0420 - m_0480a - m_0490a) *
								(10000L - m_0320) / 1000d + .5);
					}
				}
			}
			else if (m_fs == 2L)
			{
				if (m_0320 < 18000L)
				{
					m_0570a = m_0360;
				}
				else
				{
					if (m_0270 < 19000L)
					{
						m_0570a = (long)Utilities.doubleToLong(
								(m_0360 - m_0410 - m_0420 - m_0480a - m_0490a) *
								(19000L - m_0320) / 1000d + .5);
					}
				}
			}

			// SCHEDULE HR (HOMESTEAD TAX CREDIT)
			if (B("rbFWISCHHR"))
			{
				CallSub(new WisconsinScheduleHR());
			}
			else
			{
				setBoolean("PWIHR", false);
			}
			long m_0470c = setLong("mFWI01_0890", !B("PWIHR") ? 0L : getLong("mFWIHR_0160") + getLong("mFWIHR_0200"));
			m_0570a = setLong("mFWI01_0670", m_0570a);
			long m_0530a = getLong("mFWI01_0680");
			long m_0580a = setLong("mFWI01_0430", m_0410 + m_0420 + m_0480a + m_0490a + m_0470c + m_0570a);
			long m_0590a = nsetLong("mFWI01_0435", m_0360 - m_0580a);

			if (B("rbFWISCHMT"))
			{
				CallSub(new WisconsinScheduleMT());
			}
			else
			{
				setBoolean("PWISCHMT", false);
			}
			long m_0650a = getLong("mFWI01_0440");
			long m_0640a = setLong("mFWI01_0445", m_0590a + m_0650a);
			// SCHEDULE 2 (WISCONSIN CREDITS)
			if (B("rbFWISCH2"))
			{
				CallSub(new WisconsinSchedule2());
			}
			if (!B("rbFWISCH1") && !B("rbFWISCH2"))
			{
				setBoolean("PWISCH2", false);
			}

			long m_0630b = getLong("mFWI01_0450");
			//  Wisconsin and Milwaukee Supplemental credits
			setBoolean("PWIMS", false);
			setBoolean("rbFWISCHMS", false);
			setBoolean("PWIMB", false);
			setBoolean("PWIMC", false);

			// Dairy Investment Credit Computation
			if (B("rbFWISCHDI"))
			{
				CallSub(new cschdi());
			}
			else
			{
				setBoolean("PWIDI", false);
			}

			if (B("rbFWISCHDC"))
			{
				CallSub(new RecyclingSurchargeSchedule());
			}
			else
			{
				setBoolean("PWIDC", false);
			}

			if (B("rbFWISCHTC"))
			{
				CallSub(new WisconsinScheduleTC());
			}
			else
			{
				setBoolean("PWITC", false);
			}

			if (B("rbFWISCHIE"))
			{
				CallSub(new WisconsinScheduleIE());
			}
			else
			{
				setBoolean("PWIIE", false);
			}

			// Have to loop to get correct values and trigger
			if (B("PWIMS") || B("PWIFP") || B("PWIMI") || B("PWIDI") || B("PWITC") || B("PWIDC") || B("PWIVC") || B("PWIIE") || B("PWIDM"))
			{
				setBoolean("rbFWISCHCR", true);
			}
			// Schedule CR
			if (B(""))
			{
				CallSub(new WisconsinScheduleCR());
			}
			else
			{
				setBoolean("PWICR", false);
			}

			if (B("rbFWISCHDM"))
			{
				CallSub(new WisconsinScheduleDM());
			}
			else
			{
				setBoolean("PWIDM", false);
				setLong("mFWI01_0365", 0L);
			}
			long m_0560a = getLong("mFWI01_0830");
			// OTHER STATE CREDITS
			if (B("rbFWISCHOS"))
			{
				CallSub(new WisconsinScheduleOs());
			}
			else
			{
				setBoolean("PWIOS", false);
			}
			long m_0600a = getLong("mFWI01_0850");
			long m_0620a = setLong("mFWI01_0685",
									m_0630b + m_0560a + m_0600a);
			long m_0710a = nsetLong("mFWI01_0455", m_0640a - m_0620a);

			// SCHEDULE RS CREDIT
			if (B("rbFWISCHRS"))
			{
				CallSub(new WisconsinScheduleRS());
			}
			else
			{
				setBoolean("PWIRS", false);
			}
			long m_0740a = getLong("mFWI01_0735");
			long m_0760a = getLong("mFWI01_0470"); //Nonresidents & Parttiyear residents: enter the amount from line 16 of Form WI-1X
			// Add Schedule CR, RS, UT or UP credit amounts.
			long m_0770a = setLong("mFWI01_0880", getLongTotal("mFWI01_", "0475,0460,0815,0835,0865,0870,0875"));
			long m_0790a = setLong("mFWI01_0485", setLong("mFWI01_0480",
					getLong("mF1040_1100")) * .33);
			long m_0800a = getLong("mFWI01_0885");
			long m_0630a = setLong("mFWI01_0490",
									m_0710a + m_0740a + m_0760a + m_0770a + m_0790a + m_0800a);
			long m_0190a = setLong("mFWI01_0740", m_0630a);
			long m_0750a = setLong("mFWI01_0495",
					getStateWithholding("WI"));
			long m_0760b = getLong("mFWI01_0500");

			// State earned income tax credit
			long eicChildren = setLong("mFWI01_0300F35L2", getLong("mFWL66A_0025"));
			long m_0790b = setLong("mFWI01_0510",
					setLong("mFWI01_0505",
					 getLong("mF1040_1180")) *
					 setLong("mFWI01_0300F37L2",
						eicChildren != 1L ? eicChildren != 2L ? eicChildren <= 2L ? 0d : 43d : 14d : 4d) / 100d);

			if (B("rbFWISCHFC"))
			{
				CallSub(new FarmlandPreservationCreditSchedule());
			}
			else
			{
				setBoolean("PWIFC", false);
				setBoolean("PWIF2", false);
			}
			long m_1060b = getLong("mFWI01_0705");
			long m_1070b = getLong("mFWI01_0895");
			// TAX PAYMENTS
			if (B("rbFWISCHH"))
			{
				CallSub(new WisconsinScheduleH());
			}
			else
			{
				setBoolean("PWISCHH", false);
			}

			long m_0800b = setLong("mFWI01_0515", !B("PWISCHH") ? 0L : getLong("mFWIH2_0320"));

			long m_0810b = setLong("mFWI01_0535", getLong("mFWI01_0530") * .19);
			long m_0830b = getLong("mFWI01_0840");
			long m_0850b = getLong("mFWI01_0845");
			long m_0640b = setLong("mFWI01_0540", m_0750a + m_0760b + m_0790b + m_1060b + m_1070b + m_0800b + m_0810b + m_0830b + m_0850b);

			long m_0650b = nsetLong("mFWI01_0545", m_0640b - m_0190a);
			long m_0670b = getLong("mFWI01_0555");
			long m_0660b = nsetLong("mFWI01_0690", m_0650b - m_0670b);
			long m_0680b = getLong("mFWI01_0560");
			long m_0690b = nsetLong("mFWI01_0550", m_0190a - m_0640b + m_0680b);
		}

		public static long CalcTax(long m_fs, long inc)
		{
			// returns tax based on filing status
			// given taxable income (line 11 of 1040)
			long m_tax = 0L;
			// tax tables bracekts incremet by 100
			long min = inc;
			if (min <= 20L)
			{
				min = 0L;
			}
			else if (min < 100000L)
			{
				min = (long)(inc / 100L * 100L + 50L);
			}
			if (m_fs == 1L || m_fs == 4L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else
				{
					if (inc < 20L)
					{
						m_tax = 0L;
					}
					else if (inc < 40L)
					{
						m_tax = 1L;
					}
					else if (inc < 100L)
					{
						m_tax = 3L;
					}
					else if (min <= 9700L)
					{
						m_tax = (long)Utilities.doubleToLong(
								(min * .0460) + .5);
					}
					else if (min <= 19400L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 9700L) * .0615) + 446.20 + .5);
					}
					else if (min <= 100000L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 19400L) * .0650) + 1042.75 + .5);
					}
					else if (min <= 145460L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 100000L) * .0650) + 6281.75 + .5);
					}
					else
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 145460L) * .0675) + 9236.65 + .5);
					}
				}
			}
			else if (m_fs == 2L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else
				{
					if (inc < 20L)
					{
						m_tax = 0L;
					}
					else if (inc < 40L)
					{
						m_tax = 1L;
					}
					else if (inc < 100L)
					{
						m_tax = 3L;
					}
					else if (min <= 12930L)
					{
						m_tax = (long)Utilities.doubleToLong(
								(min * .0460) + .5);
					}
					else if (min <= 25860L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 12930L) * .0615) + 594.78 + .5);
					}
					else if (min <= 100000L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 25860L) * .0650) + 1389.98 + .5);
					}
					else if (min <= 193950L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 100000L) * .0650) + 6209.08 + .5);
					}
					else
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 193950L) * .0675) + 12315.83 + .5);
					}
				}
			}
			else if (m_fs == 3L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else
				{
					if (inc < 20L)
					{
						m_tax = 0L;
					}
					else if (inc < 40L)
					{
						m_tax = 1L;
					}
					else if (inc < 100L)
					{
						m_tax = 3L;
					}
					else if (min <= 6470L)
					{
						m_tax = (long)Utilities.doubleToLong(
								(min * .0460) + .5);
					}
					else if (min <= 12930L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 6470L) * .0615) + 297.62 + .5);
					}
					else if (min <= 96980L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 12930L) * .0650) + 694.91 + .5);
					}
					else if (min <= 100000L)
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 96980L) * .0675) + 6158.16 + .5);
					}
					else
					{
						m_tax = (long)Utilities.doubleToLong(
								((min - 100000L) * .0675) + 6362.01 + .5);
					}
				}
			}
			return m_tax;
		}

		public static long CalcTaxSD(long m_fs, long inc)
		{
			// returns standard deduction based on filing status
			long m_tax = 0L;
			// tax tables bracekts incremet by 500
			long min = inc;
			if (min <= 8440L)
			{
				min = 0L;
			}
			else if (min < 97818L)
			{
				min = (long)(inc / 500L * 500L + 250L);
			}
			if (m_fs == 1L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else if (inc < 8000L)
				{
					m_tax = 8960L;
				}
				else if (min < 12920L)
				{
					m_tax = 8960L;
				}
				else if (min < 87587L)
				{
					m_tax = (long)Utilities.doubleToLong(
							8960d - ((min - 12920L) * .12) + .5);
				}
				else
				{
					m_tax = 0L;
				}
			}
			else if (m_fs == 2L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else if (inc < 8000L)
				{
					m_tax = 16140L;
				}
				else if (min < 18130L)
				{
					m_tax = 16140L;
				}
				else if (min < 99736L)
				{
					m_tax = (long)Utilities.doubleToLong(
							16140d - ((min - 18130L) * .19778) + .5);
				}
				else
				{
					m_tax = 0L;
				}
			}
			else if (m_fs == 3L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else if (inc < 8610L)
				{
					m_tax = 7660L;
				}
				else if (min < 47340L)
				{
					m_tax = (long)Utilities.doubleToLong(
							7660d - ((min - 8610L) * .19778) + .5);
				}
				else
				{
					m_tax = 0L;
				}
			}
			else if (m_fs == 4L)
			{
				if (inc <= 0L)
				{
					m_tax = 0L;
				}
				else if (inc < 12920L)
				{
					m_tax = 11570L;
				}
				else if (min < 37742L)
				{
					m_tax = (long)Utilities.doubleToLong(
							11570d - ((min - 12920L) * .22515) + .5);
				}
				else if (min < 87587L)
				{
					m_tax = (long)Utilities.doubleToLong(
							8960d - ((min - 12920L) * .12) + .5);
				}
				else
				{
					m_tax = 0L;
				}
			}
			return m_tax;
		}
	}
}
