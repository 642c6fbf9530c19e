/*
 * Computes IT-249 from a total made of 20% of mFNY249_0010 plus two inputs. When B("PNY201") is
 * true the total goes wholly to the first column. Otherwise it goes to the second column, scaled
 * by the percentage fFNY203_92810, and the unused column is zeroed. The column results are added,
 * mFNY249_0230 is subtracted, and PNY249 is set when either column is positive.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt249Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-249");

			setBoolean("rbFNYIT249", true);

			long m10 = getLong("mFNY249_0010");
			long m20 = setLong("mFNY249_0020", m10 * 0.2);
			long m100 = setLong("mFNY249_0100", m20);
			long m110 = getLong("mFNY249_0110");
			long m120 = getLong("mFNY249_0120");

			long m130 = setLong("mFNY249_0130", m100 + m110 + m120);

			double f170;

			long m90;
			long m160;
			long m180;
			long m210;
			if (B("PNY201")) {
				m90 = setLong("mFNY249_9000", m130);
				long m140 = getLong("mFNY249_0140");
				m160 = setLong("mFNY249_0160", m90 + m140);

				long m100A = setLong("mFNY249_9010", 0);
				f170 = setDouble("fFNY249_90170", 0);

				setLong("mFNY249_0170L10", f170 * 100);
				m180 = setLong("mFNY249_0180", 0);
				long m190 = getLong("mFNY249_0190");
				m210 = setLong("mFNY249_0210", 0);
			} else {
				m90 = setLong("mFNY249_9000", 0);
				long m140 = getLong("mFNY249_0140");
				m160 = setLong("mFNY249_0160", 0);

				m180 = setLong("mFNY249_9010", m130);
				f170 = setDouble("fFNY249_90170", getDouble("fFNY203_92810"));

				setLong("mFNY249_0170L10", f170 * 100);
				// f170 is a percentage, so 40 turns 10,000 into 4,000.
				m180 = setLong("mFNY249_0180", m180 * f170 / 100);
				long m190 = getLong("mFNY249_0190");

				m210 = setLong("mFNY249_0210", m180 + m190);
			}
			long m220 = setLong("mFNY249_0220", m160 + m210);
			long m230 = getLong("mFNY249_0230");
			long m240 = setLong("mFNY249_0240", m220 - m230);

			setBoolean("PNY249", (m160 > 0 || m210 > 0));
		}
	}
}
