/*
 * Computes the Maine 1040ME lines from the federal return values. It copies the federal
 * filing-status flags into Maine flags and derives a status code from 1 to 5. From federal amounts
 * and Maine adjustments, it builds taxable income, looks up the tax with CalcTax, and subtracts
 * credits. It then compares payments with the remaining tax to fill either the refund side or the
 * amount-due side.
 */
namespace Dalraren.fmey9
{
	/// <summary> The MaineForm1040Calc class calculates the Maine state tax form 1040ME.
	/// 
	/// </summary>
	public class MaineForm1040Calc : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setBoolean("rbFME1040", true);
			setBoolean("PME1040", true);
			setBoolean("rbFME40_0270CS", B("rbF1040_FS1"));
			setBoolean("rbFME40_0270MJ", B("rbF1040_FS2"));
			setBoolean("rbFME40_0270MS", B("rbF1040_FS3"));
			setBoolean("rbFME40_0270HH", B("rbF1040_FS4"));
			setBoolean("rbFME40_0270QW", B("rbF1040_FS5"));
			
			// Each check can overwrite the previous one, so the last status flag that is true
			// wins. If none is set, the code stays 1.
			int m_fs = 1;
			if (B("rbFME40_0270CS"))
			{
				m_fs = 1;
			}
			if (B("rbFME40_0270MJ"))
			{
				m_fs = 2;
			}
			if (B("rbFME40_0270MS"))
			{
				m_fs = 3;
			}
			if (B("rbFME40_0270HH"))
			{
				m_fs = 4;
			}
			if (B("rbFME40_0270QW"))
			{
				m_fs = 5;
			}
			
			long m_inc1 = setLong("mFME40_0340", getLong("mF1040_0355"));
			long m_totLinc = setLong("mFME40_0350", getLong("mF1040_0750"));
			long m_totAdj = getLong("mFME40_0360");
			long m_linc = setLong("mFME40_0380", m_totLinc - m_totAdj);
			
			// The base amount depends on status: 5700 for code 1, 9500 for codes 2 and 5, 8350 for
			// code 4, and 4750 for code 3.
			long amt = 5700; // single
			if (B("rbFME40_0270CS"))
			{
				amt = 5700;
			}
			else if (B("rbFME40_0270MJ") || B("rbFME40_0270QW"))
			{
				amt = 9500;
			}
			else if (B("rbFME40_0270HH"))
			{
				amt = 8350;
			}
			else if (B("rbFME40_0270MS"))
			{
				amt = 4750;
			}
			
			// The per-count rate is 1100 for status MJ and 1400 otherwise. For example, single
			// with a count of 2 gives 5700 + 2 × 1400 = 8500.
			long m_line19a = setLong("mFME40_0400", amt + ((B("rbFME40_0270MJ") ? 1100 : 1400) * getLong("mF1040_0783")));
			// This is 2850 times the value copied from mF1040_0355. For example, 2 gives 5700.
			long m_line19c = setLong("mFME40_0410", 2850 * m_inc1);
			long m_line20a = setLong("mFME40_0420", m_linc - m_line19a - m_line19c);
			
			long m_line20b = setLong("mFME40_0430", CalcTax(m_fs, m_line20a));
			long m_line24 = getLong("mFME40_0440");
			
			long m_line25 = setLong("mFME40_0450", (m_line20a >= 2000)?0:m_line20b);
			
			long m_line26 = setLong("mFME40_0460", m_line20b + m_line24 - m_line25);
			long m_line28 = getLong("mFME40_0470");
			long m_line29 = getLong("mFME40_0480");
			long m_preAdjAGI = setLong("mFME40_0490", m_line26 - m_line28 - m_line29);
			
			long m_fagi = m_preAdjAGI;
			
			long m_line32 = setLong("mFME40_0500", getStateWithholding("ME"));
			long m_line33 = getLong("mFME40_0510");
			long m_line34 = getLong("mFME40_0520");
			long m_line35 = getLong("mFME40_0525");
			long m_line36 = setLong("mFME40_0530", m_line32 + m_line33 + m_line34 + m_line35);
			
