/*
 * Splits the New Mexico tax when only part of the income belongs to the state. One column is
 * filled from federal and adjustment fields and a matching column is read as entered, and up to
 * three entered factor ratios are averaged to apportion one line. The full-year tax on mFNMP1_0385
 * from cpit1.CalcTax is then scaled by the ratio of the two column totals and stored in
 * mFNMP1_0390. PNMPB tells cpit1 to use that value, so cpit1 must store mFNMP1_0385 before running
 * this.
 */
using Dalraren.@base;
namespace Dalraren.fnmy9
{
	public class PitBForm : TaxCalculation
	{
		override public void  docalc()
		{
			long W_PTAX;
		
			addTitle("New Mexico State Taxes Form PIT-B");
			setBoolean("rbFNMPITB", true);
			
			long m_0070 = setLong("mFNMPB_0070", getLong("mF1040_0375"));
			
			long m_0075 = getLong("mFNMPB_0075");
			
			long m_0080 = setLong("mFNMPB_0080", getLong("mF1040_0380") + getLong("mF1040_0394") + getLong("mFNMAJ_0135") - getLong("mFNMAJ_0050"));
			
			long m_0085 = getLong("mFNMPB_0085");
			
			long m_0090 = setLong("mFNMPB_0090", getLong("mF1040_0480") + getLong("mF1040_0495") + getLong("mF1040_0557"));
			
			long m_0095 = getLong("mFNMPB_0095");
			
			long m_0100 = setLong("mFNMPB_0100", getLong("mF1040_0510"));
			
			long m_0105 = getLong("mFNMPB_0105");
			
			long m_0110 = setLong("mFNMPB_0110", getLong("mF1040_0450"));
			
			long m_0115 = getLong("mFNMPB_0115");
			
			long m_0120 = getLong("mFNMPB_0120");
			
			long m_0125 = getLong("mFNMPB_0125");
			
			long m_0130 = getLong("mFNMPB_0130");
			
			long m_0135 = getLong("mFNMPB_0135");
			
			long m_0140 = getLong("mFNMPB_0140");
			
			long m_0145 = getLong("mFNMPB_0145");
			
			long m_0150 = getLong("mFNMPB_0150");
			
			long m_0205 = getLong("mFNMPB_0205");
			
			long m_0210 = getLong("mFNMPB_0210");
			
			// Ratios are kept in thousandths, and a zero denominator gives 0 instead of a division
			// error; 0210 of 300 over 0205 of 1000 gives 300.
			long m_0215 = setLong("mFNMPB_0215", (m_0205 != 0) ? m_0210 * 1000d / m_0205 : 0d);
			
			long m_0220 = getLong("mFNMPB_0220");
			
			long m_0225 = getLong("mFNMPB_0225");
			
			long m_0230 = setLong("mFNMPB_0230", (m_0220 != 0) ? m_0225 * 1000d / m_0220 : 0d);
			
			long m_0235 = getLong("mFNMPB_0235");
			
			long m_0240 = getLong("mFNMPB_0240");
			
			long m_0245 = setLong("mFNMPB_0245", (m_0235 != 0) ? m_0240 * 1000d / m_0235 : 0d);
			
			long m_0250 = setLong("mFNMPB_0250", m_0215 + m_0230 + m_0245);
			
			// Only factors with a nonzero denominator count toward the average, so ratios 300 and
			// 500 with the third denominator zero give 800 / 2 = 400.
			int factorCount = ((m_0205 != 0)?1:0) + ((m_0220 != 0)?1:0) + ((m_0235 != 0)?1:0);
			
			long m_0255 = setLong("mFNMPB_0255", (factorCount != 0) ? m_0250 / factorCount : 0);
			
			// Scales the entered amount by the averaged factor; 10000 at 400 thousandths gives
			// 4000.
			long m_0155 = setLong("mFNMPB_0155", m_0150 * m_0255 / 1000d);
			
			long m_0160 = setLong("mFNMPB_0160", m_0070 + m_0080 + m_0090 + m_0100 + m_0110 + m_0120 + m_0130 + m_0140 + m_0150);
			
			long m_0165 = setLong("mFNMPB_0165", m_0075 + m_0085 + m_0095 + m_0105 + m_0115 + m_0125 + m_0135 + m_0145 + m_0155);
			
			long m_0170 = setLong("mFNMPB_0170", getLong("mF1040_0740"));
			
			long m_0175 = getLong("mFNMPB_0175");
			
			long m_0180 = setLong("mFNMPB_0180", m_0160 - m_0170);
			
			long m_0185 = setLong("mFNMPB_0185", m_0165 - m_0175);
			
			// Share of income in thousandths: 20000 over 50000 gives 400, and 0 when the
			// first-column net is 0.
			long m_0190 = setLong("mFNMPB_0190", (m_0180 != 0) ? m_0185 * 1000d / m_0180 : 0d);
			
			long m_fs = 1;
			if (B(""))
				m_fs = 1;
			if (B(""))
				m_fs = 2;
			if (B(""))
				m_fs = 3;
			if (B(""))
				m_fs = 4;
			if (B(""))
				m_fs = 5;
			
			W_PTAX = cpit1.CalcTax(m_fs, getLong("mFNMP1_0385"));
			
			long m_0195 = setLong("mFNMPB_0195", W_PTAX);
			
			// A tax of 2000 at a share of 400 gives 800, which cpit1 picks up as its tax line.
			long m_0200 = setLong("mFNMPB_0200", m_0190 * m_0195 / 1000d);
			
			setLong("mFNMP1_0390", m_0200);
			
			setBoolean("PNMPB", true);
		}
	}
}
