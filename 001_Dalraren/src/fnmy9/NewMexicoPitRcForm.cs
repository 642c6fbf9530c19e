/*
 * Fills the PIT-RC lines: builds a count from checkboxes, sums entered income lines into
 * mFNMRC_0160, and tests that income against three thresholds to compute or zero each dependent
 * line. The mFNMRC_0320 total is copied to mFNMP1_0415, and PNMRC marks whether it is positive.
 */
namespace Dalraren.fnmy9;
public class NewMexicoPitRcForm : Dalraren.@base.TaxCalculation
{
	public override void docalc()
	{
		addTitle("New Mexico State Taxes Form PIT-RC");
		setBoolean("rbFNMPIT1RC", true);
		// An unanswered yes/no pair defaults to no.
		if (!B("rbFNMRC_0065CY") && !B("rbFNMRC_0065CN")) {
			setBoolean("rbFNMRC_0065CN", true);
		}
		if (!B("rbFNMRC_0070CY") && !B("rbFNMRC_0070CN")) {
			setBoolean("rbFNMRC_0070CN", true);
		}
		long line0075 = setLong("mFNMRC_0075", getLong("mFNMP1_0155"));
		long line0080 = getLong("mFNMRC_0080");
		long line0084 = setLong("mFNMRC_0084", line0075 - line0080);
		long line0096 = setLong("mFNMRC_0096", (B("rbFNMRC_0088C1") ? 1 : 0) + (B("rbFNMRC_0092C1") ? 1 : 0));
		long line0100 = setLong("mFNMRC_0100", line0084 + line0096);
		long line0119 = setLong("mFNMRC_0119", B("rbF1040_0772") ? 2 : 0);
		long line0120 = setLong("mFNMRC_0120", B("rbF1040_0776") ? 2 : 0);
		long line9010 = setLong("mFNMRC_9010", line0100 + line0119 + line0120);
		long line0121 = getLong("mFNMRC_0121");
		long line0122 = setLong("mFNMRC_0122", line9010 + line0121);
		long line0124 = getLong("mFNMRC_0124");
		long line0125 = getLong("mFNMRC_0125");
		long line0130 = getLong("mFNMRC_0130");
		long line0135 = getLong("mFNMRC_0135");
		long line0140 = getLong("mFNMRC_0140");
		long line0145 = getLong("mFNMRC_0145");
		long line0150 = getLong("mFNMRC_0150");
		long line0155 = getLong("mFNMRC_0155");
		// This income sum of eight entered lines drives all three thresholds below.
		long income = setLong("mFNMRC_0160", line0124 + line0125 + line0130 + line0135 + line0140 + line0145 + line0150 + line0155);
		setLong("mFNMRC_0162L2", line0122);
		long line0230 = getLong("mFNMRC_0230");
		long line0235 = getLong("mFNMRC_0235");
		long line0240 = getLong("mFNMRC_0240");
		long line0255 = getLong("mFNMRC_0255");
		// These three are assigned on every branch below, as C# requires before they are summed
		// into mFNMRC_0320.
		long line0260;
		long line0265 = getLong("mFNMRC_0265");
		long line0275;
		long line0295;
		float line0270 = getFloat("fFNMRC_0270");
		// For each of three rows, an amount is multiplied by a count capped at 8, then 40 percent
		// of that is taken, capped at 480: 100 times 5 gives 500 and 200, while 150 times 10 gives
		// 1200 and 480.
		setLong("mFNMRC_9115", getLong("mFNMRC_9105") * java.lang.Math.min(8L, getLong("mFNMRC_9110")));
		setLong("mFNMRC_9145", getLong("mFNMRC_9135") * java.lang.Math.min(8L, getLong("mFNMRC_9140")));
		setLong("mFNMRC_9175", getLong("mFNMRC_9165") * java.lang.Math.min(8L, getLong("mFNMRC_9170")));
		setLong("mFNMRC_9120", java.lang.Math.min(480f, 0.4f * getLong("mFNMRC_9115")));
		setLong("mFNMRC_9150", java.lang.Math.min(480f, 0.4f * getLong("mFNMRC_9145")));
		setLong("mFNMRC_9180", java.lang.Math.min(480f, 0.4f * getLong("mFNMRC_9175")));
		// Income above 16000 zeros 0245 to 0295; the blocks that follow set 0275 through 0295
		// again by their own thresholds.
		if (income > 16000L) {
			setLong("mFNMRC_0245", 0L);
			setLong("mFNMRC_0250", 0L);
			line0260 = setLong("mFNMRC_0260", 0L);
			setLong("mFNMRC_0275", 0L);
			setLong("mFNMRC_0280", 0L);
			setLong("mFNMRC_0290", 0L);
			setLong("mFNMRC_0295", 0L);
		}
		else {
			long line0245 = setLong("mFNMRC_0245", line0240 * 0.06f);
			long line0250 = setLong("mFNMRC_0250", line0235 + line0245);
			line0260 = setLong("mFNMRC_0260", java.lang.Math.min(!B("") ? 250 : 125, line0250 - line0255));
		}
		if (income < 24000L) {
			// Below 24000 income, 0275 is 0265 times the 0270 rate, capped at 350 or 175.
			line0275 = setLong("mFNMRC_0275", java.lang.Math.min(!B("") ? 350 : 175, line0265 * line0270));
		}
		else {
			line0275 = setLong("mFNMRC_0275", 0L);
		}
		if (income < 21424L) {
			// Below 21424 income, 0280 sums the three capped row results up to 1200, and 0295 is
			// 0280 less mF1040_0925, in full or halved: 680 less 100 gives 580 or 290.
			long line0280 = setLong("mFNMRC_0280", java.lang.Math.min(1200L, getLong("mFNMRC_9120") + getLong("mFNMRC_9150") + getLong("mFNMRC_9180")));
			long line0290 = setLong("mFNMRC_0290", getLong("mF1040_0925"));
			line0295 = setLong("mFNMRC_0295", !B("") ? line0280 - line0290 : (line0280 - line0290) / 2L);
		}
		else {
			setLong("mFNMRC_0280", 0L);
			setLong("mFNMRC_0290", 0L);
			line0295 = setLong("mFNMRC_0295", 0L);
		}
		long line0297 = getLong("mFNMRC_0297");
		long line0300 = getLong("mFNMRC_0300");
		long line0305 = getLong("mFNMRC_0305");
		long line0315 = getLong("mFNMRC_0315");
		long line0317 = getLong("mFNMRC_0317");
		long line0320 = setLong("mFNMRC_0320", line0230 + line0260 + line0275 + line0295 + line0297 + line0300 + line0305 + line0315 + line0317);
		setBoolean("PNMRC", line0320 > 0L);
		setLong("mFNMP1_0415", line0320);
	}

	public NewMexicoPitRcForm()
	{
	}

	[com.ms.vjsharp.cor.JavaThrownExceptions("1;java/lang/CloneNotSupportedException;")]
	[com.ms.vjsharp.cor.JavaFlags(4227077)]
	public override object MemberwiseClone()
	{
		com.ms.vjsharp.lang.ObjectImpl.clone(this);
		return base.MemberwiseClone();
	}
}
