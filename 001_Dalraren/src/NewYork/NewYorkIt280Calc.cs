/*
 * Fills IT-280 header fields from 1040 and phone fields. It then totals two 2-by-2 grids of
 * amounts by row, by column and overall, and sets PNY280 when either grand total is positive. Only
 * sums are computed; no amount is limited or scaled.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt280Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-280");
			setBoolean("rbFNYIT280", true);

			// Header values are copied as strings, with no checks or formatting.
			setString("sFNY280_0010", getString("rF1040_9020"));
			setString("sFNY280_0020", getString("rF1040_9000"));
			setString("sFNY280_0030", getString("sF1040_9010"));
			setString("sFNY280_0040", getString("sF1040_9030"));
			setString("ssnFNY280_0050", getString("ssnF1040_0030"));
			setString("sFNY280_0060", getString("sF1040_9060"));
			setString("sFNY280_0070", getString("sF1040_9040"));
			setString("sFNY280_0080", getString("sF1040_9050"));
			setString("sFNY280_0090", getString("sF1040_9070"));
			setString("sFNY280_0110L12", getString("telCOTEL"));

			long m130 = getLong("mFNY280_0130");
			long m140 = getLong("mFNY280_0140");
			long m150 = setLong("mFNY280_0150", m130 + m140);

			long m260 = getLong("mFNY280_0260");
			long m270 = getLong("mFNY280_0270");
			long m280 = setLong("mFNY280_0280", m260 + m270);

			long m290 = setLong("mFNY280_0290", m130 + m260);
			long m300 = setLong("mFNY280_0300", m140 + m270);

			// Grand total built from the row sums; it also equals m290 + m300.
			long m310 = setLong("mFNY280_0310", m150 + m280);

			long m320 = getLong("mFNY280_0320");
			long m330 = getLong("mFNY280_0330");
			// mFNY280_0320 and mFNY280_0330 form a separate pair, totaled on their own.
			long m340 = setLong("mFNY280_0340", m320 + m330);
			
			long m350 = getLong("mFNY280_0350");
			long m360 = getLong("mFNY280_0360");
			long m370 = getLong("mFNY280_0370");
			long m380 = setLong("mFNY280_0380", m360 + m370);

			long m390 = getLong("mFNY280_0390");
			long m400 = getLong("mFNY280_0400");
			long m410 = setLong("mFNY280_0410", m390 + m400);

			long m420 = setLong("mFNY280_0420", m360 + m390);
			long m430 = setLong("mFNY280_0430", m370 + m400);

			// Grand total of the second grid, matching m420 + m430.
			long m440 = setLong("mFNY280_0440", m380 + m410);
			
			setBoolean("PNY280", (m310 > 0 || m440 > 0));
		}
	}
}
