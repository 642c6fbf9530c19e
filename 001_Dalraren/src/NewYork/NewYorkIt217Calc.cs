/*
 * Computes the IT-217 figures in one pass. Paired amounts are totaled, and a claimed percentage is
 * derived from those totals and applied to a second total. A phase-out on mFNY217_0210 then cuts
 * the result before PNY217 is set. Several steps read fields stored just above them, so statement
 * order matters.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt217Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-217");

			bool ar = true;

			setBoolean("rbFNY217_0050C2", (B("") ^ ar));
			setBoolean("rbFNY217_0060C2", (B("") ^ ar));

			setBoolean("rbFNYIT217", true);

			setLong("mFNY217_9160", getLong("mFNY217_9210") + getLong("mFNY217_9240"));
			setLong("mFNY217_9170", getLong("mFNY217_9220") + getLong("mFNY217_9250"));
			setLong("mFNY217_9180", getLong("mFNY217_9230") + getLong("mFNY217_9260"));

			long m9155 = getLong("mFNY217_0340");
			long m9165 = getLong("mFNY217_0350");
			long m9175 = getLong("mFNY217_0360");
			long m9185 = getLong("mFNY217_0370");

			long m9280 = setLong("mFNY217_0380", getLong("mFNY217_9280"));
			long m9290 = setLong("mFNY217_0390", getLong("mFNY217_9290"));

			long m9140 = setLong("mFNY217_9140", m9155 + m9175 + m9280);
			long m9150 = setLong("mFNY217_9150", m9165 + m9185 + m9290);

			setLong("mFNY217_0180", getLong("mFNY217_9290"));

			long m70 = getLong("mFNY217_0070");
			// Reads back the mFNY217_9140 total stored above; moving this earlier would read a
			// stale value.
			long m80 = setLong("mFNY217_0080", getLong("mFNY217_9140"));
			long m90 = getLong("mFNY217_90090");

			long m100 = setLong("mFNY217_0100", m70 + m80 + m90);
			long m110 = getLong("mFNY217_0110L3");

			long m120 = nsetLong("mFNY217_0120", m100 - m110);
			long m130 = setLong("mFNY217_0130", m120 * 0.5);
			long m140 = setLong("mFNY217_0140", (m120 != 0) ? m110 + m130 : 0);

			// Zero when m100 is 0 and 100 when m120 is not positive; e.g. m100 6,000 and m110
			// 2,000 give m120 4,000, m130 2,000, m140 4,000 and 66.67.
			double f9150 = setDouble("fFNY217_9150", (m100 != 0) ? ((m120 > 0 ) ? m140 * 100d / m100 : 100) : 0);

			// Percentage Claimed
			setLong("mFNY217_0150L5", f9150 * 100);

			long m160 = getLong("mFNY217_0160");
			long m170 = setLong("mFNY217_0170", getLong("mFNY217_9150"));
			long m9180 = getLong("mFNY217_90180");

			long m190 = setLong("mFNY217_0190", m160 + m170 + m9180);
			long m200 = setLong("mFNY217_0200", m190 * f9150 / 100);
			long m210 = getLong("mFNY217_0210");

			// An m210 of 120,000 gives 20,000 and a factor of 0.4, which removes 40% of m200;
			// above 150,000 the factor is 1 and m250 becomes 0.
			long m220 = setLong("mFNY217_0220", ((m210 >= 100000)  && (m210 <= 150000)) ? m210 - 100000 : (m210 > 150000)?50000:0);
			double f230 = setDouble("fFNY217_0230", m220 / 50000d);
			long m240 = setLong("mFNY217_0240", m200 * f230);
			long m250 = setLong("mFNY217_0250", m200 - m240);

			// A zero divisor yields 0 here instead of a division-by-zero exception.
			setDouble("fFNY217_0610", getLong("mFNY217_0600") != 0 ? getLong("mFNY217_0590") / getLong("mFNY217_0600") : 0);
			setLong("mFNY217_0630", getLong("mFNY217_0610") * getLong("mFNY217_0620"));

			setBoolean("PNY217", (m250 > 0));
		}
	}
}