			long m_line37 = nsetLong("mFME40_0540", m_line36 - m_fagi);
			long m_line38 = nsetLong("mFME40_0550", m_fagi - m_line36);
			long m_line42 = getLong("mFME40_0560");
			long m_line43 = getLong("mFME40_0565");
			long m_line44 = getLong("mFME40_0570");
			
			long m_line45;
			long m_line59 = getLong("mFME40_0590");
			long m_line50;
			long m_line66 = getLong("mFME40_0660");
			long m_line67;
			
			if ((m_line42 + m_line43 + m_line44) > m_line37 || m_line38 > 0)
			{
				m_line45 = nsetLong("mFME40_0580", 0);
				m_line50 = nsetLong("mFME40_0650", m_line38 + m_line42 + m_line43 + m_line44);
				m_line67 = setLong("mFME40_0670", m_line50 + m_line66);
			}
			else
			{
				m_line45 = nsetLong("mFME40_0580", m_line37 - m_line43 - m_line42 - m_line44);
				m_line50 = nsetLong("mFME40_0650", 0);
				m_line67 = setLong("mFME40_0670", 0);
			}
		}
		
		/// <summary>
		/// CalcTax takes the status code and income and returns a whole-dollar tax from four
		/// bracket formulas. Codes 1 and 3 share one table, codes 2 and 5 share another, and code 4
		/// has its own. Any other code returns 0.
		/// </summary>
		public static long CalcTax(long m_fs, long inc)
		{
			long tax = 0;
			long cinc = inc;
			// For income from 50 to 99,999, income is rounded to the midpoint of its 100 band. For
			// example, 7234 becomes 7250. Income under 50 becomes 0, and income of 100,000 or more
			// is used as is.
			if (cinc < 50)
			{
				cinc = 0;
			}
			else if (cinc < 100000)
			{
				cinc = ((inc / 100) * 100) + 50;
			}
			
			// The first two bracket limits test the raw income, while the third tests the rounded
			// value. Each base amount is the tax at the top of the bracket below it. For example,
			// 326 = 101 + 5000 × 0.045.
			if ((m_fs == 1) || (m_fs == 3))
			{
				if (inc <= 0)
				{
					tax = 0;
				}
				else if (inc <= 5050)
				{
					tax = (long) ((cinc * .02) + .49);
				}
				else if (inc <= 10050)
				{
					// Adding 0.49 before the cast rounds to the nearest dollar. For example,
					// status 1 with 7234 gives (7250 − 5050) × 0.045 + 101 = 200, so the tax is
					// 200.
					tax = (long) ((((cinc - (5050)) * .045) + 101) + .49);
				}
				else if (cinc <= 20150)
				{
					tax = (long) ((((cinc - (10050)) * .07) + 326) + .49);
				}
				else
				{
					tax = (long) ((((cinc - (20150)) * .085) + 1033) + .49);
				}
			}
			else if (m_fs == 4)
			{
				if (inc <= 0)
				{
					tax = 0;
				}
				else if (inc <= 7600)
				{
					tax = (long) ((cinc * .02) + .49);
				}
				else if (inc <= 15100)
				{
					tax = (long) ((((cinc - (7600)) * .045) + 152) + .49);
				}
				else if (cinc <= 30250)
				{
					tax = (long) ((((cinc - (15100)) * .07) + 490) + .49);
				}
				else
				{
					tax = (long) ((((cinc - (30250)) * .085) + 1551) + .49);
				}
			}
			else if ((m_fs == 2) || (m_fs == 5))
			{
				if (inc <= 0)
				{
					tax = 0;
				}
				else if (inc <= 10150)
				{
					tax = (long) ((cinc * .02) + .49);
				}
				else if (inc <= 20150)
				{
					tax = (long) ((((cinc - (10150)) * .045) + 203) + .49);
				}
				else if (cinc <= 40350)
				{
					tax = (long) ((((cinc - (20150)) * .07) + 653) + .49);
				}
				else
				{
					tax = (long) ((((cinc - (40350)) * .085) + 2067) + .49);
				}
			}
			
			return tax;
		}
	}
}
