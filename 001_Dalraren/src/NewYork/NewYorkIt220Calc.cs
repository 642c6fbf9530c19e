/*
 * Computes IT-220 by totaling two parallel columns of inputs and adding and subtracting
 * adjustments per column. Only the second column, the mFNY220_0300 side, is carried down through
 * further subtractions to a base m360. Two percentages of that base are stored, and PNY220 is set
 * when either is nonzero.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt220Calc : TaxCalculation {
		public override void docalc() {
			addTitle("New York IT-220");

			setBoolean("rbFNYIT220", true);

			long m10 = getLong("mFNY220_0010");
			long m20 = getLong("mFNY220_0020");
			long m30 = getLong("mFNY220_0030");
			long m40 = getLong("mFNY220_0040");
			long m50 = getLong("mFNY220_0050");
			long m60 = getLong("mFNY220_0060");
			long m70 = getLong("mFNY220_0070");
			long m80 = getLong("mFNY220_0080");
			long m90 = getLong("mFNY220_0090");
			long m100 = getLong("mFNY220_0100");
			long m110 = setLong("mFNY220_0110", m10 + m30 + m50 + m70 + m90);
			long m120 = setLong("mFNY220_0120", m20 + m40 + m60 + m80 + m100);

			long m130 = getLong("mFNY220_0130");
			long m140 = getLong("mFNY220_0140");
			long m150 = setLong("mFNY220_0150", m110 + m130);
			long m160 = setLong("mFNY220_0160", m120 + m140);

			long m170 = getLong("mFNY220_0170");
			long m180 = getLong("mFNY220_0180");
			long m190 = getLong("mFNY220_0190");
			long m200 = getLong("mFNY220_0200");
			long m210 = getLong("mFNY220_0210");
			long m220 = getLong("mFNY220_0220");
			long m230 = getLong("mFNY220_0230");
			long m240 = getLong("mFNY220_0240");
			long m250 = getLong("mFNY220_0250");
			long m260 = getLong("mFNY220_0260");
			long m270 = setLong("mFNY220_0270", m170 + m190 + m210 + m230 + m250);
			long m280 = setLong("mFNY220_0280", m180 + m200 + m220 + m240 + m260);

			// The first-column difference is only stored; nothing below reads m290.
			long m290 = setLong("mFNY220_0290", m150 - m270);
			long m300 = setLong("mFNY220_0300", m160 - m280);
			long m310 = getLong("mFNY220_0310");

			long m320 = setLong("mFNY220_0320", m300 - m310);
			long m330 = getLong("mFNY220_0330");

			long m340 = nsetLong("mFNY220_0340", m320 - m330);
			long m350 = getLong("mFNY220_0350");

			long m360 = setLong("mFNY220_0360", m340 - m350);
			// Float product, so m360 of 10,000 gives about 600.
			long m370 = setLong("mFNY220_0370", 0.06f * m360);
			// Zero when B is true for both rbFNYIT203 and rbFNY203_1000CS, or for both rbFNYIT201
			// and rbFNY201_1000CS. Otherwise it is 2.85% of m360, e.g. 10,000 gives 285.
			long m380 = setLong("mFNY220_0380", !B("rbFNYIT203") || !B("rbFNY203_1000CS") ? !B("rbFNYIT201") || !B("rbFNY201_1000CS") ? (0.0285 * m360) : 0 : 0);
			
			setBoolean("PNY220", (m380 != 0 || m370 != 0));
		}
	}
}
