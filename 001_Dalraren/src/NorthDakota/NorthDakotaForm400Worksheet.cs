/*
 * Computes a penalty-style worksheet for North Dakota and posts the total to main-form line
 * mFND01_0535. It copies the filer's name and SSN, takes the base from mFND01_0465, and uses 90%
 * of it. It also measures the shortfall left after mFND01_0470. When the shortfall or the entered
 * mFNDUT_0045 is under 500, the result is zero. Otherwise the required amount and the amount from
 * mFND01_0480 are each split into four installments, and each period's excess or shortfall carries
 * into the next. Each period's shortfall is charged by the days past a fixed due date.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{

	public class NorthDakotaForm400Worksheet: TaxCalculation 
	{

		public override void docalc()
		{
			setString("sFNDUT_0010", getString("rF1040_0060A"));
			setString("ssnFNDUT_0015", getString("ssnF1040_0010"));
			addTitle("North Dakota State Taxes");
			setBoolean("rbFND01_0305F7", true);
			long mFNDUT_0025 = setLong("mFNDUT_0025", getLong("mFND01_0465"));
			// Ninety percent of the base, computed in float: a base of 1000 gives 900.
			long mFNDUT_0030 = setLong("mFNDUT_0030", mFNDUT_0025 * 0.9f);
			long mFNDUT_0035 = setLong("mFNDUT_0035", getLong("mFND01_0470"));
			long mFNDUT_0040 = setLong("mFNDUT_0040", mFNDUT_0025 - mFNDUT_0035);
			long mFNDUT_0045 = getLong("mFNDUT_0045");

			long mFNDUT_0300;
			long mFNDUT_0050;
			// Either test below 500 skips the whole installment computation, so every per-period
			// line keeps whatever value it already had in the store.
			if(mFNDUT_0040 < 500 || mFNDUT_0045 < 500)
			{
				mFNDUT_0050 = setLong("mFNDUT_0050", 0);
				mFNDUT_0300 = setLong("mFNDUT_0300", 0);
			}
			else
			{
				// The required amount is the smaller of the 90% figure and the entered
				// mFNDUT_0045.
				mFNDUT_0050 = setLong("mFNDUT_0050", System.Math.Min(mFNDUT_0030, mFNDUT_0045));
				// The fourth piece is the remainder, so the four pieces always sum to mFNDUT_0050
				// whatever rounding setLong applies; 1000 splits as 250, 250, 250, 250.
				long mFNDUT_0055 = setLong("mFNDUT_0055", mFNDUT_0050 / 4f);
				long mFNDUT_0110 = setLong("mFNDUT_0110", (mFNDUT_0050 - mFNDUT_0055) / 3f);
				long mFNDUT_0180 = setLong("mFNDUT_0180", (mFNDUT_0050 - mFNDUT_0055 - mFNDUT_0110) / 2f);
				long mFNDUT_0250 = setLong("mFNDUT_0250", mFNDUT_0050 - mFNDUT_0055 - mFNDUT_0110 - mFNDUT_0180);
				// The paid amount from mFND01_0480 is split with the same remainder scheme and is
				// re-read from the store at each step.
				long mFNDUT_0060 = setLong("mFNDUT_0060", getLong("mFND01_0480") / 4f);
				long mFNDUT_0115 = setLong("mFNDUT_0115", (getLong("mFND01_0480") - mFNDUT_0060) / 3f);
				long mFNDUT_0185 = setLong("mFNDUT_0185", (getLong("mFND01_0480") - mFNDUT_0060 - mFNDUT_0115) / 2f);
				long mFNDUT_0255 = setLong("mFNDUT_0255", getLong("mFND01_0480") - mFNDUT_0060 - mFNDUT_0115 - mFNDUT_0185);
				long mFNDUT_0065 = setLong("mFNDUT_0065", mFNDUT_0060);
				// Period 1: mFNDUT_0070 is the excess of paid over required, carried into period 2
				// through 0075 and 0120, and mFNDUT_0080 is required minus paid.
				long mFNDUT_0070 = nsetLong("mFNDUT_0070", mFNDUT_0065 - mFNDUT_0055);
				long mFNDUT_0075 = nsetLong("mFNDUT_0075", mFNDUT_0070 - 0);
				long mFNDUT_0080 = setLong("mFNDUT_0080", mFNDUT_0055 - mFNDUT_0065);
				long mFNDUT_0120 = setLong("mFNDUT_0120", mFNDUT_0075);
				// Period 2: the available amount is this period's payment plus the carried excess;
				// 0140 is the excess carried forward, 0145 the old shortfall still open, and 0150
				// this period's own shortfall.
				long mFNDUT_0125 = setLong("mFNDUT_0125", mFNDUT_0115 + mFNDUT_0120);
				long mFNDUT_0130 = setLong("mFNDUT_0130", 0 + mFNDUT_0080);
				long mFNDUT_0135 = nsetLong("mFNDUT_0135", mFNDUT_0125 - mFNDUT_0110);
				long mFNDUT_0140 = nsetLong("mFNDUT_0140", mFNDUT_0135 - mFNDUT_0130);
				long mFNDUT_0145 = nsetLong("mFNDUT_0145", mFNDUT_0130 - mFNDUT_0135);
				long mFNDUT_0150 = nsetLong("mFNDUT_0150", mFNDUT_0110 - mFNDUT_0125);
				long mFNDUT_0190 = setLong("mFNDUT_0190", mFNDUT_0140);
				long mFNDUT_0195 = setLong("mFNDUT_0195", mFNDUT_0185 + mFNDUT_0190);
				// The total unpaid amount carried into period 3 is the open earlier shortfall plus
				// period 2's shortfall; period 3 then repeats the period 2 pattern.
				long mFNDUT_0200 = setLong("mFNDUT_0200", mFNDUT_0145 + mFNDUT_0150);
				long mFNDUT_0205 = nsetLong("mFNDUT_0205", mFNDUT_0195 - mFNDUT_0180);
				long mFNDUT_0210 = nsetLong("mFNDUT_0210", mFNDUT_0205 - mFNDUT_0200);
				long mFNDUT_0215 = nsetLong("mFNDUT_0215", mFNDUT_0200 - mFNDUT_0205);
				long mFNDUT_0220 = nsetLong("mFNDUT_0220", mFNDUT_0180 - mFNDUT_0195);
				long mFNDUT_0260 = setLong("mFNDUT_0260", mFNDUT_0210);
				long mFNDUT_0265 = setLong("mFNDUT_0265", mFNDUT_0255 + mFNDUT_0260);
				// Period 4 compares its required piece with its payment plus the excess carried
				// from period 3.
				long mFNDUT_0270 = nsetLong("mFNDUT_0270", mFNDUT_0250 - mFNDUT_0265);
				setBoolean("rbFNDUT_DATER", true);

				// These are fixed due dates, one per installment, each compared with the date the
				// user entered for that period.
				java.util.Date dateml85 = new java.util.Date("4/15/2009");
				java.util.Date dateml155 = new java.util.Date("6/15/2009");
				java.util.Date dateml225 = new java.util.Date("9/15/2009");
				java.util.Date dateml275 = new java.util.Date("01/15/2010");

				java.util.Date temp1 = getDate("dFNDUT_9085");
                // Each entered date is also written out as a DATER string beside its line.
                setString("sFNDUT_0085L8", this.DATER("dFNDUT_9085"));
				java.util.Date temp2 = getDate("dFNDUT_9155");
                setString("sFNDUT_0155L8", this.DATER("dFNDUT_9155"));
				java.util.Date temp3 = getDate("dFNDUT_9225");
                setString("sFNDUT_0225L8", this.DATER("dFNDUT_9225"));
				java.util.Date temp4 = getDate("dFNDUT_9275");
                setString("sFNDUT_0275L8", this.DATER("dFNDUT_9275"));

				// A day count is taken only when the entered date is not before the due date; an
				// earlier date yields 0 days.
				long mFNDUT_0090 = setLong("mFNDUT_0090", !temp1.before(dateml85) ? getDays(temp1, dateml85) : 0);
				long mFNDUT_0160 = setLong("mFNDUT_0160", !temp2.before(dateml155) ? getDays(temp2, dateml155) : 0);
				long mFNDUT_0230 = setLong("mFNDUT_0230", !temp3.before(dateml225) ? getDays(temp3, dateml225) : 0);
				long mFNDUT_0280 = setLong("mFNDUT_0280", !temp4.before(dateml275) ? getDays(temp4, dateml275) : 0);
				setLong("mFNDUT_FSIZE", 4);
				setLong("mFNDUT_FMULT", 1000);
				// The day count becomes a fraction of 365 and is then scaled by 0.12. For example,
				// 73 days gives 0.2 and then 0.024, so a 250 shortfall is charged 6.
				float fFNDUT_0095 = setFloat("fFNDUT_0095", mFNDUT_0090 / 365f);
				float fFNDUT_0165 = setFloat("fFNDUT_0165", mFNDUT_0160 / 365f);
				float fFNDUT_0235 = setFloat("fFNDUT_0235", mFNDUT_0230 / 365f);
				float fFNDUT_0285 = setFloat("fFNDUT_0285", mFNDUT_0280 / 365f);
				float fFNDUT_0100 = setFloat("fFNDUT_0100", fFNDUT_0095 * 0.12f);
				float fFNDUT_0170 = setFloat("fFNDUT_0170", fFNDUT_0165 * 0.12f);
				float fFNDUT_0240 = setFloat("fFNDUT_0240", fFNDUT_0235 * 0.12f);
				float fFNDUT_0290 = setFloat("fFNDUT_0290", fFNDUT_0285 * 0.12f);
				// Each charge uses that period's own shortfall line: 0080, 0150, 0220 and 0270.
				long mFNDUT_0105 = setLong("mFNDUT_0105", mFNDUT_0080 * fFNDUT_0100);
				long mFNDUT_0175 = setLong("mFNDUT_0175", mFNDUT_0150 * fFNDUT_0170);
				long mFNDUT_0245 = setLong("mFNDUT_0245", mFNDUT_0220 * fFNDUT_0240);
				long mFNDUT_0295 = setLong("mFNDUT_0295", mFNDUT_0270 * fFNDUT_0290);
				mFNDUT_0300 = setLong("mFNDUT_0300", mFNDUT_0105 + mFNDUT_0175 + mFNDUT_0245 + mFNDUT_0295);
			}

			setLong("mFND01_0535", mFNDUT_0300);
			// PNDUT is set only when the summed charge is positive.
			setBoolean("PNDUT", mFNDUT_0300 > 0);
		}
	}

}
