/*
 * Computes the IT-219 credit. It picks mFNY201_2460 or mFNY360_1010 as the income figure depending
 * on B("PNY360") and turns it into a rate in hundredths of a percent. That rate is applied to
 * mFNY219_0090, and the result is capped by the mFNY219_0200 total. PNY219 is set when the capped
 * amount is nonzero.
 */
using Dalraren;
using Dalraren.@base;


namespace Dalraren.NewYork {
	public class NewYorkIt219Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-219");

			setBoolean("rbFNYIT219", true);

			long m130 = getLong("mFNY219_0090");
			long m260 = getLong("mFNY219_0220");

			long m230 = setLong("mFNY219_0230", !B("PNY360") ? 0 : getLong("mFNY360_0180"));

			long m240 = setLong("mFNY219_0240", !B("PNY360") ? 0 : getLong("mFNY360_0170"));

			double f250 = setDouble("fFNY219_0250", (m240 != 0) ? m230 / m240 : 0);

			long m270 = setLong("mFNY219_0260", m260 * f250);


			long m110 = setLong("mFNY219_0130", m130);
			long m120 = setLong("mFNY219_0140", !B("PNY360") ? getLong("mFNY201_2460") :  getLong("mFNY360_1010"));
			long f150;
			
			// Inside the band the rate falls linearly: 92,000 gives 50,000, then 500, 385, 615 and
			// a rate of 6,150. At 142,000 it reaches 2,300, which matches the flat rate used above
			// the band.
			if ((m120 > 42000) && (m120 <= 142000)) {
				setString("mFNY219_0270L4", "1000");
				long m280 = setLong("mFNY219_0280", m120);
				
				setString("mFNY219_0290L5", "42000");
				long m300 = nsetLong("mFNY219_0300", m280 - 42000);
				long m310 = setLong("mFNY219_0310", m300 / 100d);
				long m320 = setLong("mFNY219_0320L3", m310 * 0.77);
				long m330 = setLong("mFNY219_0330L3", 1000 - m320);
				f150 = setLong("mFNY219_0150L5", m330 * 10);
			} else {
				setString("mFNY219_0270L4", "");
				setLong("mFNY219_0280", 0);

				setString("mFNY219_0290L5",  "");
				setLong("mFNY219_0300", 0);
				setLong("mFNY219_0310", 0);
				setLong("mFNY219_0320L3", 0);
				setLong("mFNY219_0330L3", 0);
				f150 = setLong("mFNY219_0150L5", ((m120 >= 42000) ? 2300 : 10000));
		    }
			
			// The rate is in hundredths of a percent, so m110 of 2,000 at 6,150 gives 1,230.
			long m160 = setLong("mFNY219_0160", m110 * f150 / 10000);

			long m170 = setLong("mFNY219_0170", getLong("mFNY201_2570"));
			long m180 = setLong("mFNY219_0180", !B("PNY21A") ? 0 : getLong("mFNY21A_7010"));
			long m190 = setLong("mFNY219_0190", !B("PNY21A") ? 0 : getLong("mFNY21A_7020"));
			long m200 = setLong("mFNY219_0200", m170 + m180 + m190);
			long m210 = setLong("mFNY219_0210", java.lang.Math.min(m160, m200));

			setBoolean("PNY219", (m210 != 0));
		}
	}
}
