/*
 * Computes the IT-370 net total from four amounts less one and sets PNY370 from mFNY370_2040. It
 * also writes false to a fixed list of other New York form flags. That list includes flags the
 * other calculations set, such as PNY217 through PNY280, so whichever of them runs later decides
 * those flags.
 */
using Dalraren;
using Dalraren.@base;

namespace Dalraren.NewYork {
	public class NewYorkIt370Calc : TaxCalculation {
		public override void docalc() {
			setString("sFNY40_0305F1L6", "IT-370");
			addTitle("New York IT-370");

			setString("sFNY40_BLOCK", "0150,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205");

			setBoolean("rbFNYIT370", true);

			long m10 = getLong("mFNY370_9000");
			long m20 = getLong("mFNY370_9010");
			long m30 = getLong("mFNY370_9020");
			long m40 = getLong("mFNY370_9030");

			long m50 = setLong("mFNY370_9040", m10 + m20 + m30 + m40);
			long m60 = getLong("mFNY370_9050");
			// Net of the four-amount sum less mFNY370_9050, stored with nsetLong.
			long m70 = nsetLong("mFNY370_9060", m50 - m60);

			// mFNY370_2040 is not computed here, so its stored value alone decides PNY370.
			setBoolean("PNY370", (getLong("mFNY370_2040") > 0));

			// Clear NY flags
			setBoolean("PNY360", false);
			setBoolean("PNY112C", false);
			setBoolean("PNY112R", false);
			setBoolean("PNY150", false);
			setBoolean("PNY201", false);
			setBoolean("PNY21A", false);
			setBoolean("PNY203", false);
			setBoolean("PNY23A", false);
			setBoolean("PNY23BA", false);
			setBoolean("PNY23BB", false);
			setBoolean("PNYIT203C", false);
			setBoolean("PNY2105", false);
			setBoolean("PNY212", false);
			setBoolean("PNY212A", false);
			setBoolean("PNY214", false);
			setBoolean("PNY215", false);
			setBoolean("PNY216", false);
			setBoolean("PNY217", false);
			setBoolean("PNY219", false);
			setBoolean("PNY220", false);
			setBoolean("PNY230", false);
			setBoolean("PNY249", false);
			setBoolean("PNY272", false);
			setBoolean("PNY280", false);

		}
	}
}
