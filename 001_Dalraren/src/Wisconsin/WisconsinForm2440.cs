/*
 * Reads eight WI2W entries and totals 0220, 0240 and 0260, then 0230, 0250 and 0270. The grand
 * total is capped by 0200 plus 0210 and then reduced by how far mF1040_0750 exceeds 15000. PWI2W
 * is set only when the final amount is nonzero.
 */
using System;
using System.Windows.Forms;
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
	public class WisconsinForm2440 : TaxCalculation
	{

		/// <remarks>
		/// state calculations for Wisconsin Form 2440
		/// </remarks>
		public override void docalc()
		{

			// form title
			addTitle("Wisconsin Form 2440");

			// form name and id
			setBoolean("rbFWI2440W", true);

			long m_2200 = getLong("mFWI2W_0200");
			long m_2210 = getLong("mFWI2W_0210");
			long m_2220 = getLong("mFWI2W_0220");
			long m_2230 = getLong("mFWI2W_0230");
			long m_2240 = getLong("mFWI2W_0240");
			long m_2250 = getLong("mFWI2W_0250");
			long m_2260 = getLong("mFWI2W_0260");
			long m_2270 = getLong("mFWI2W_0270");

			long m_2280 = setLong("mFWI2W_0280", m_2220 + m_2240 + m_2260);
			long m_2290 = setLong("mFWI2W_0290", m_2230 + m_2250 + m_2270);
			long m_2300 = setLong("mFWI2W_0300", m_2280 + m_2290);

			// E.g. entries of 3000 and 1000 against a 5000 total keep 4000.
			long m_2310 = setLong("mFWI2W_0310", Math.Min(m_2200 + m_2210, m_2300));

			long m_2320 = setLong("mFWI2W_0320", getLong("mF1040_0750"));
			long wl2_0260 = 15000L;
			// Income of 18000 gives 3000, cutting 4000 to 1000.
			long m_2330 = nsetLong("mFWI2W_0330", m_2320 - wl2_0260);

			long m_2340 = nsetLong("mFWI2W_0340", m_2310 - m_2330);

			setBoolean("PWI2W", m_2340 == 0L ? false : true);
		}
	}
}
