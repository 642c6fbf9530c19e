/*
 * Computes New Mexico Form PIT-1 from federal Form 1040 fields and runs the optional schedules as
 * sub-calculations in a fixed order. Preparer and header fields are set first, and dependents are
 * copied into up to 22 PIT-S slots. Adjustments (cpitadj) run before taxable income mFNMP1_0385 is
 * summed, and PIT-B (PitBForm) runs after it because it reads that line and writes back the tax.
 * Credits (cpitcr) run before the net tax, and withholding and payments then give the balance due
 * or refund. CalcTax holds the bracket table that both this class and PitBForm use.
 */
using Dalraren.@base;
using System;

namespace Dalraren.fnmy9
{
	public class cpit1 : TaxCalculation
	{
		override public void  docalc()
		{
			short psval;
			long ptemp;
			
			bool PFLAG = true;
			
			setBoolean("rbFNMP1_DATER", true);
			setBoolean("rbFNMP1_DATEGF", false);
			
			setBoolean("rbFNMP1_0062R", true);
			
			// Pads the federal ZIP with zeros and keeps five characters, so "871" becomes "87100";
			// a null value concatenates as empty and gives "00000".
			setString("zipFST_0100", (getString("zipF1040_0087") + "00000").Substring(0, 5));
			
			setBoolean("rbFNMP1_0305F2CN",Convert.ToBoolean(B("") ^ PFLAG));
			setBoolean("rbFNMP1_0305F6CN",Convert.ToBoolean(B("") ^ PFLAG));
			
			
			setString("sFNMP1_0300F1L10", "9007-01");
			
			setString("sFNMP1_0300F11L31", getString("rFPREP_1340"));
			setString("sFNMP1_0300F42L10", getString("telFPREP_1420"));
			setString("sFNMP1_0300F52L13", getString("chFPREP_1338"));
			
			setString("sFNMP1_0305F1", "1");
			// The flag is set only when a date was entered; the same date is then stored as a
			// string.
			setBoolean("rbFNMP1_0305F72", getDate("dFNMP1_9305F73L8") != null);
			setString("sFNMP1_0305F73L8", DATER("dFNMP1_9305F73L8"));
			
			
			addTitle("New Mexico State Taxes Form PIT-1");
			setBoolean("rbFNMPIT1", true);
			setBoolean("PNMPIT1", true);
			
			
			int psval_int = 0;

			// Walks dependent entries from index 0 until the first missing name, so a gap ends the
			// list; psval is the 1-based slot number, and entries past the 22nd are counted but
			// not copied.
			for (psval_int = 0; !isNull("rF1040_0170_" + psval_int); psval_int++)
			{
				psval = (short) (psval_int + 1);
				
				if (psval == 1)
				{
					setString("sFNMPS_0050L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0052L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0054", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 2)
				{
					setString("sFNMPS_0056L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0058L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0060", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 3)
				{
					setString("sFNMPS_0062L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0064L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0066", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 4)
				{
					setString("sFNMPS_0068L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0070L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0072", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 5)
				{
					setString("sFNMPS_0074L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0076L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0078", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 6)
				{
					setString("sFNMPS_0080L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0082L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0084", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 7)
				{
					setString("sFNMPS_0086L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0088L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0090", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 8)
				{
					setString("sFNMPS_0092L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0094L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0096", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 9)
				{
					setString("sFNMPS_0098L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0100L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0102", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 10)
				{
					setString("sFNMPS_0104L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0106L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0108", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 11)
				{
					setString("sFNMPS_0110L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0112L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0114", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 12)
				{
					setString("sFNMPS_0116L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0118L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0120", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 13)
				{
					setString("sFNMPS_0122L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0124L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0126", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 14)
				{
					setString("sFNMPS_0128L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0130L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0132", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 15)
				{
					setString("sFNMPS_0134L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0136L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0138", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 16)
				{
					setString("sFNMPS_0140L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0142L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0144", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 17)
				{
					setString("sFNMPS_0146L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0148L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0150", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 18)
				{
					setString("sFNMPS_0152L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0154L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0156", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 19)
				{
					setString("sFNMPS_0158L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0160L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0162", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 20)
				{
					setString("sFNMPS_0164L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0166L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0168", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 21)
				{
					setString("sFNMPS_0170L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0172L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0174", getString("ssnF1040_0175_" + psval_int));
				}
				else if (psval == 22)
				{
					setString("sFNMPS_0176L10", getString("rF1040_0170_" + psval_int));
					setString("sFNMPS_0178L15", getString("sF1040_0171_" + psval_int));
					setString("ssnFNMPS_0180", getString("ssnF1040_0175_" + psval_int));
				}
			}

			
			// After the loop psval_int equals the number of dependents found. Each slot at or
			// above that count is blanked, so with 3 dependents slots 4 to 22 end up empty instead
			// of keeping earlier values.
			if (psval_int < 1)
			{
				setString("sFNMPS_0050L10", "");
				setString("sFNMPS_0052L15", "");
				setString("ssnFNMPS_0054", "");
			}
			if (psval_int < 2)
			{
				setString("sFNMPS_0056L10", "");
				setString("sFNMPS_0058L15", "");
				setString("ssnFNMPS_0060", "");
			}
			if (psval_int < 3)
			{
				setString("sFNMPS_0062L10", "");
				setString("sFNMPS_0064L15", "");
				setString("ssnFNMPS_0066", "");
			}
			if (psval_int < 4)
			{
				setString("sFNMPS_0068L10", "");
				setString("sFNMPS_0070L15", "");
				setString("ssnFNMPS_0072", "");
			}
			if (psval_int < 5)
			{
				setString("sFNMPS_0074L10", "");
				setString("sFNMPS_0076L15", "");
				setString("ssnFNMPS_0078", "");
			}
			if (psval_int < 6)
			{
				setString("sFNMPS_0080L10", "");
				setString("sFNMPS_0082L15", "");
				setString("ssnFNMPS_0084", "");
			}
			if (psval_int < 7)
			{
				setString("sFNMPS_0086L10", "");
				setString("sFNMPS_0088L15", "");
				setString("ssnFNMPS_0090", "");
			}
			if (psval_int < 8)
			{
				setString("sFNMPS_0092L10", "");
				setString("sFNMPS_0094L15", "");
				setString("ssnFNMPS_0096", "");
			}
			if (psval_int < 9)
			{
				setString("sFNMPS_0098L10", "");
				setString("sFNMPS_0100L15", "");
				setString("ssnFNMPS_0102", "");
			}
			if (psval_int < 10)
			{
				setString("sFNMPS_0104L10", "");
				setString("sFNMPS_0106L15", "");
				setString("ssnFNMPS_0108", "");
			}
			if (psval_int < 11)
			{
				setString("sFNMPS_0110L10", "");
				setString("sFNMPS_0112L15", "");
				setString("ssnFNMPS_0114", "");
			}
			if (psval_int < 12)
			{
				setString("sFNMPS_0116L10", "");
				setString("sFNMPS_0118L15", "");
				setString("ssnFNMPS_0120", "");
			}
			if (psval_int < 13)
			{
				setString("sFNMPS_0122L10", "");
				setString("sFNMPS_0124L15", "");
				setString("ssnFNMPS_0126", "");
			}
			if (psval_int < 14)
			{
				setString("sFNMPS_0128L10", "");
				setString("sFNMPS_0130L15", "");
				setString("ssnFNMPS_0132", "");
			}
			if (psval_int < 15)
			{
				setString("sFNMPS_0134L10", "");
				setString("sFNMPS_0136L15", "");
				setString("ssnFNMPS_0138", "");
			}
			if (psval_int < 16)
			{
				setString("sFNMPS_0140L10", "");
				setString("sFNMPS_0142L15", "");
				setString("ssnFNMPS_0144", "");
			}
			if (psval_int < 17)
			{
				setString("sFNMPS_0146L10", "");
				setString("sFNMPS_0148L15", "");
				setString("ssnFNMPS_0150", "");
			}
			if (psval_int < 18)
			{
				setString("sFNMPS_0152L10", "");
				setString("sFNMPS_0154L15", "");
				setString("ssnFNMPS_0156", "");
			}
			if (psval_int < 19)
			{
				setString("sFNMPS_0158L10", "");
				setString("sFNMPS_0160L15", "");
				setString("ssnFNMPS_0162", "");
			}
			if (psval_int < 20)
			{
				setString("sFNMPS_0164L10", "");
				setString("sFNMPS_0166L15", "");
				setString("ssnFNMPS_0168", "");
			}
			if (psval_int < 21)
			{
				setString("sFNMPS_0170L10", "");
				setString("sFNMPS_0172L15", "");
				setString("ssnFNMPS_0174", "");
			}
			if (psval_int < 22)
			{
				setString("sFNMPS_0176L10", "");
				setString("sFNMPS_0178L15", "");
				setString("ssnFNMPS_0180", "");
			}
			// Any dependent forces PIT-S on; the flag may also already be set, and either way the
			// next step decides whether the schedule runs.
			if (psval_int > 0)
			{
				setBoolean("rbFNMPITS", true);
			}
			
			if (B("rbFNMPITS"))
				CallSub(new NewMexicoPitSForm());
			else
				setBoolean("PNMPS", false);
			
			setLong("mFNMP1_0155", getLong("mF1040_0355"));
			
			// Federal AGI is stored here before cpitadj runs, because cpitadj reads mFNMP1_0195
			// for its income-based table.
			ptemp = setLong("mFNMP1_0195", getLong("mF1040_0750"));
			if (!B("") && !B("") && !B("") && !B("") && !B(""))
			{
				setBoolean("rbFNMP1_0150C1", B("rbF1040_FS1"));
				setBoolean("rbFNMP1_0150C2", B("rbF1040_FS2"));
				setBoolean("rbFNMP1_0150C3", B("rbF1040_FS3"));
				setBoolean("rbFNMP1_0150C4", B("rbF1040_FS4"));
				setBoolean("rbFNMP1_0150C5", B("rbF1040_FS5"));
			}
			
			// PS is the filing-status code passed to CalcTax below; it starts at 1, and CalcTax
			// gives a result only for codes 1 to 5.
			long PS = 1;
			if (B(""))
				PS = 1;
			if (B(""))
				PS = 2;
			if (B(""))
				PS = 3;
			if (B(""))
				PS = 4;
			if (B(""))
				PS = 5;
			
			
			//ADJUSTMENTS
			if (B("rbFNMPITADJ"))
			{
				// cpitadj writes mFNMP1_0350 and mFNMP1_0370, which the taxable-income sum below
				// reads.
				CallSub(new cpitadj());
			}
			else
			{
				// Without adjustments these lines are zeroed, so they add nothing to mFNMP1_0385.
				setBoolean("PNMAJ", false);
				setLong("mFNMP1_0350", 0);
				setLong("mFNMP1_0375", 0);
			}
			
			long m_0750, m_0350, m_0355, m_0310, m_0365, m_0370, m_0375, m_0380, 
				 m_0385, m_0390, m_0395, m_0400, m_0405, m_0410, m_0415, m_0420, 
				 m_0425, m_0430, m_0435, m_0440, m_0445, m_0450, m_0455, m_0460, 
				 m_0465, m_0470, m_0475, m_0480, m_0485;
			
			m_0750 = getLong("mF1040_0750");
			
			m_0350 = getLong("mFNMP1_0350");
			
			// The deduction comes from a different federal field when the EZ form is in use.
			m_0355 = setLong("mFNMP1_0355", !B("rbF1040EZ") ? getLong("mF1040_0789") : getLong("mF1040_0815"));
			
			setBoolean("rbFNMP1_0310F13C1", B("rbFSCHA"));
			
			// Stored under mFNMP1_0360 but kept in m_0310; it is 0 for EZ filers.
			m_0310 = setLong("mFNMP1_0360", !B("rbF1040EZ") ? getLong("mF1040_0810") : 0);
			
			
			m_0365 = getLong("mFNMP1_0365");
			
			m_0370 = getLong("mFNMP1_0370");
			
			m_0375 = getLong("mFNMP1_0375");
			
			m_0380 = getLong("mFNMP1_0380");
			
			// Taxable income: 50000 + 1000 additions - 6000 - 3000 - 0 - 2000 deductions - 0 gives
			// 40000. It must be stored before PitBForm runs, since that form taxes this value.
			m_0385 = nsetLong("mFNMP1_0385", m_0750 + m_0350 - m_0355 - m_0310 - m_0365 - m_0370 - m_0375);
			
			
			//  TAX:  SEE PIT-B UNDER INPUT SHEETS FOR SPLIT INCOME TAXES
			
			if (B("rbFNMPITB"))
				CallSub(new PitBForm());
			else
				setBoolean("PNMPB", false);
			
			// PNMPB is true only when PitBForm ran, so either the split tax it wrote is used with
			// code "B", or the regular table tax is computed here with code "R".
			if (B("PNMPB"))
			{
				m_0390 = getLong("mFNMP1_0390");

				
				setString("sFNMP1_0310F5", "B");
			}
			else
			{
				m_0390 = setLong("mFNMP1_0390", CalcTax(PS, m_0385));

				setString("sFNMP1_0310F5", "R");
			}
			
			m_0395 = getLong("mFNMP1_0395");
			
			m_0400 = getLong("mFNMP1_0400");
			
			//  CREDIT CALCULATIONS
			
			if (B("rbFNMPITCR"))
				CallSub(new cpitcr());
			else
				setBoolean("PNMCR", false);
			
			
			m_0405 = getLong("mFNMP1_0405");//COMPUTED BY cpitcr
			
			// Net tax is tax plus 0395, less 0400 and the credits cpitcr wrote; 1500 + 0 - 100 -
			// 200 gives 1200.
			m_0410 = nsetLong("mFNMP1_0410", m_0390 + m_0395 - m_0400 - m_0405);
			
			
			//  RECAPTURE TAX
			
			if (B("rbFNMPIT1RC"))
				CallSub(new NewMexicoPitRcForm());
			else
				setBoolean("PNMRC", false);
			
			
			ptemp = m_0410;
			
			m_0415 = getLong("mFNMP1_0415");
			
			// Withholding is taken from the state-withholding total for "NM" rather than an
			// entered field.
			m_0420 = setLong("mFNMP1_0420", getStateWithholding("NM"));
			
			m_0425 = getLong("mFNMP1_0425");
			
			m_0430 = getLong("mFNMP1_0430");
	
			m_0435 = getLong("mFNMP1_0435");
			
			m_0440 = setLong("mFNMP1_0440", m_0415 + m_0420 + m_0425 + m_0430 + m_0435);
			
			// 0445 and 0470 are mirror differences of tax and payments: tax 1200 against payments
			// 1500 gives -300 here and 300 at 0470 before nsetLong stores them.
			m_0445 = nsetLong("mFNMP1_0445", ptemp - m_0440);
			
			m_0450 = getLong("mFNMP1_0450");
			
			// PIT-D runs before 0455 and 0460 are read, so any values it sets reach the total at
			// 0465.
			if (B("rbFNMPITD"))
				CallSub(new NewMexicoPitDForm());
			else
				setBoolean("PNMPD", false);
			
			
			
			m_0455 = getLong("mFNMP1_0455");
			
			m_0460 = getLong("mFNMP1_0460");
			
			m_0465 = setLong("mFNMP1_0465", m_0445 + m_0450 + m_0455 + m_0460);
			
			
			//TAX OR REFUND DUE
			
			m_0470 = nsetLong("mFNMP1_0470", m_0440 - ptemp);
			
			m_0475 = getLong("mFNMP1_0475");
			
			m_0480 = getLong("mFNMP1_0480");
			
			// The final amount is the refund side less 0475 and 0480; 300 - 50 - 0 gives 250.
			m_0485 = nsetLong("mFNMP1_0485", m_0470 - m_0475 - m_0480);
		}
		
		/// <summary>
		/// Rounds income to the middle of its hundred: below 60 it becomes 0, below 96000 it is
		/// floored to the hundred plus 50, and from 96000 up it is used as is. Each bracket base is
		/// the tax on all lower brackets, and adding .5 before the cast rounds half up. Example,
		/// code 1 with 12345: pinc 12350, (1350 × .047) + 269.5 + .5 = 333.45, giving 333. Codes 2,
		/// 4 and 5 share one table, 3 has half-width brackets, and any other code returns 0.
		/// </summary>
		public static long CalcTax(long m_fs, long inc)
		{
			long ptax;
			long pinc;
			
			ptax = 0;
			pinc = inc;
			if (pinc < 60)
			{
				pinc = 0;
			}
			else if (pinc < 96000)
			{
				pinc = (inc / 100) * 100 + 50;
			}
			if (m_fs == 1)
			{
				if (inc <= 0)
				{
					ptax = 0;
				}
				else if (pinc <= 5500)
				{
					ptax = (long)(pinc * .017 + .5);
				}
				else if (pinc <= 11000)
				{
					ptax = (long)((pinc - 5500) * .032 + 93.5 + .5);
				}
				else if (pinc <= 16000)
				{
					ptax = (long)((pinc - 11000) * .047 + 269.5 + .5);
				}
				else
				{
					ptax = (long)((pinc - 16000) * .049 + 504.5 + .5);
				}
			}
			else if (m_fs == 2 || m_fs == 5 || m_fs == 4)
			{
				if (inc <= 0)
				{
					ptax = 0;
				}
				else if (pinc <= 8000)
				{
					ptax = (long)(pinc * .017 + .5);
				}
				else if (pinc <= 16000)
				{
					ptax = (long)((pinc - 8000) * .032 + 136 + .5);
				}
				else if (pinc <= 24000)
				{
					ptax = (long)((pinc - 16000) * .047 + 392 + .5);
				}
				else
				{
					ptax = (long)((pinc - 24000) * .049 + 768 + .5);
				}
			}
			else if (m_fs == 3)
			{
				if (inc <= 0)
				{
					ptax = 0;
				}
				else if (pinc <= 4000)
				{
					ptax = (long)(pinc * .017 + .5);
				}
				else if (pinc <= 8000)
				{
					ptax = (long)((pinc - 4000) * .032 + 68 + .5);
				}
				else if (pinc <= 12000)
				{
					ptax = (long)((pinc - 8000) * .047 + 196 + .5);
				}
				else
				{
					ptax = (long)((pinc - 12000) * .049 + 384 + .5);
				}
			}
			
			return ptax;
		}
	}
}
