/*
 * Computes IT-272 by capping three entries at 10,000 each and totaling them. Totals above 5,000
 * get 4% in mFNY272_0230, smaller totals get up to 200 in mFNY272_0200, and PNY272 follows from
 * these.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt272Calc : TaxCalculation {
		public override void docalc() {
			bool PNY272 = true;
			addTitle("New York IT-272");

			setBoolean("rbFNYIT272", true);
			setBoolean("rbFNY272_0240C2", (B("") ^ PNY272));

			setLong("mFNY272_0065", java.lang.Math.min(10000L, getLong("mFNY272_0060")));
			setLong("mFNY272_0115", java.lang.Math.min(10000L, getLong("mFNY272_0110")));
			setLong("mFNY272_0165", java.lang.Math.min(10000L, getLong("mFNY272_0160")));

			long m180 = setLong("mFNY272_0180", getLongTotal("mFNY272_", "0065,0115,0165"));

			long m200;
			long m210;
			long m230;
				
			// For example, 8,000 gives 320, 3,000 gives 200 and 150 gives 150.
			if (m180 > 5000) {
				m200 = setLong("mFNY272_0200", 0);
				m210 = setLong("mFNY272_0210", m180);
				m230 = setLong("mFNY272_0230", m210 * 0.04);
			} else {
				m200 = setLong("mFNY272_0200", java.lang.Math.min(200L, m180));
				m210 = setLong("mFNY272_0210", 0);
				m230 = setLong("mFNY272_0230", 0);
	        }

			setBoolean("PNY272", (m200 > 0 || m230 > 0));

		}
	}
}
