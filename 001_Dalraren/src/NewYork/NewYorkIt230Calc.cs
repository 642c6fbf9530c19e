/*
 * Computes IT-230 for a state column and, when mFNY230_0050 is nonzero, for a second column. A
 * combined amount m90 is reduced, a tenth of it is run through a bracket table, and the result is
 * multiplied back by ten. The same is done for the mFNY230_0090 share, and the differences are
 * stored and drive PNY230. Both columns share the reduction computed from m90.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt230Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-230");

			setBoolean("rbFNYIT230", true);

			// Copies the 1040 SSN only when the field is neither overridden nor already filled.
			if ((!isOverride("ssnFNY230_0010")) && isEmpty("ssnFNY230_0010")) {
				setString("ssnFNY230_0010", getString("ssnF1040_0010"));
			}
			
			long m20 = getLong("mFNY230_0030");
			long m30 = setLong("mFNY230_0040", m20 * 0.0172);



			long m40 = getLong("mFNY230_0050");
			bool rNYC = m40 != 0;
			
			long m50 = getLong("mFNY230_0060");
			long m60 = getLong("mFNY230_0070");
			long m70 = nsetLong("mFNY230_0080", m50 - m60);
			long m80 = getLong("mFNY230_0090");

			long m90 = setLong("mFNY230_0100", m70 + m80);

			long m100;
			long m110;
			long m120;
			long m130;
			long m140;

			// Above 70,000 there is no reduction, and the band meets this case exactly: 70,000
			// gives m100 10,000, m120 10,000 and m130 0.
			if (m90 > 70000) {
				m100 = setLong("mFNY230_0110", 0);
				m110 = setLong("mFNY230_0120", 0);
				m120 = setLong("mFNY230_0130", 0);
				m130 = setLong("mFNY230_0140", 0);
				m140 = setLong("mFNY230_0150", m90);
			} else {
				// Example for m90 of 60,000: m100 10,000, m110 40,000, m120 8,000, m130 2,000 and
				// m140 58,000.
				m100 = setLong("mFNY230_0110", java.lang.Math.min(10000, m90 * 0.5));

				m110 = nsetLong("mFNY230_0120", m90 - 20000);
				m120 = setLong("mFNY230_0130", m110 * 0.2);

				m130 = nsetLong("mFNY230_0140", m100 - m120);
				m140 = nsetLong("mFNY230_0150", m90 - m130);

			}
			long m160 = getLong("mFNY230_0160");
			long m170 = nsetLong("mFNY230_0170", m140 - m160);
			
			

			// Share of m90 that is m80, e.g. 15,000 of 60,000 gives 0.25. The 1d forces floating
			// division, and a zero m90 gives 0.
			double f180 = setDouble("fFNY230_0180", (m90 != 0) ? m80 * 1d / m90 : 0);
			double f190 = setDouble("fFNY230_0190", !rNYC ? 0 : f180);

			long m200 = setLong("mFNY230_0200", m130 * f180);
			long m210 = setLong("mFNY230_0210", m130 * f190);

			long m220 = nsetLong("mFNY230_0220", m80 - m200);
			long m230 = nsetLong("mFNY230_0230", !rNYC ? 0 : m80 - m210);

			// Tax is figured on a tenth and multiplied by ten below: m170 of 50,000 gives 5,000, a
			// state tax of 160, then 1,600.
			long m240 = setLong("mFNY230_0240", m170 * 0.1);
			long m250 = setLong("mFNY230_0250", !rNYC ? 0 : m170 * 0.1);

			long m260 = setLong("mFNY230_0260", Calc230StateTax(m240));
			long m270 = setLong("mFNY230_0270", !rNYC ? 0 : Calc230NYTax(m250));
			long m280 = setLong("mFNY230_0280", m260 * 10);
			long m290 = setLong("mFNY230_0290", m270 * 10);

			long m300;
			long m310;
			long m320;
			long m330;
			long m340;
			long m350;

			// With no m80 share there is nothing to subtract, so the second set is all zero.
			if (m80 == 0) {
				m300 = setLong("mFNY230_0300", 0);
				m310 = setLong("mFNY230_0310", 0);
				m320 = setLong("mFNY230_0320", 0);
				m330 = setLong("mFNY230_0330", 0);
				m340 = setLong("mFNY230_0340", 0);
				m350 = setLong("mFNY230_0350", 0);
			} else {
				m300 = setLong("mFNY230_0300", m220 * 0.1);
				m310 = setLong("mFNY230_0310", m230 * 0.1);
				m320 = setLong("mFNY230_0320", Calc230StateTax(m300));
				m330 = setLong("mFNY230_0330", !rNYC ? 0 : Calc230NYTax(m310));
				m340 = setLong("mFNY230_0340", m320 * 10);
				m350 = setLong("mFNY230_0350", m330 * 10);
				
			}


			// Tax on the full amount less tax on the m80 share.
			long m360 = nsetLong("mFNY230_0360", m280 - m340);
			long m370 = nsetLong("mFNY230_0370", m290 - m350);

			setBoolean("PNY230", (m360 != 0 || m370 != 0));

			// The fractions fFNY230_0380 and fFNY230_0390 are read here, not set.
			setLong("mFNY230_0400", getLong("mFNY230_0360") * getDouble("fFNY230_0380"));
			setLong("mFNY230_0410", getLong("mFNY230_0370") * getDouble("fFNY230_0390"));
		}

		/// <summary>
		/// Bracket table in which each base is the tax at its lower bound, so the steps join. For
		/// example, 2,000 gives 0.03*1,000+20 = 50. Adding 0.5 before the cast rounds half up, and
		/// negative input gives 0.
		/// </summary>
		public virtual long Calc230StateTax(long i) {
			long n = 0;
			if (i < 0) {
				n = 0;
			} else if (i < 1000) {
				n = (long)(0.02 * i + 0.5);
			} else if (i < 3000) {
				n = (long)(0.03 * (i - 1000) + 20 + 0.5);
			} else if (i < 5000) {
				n = (long)(0.04 * (i - 3000) + 80 + 0.5);
			} else if (i < 7000) {
				n = (long)(0.05 * (i - 5000) + 160 + 0.5);
			} else if (i < 9000) {
				n = (long)(0.06 * (i - 7000) + 260 + 0.5);
			} else if (i < 11000) {
				n = (long)(0.07 * (i - 9000) + 380 + 0.5);
			} else if (i < 13500) {
				n = (long)(0.08 * (i - 11000) + 520 + 0.5);
			} else if (i < 16000) {
				n = (long)(0.09 * (i - 13500) + 720 + 0.5);
			} else if (i < 18500) {
				n = (long)(0.10 * (i - 16000) + 945 + 0.5);
			} else if (i < 21000) {
				n = (long)(0.11 * (i - 18500) + 1195 + 0.5);
			} else if (i < 23500) {
				n = (long)(0.12 * (i - 21000) + 1470 + 0.5);
			} else if (i < 26000) {
				n = (long)(0.13 * (i - 23500) + 1770 + 0.5);
			} else {
				n = (long)(0.135 * (i - 26000) + 2095 + 0.5);
			}
			return n;
		}

		/// <summary>
		/// Same structure with lower rates, and each base joins the previous bracket; e.g. 2,000
		/// gives 0.014*1,000+9 = 23.
		/// </summary>
		public virtual long Calc230NYTax(long i) {
			long n = 0;
			if (i < 0) {
				n = 0;
			} else if (i < 1000) {
				n = (long)(0.009 * i + 0.5);
			} else if (i < 3000) {
				n = (long)(0.014 * (i - 1000) + 9 + 0.5);
			} else if (i < 5000) {
				n = (long)(0.018 * (i - 3000) + 37 + 0.5);
			} else if (i < 7000) {
				n = (long)(0.020 * (i - 5000) + 73 + 0.5);
			} else if (i < 9000) {
				n = (long)(0.023 * (i - 7000) + 113 + 0.5);
			} else if (i < 11000) {
				n = (long)(0.025 * (i - 9000) + 159 + 0.5);
			} else if (i < 13000) {
				n = (long)(0.027 * (i - 11000) + 209 + 0.5);
			} else if (i < 15000) {
				n = (long)(0.029 * (i - 13000) + 263 + 0.5);
			} else if (i < 17000) {
				n = (long)(0.031 * (i - 15000) + 321 + 0.5);
			} else if (i < 19000) {
				n = (long)(0.033 * (i - 17000) + 383 + 0.5);
			} else if (i < 21000) {
				n = (long)(0.035 * (i - 19000) + 449 + 0.5);
			} else if (i < 23000) {
				n = (long)(0.038 * (i - 21000) + 519 + 0.5);
			} else if (i < 25000) {
				n = (long)(0.040 * (i - 23000) + 595 + 0.5);
			} else {
				n = (long)(0.043 * (i - 25000) + 675 + 0.5);
			}
			return n;
		}

	}
}
