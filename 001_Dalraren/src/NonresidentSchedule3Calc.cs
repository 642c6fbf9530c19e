/*
 * Sums eleven rows into mFCT40_9620 in one expression. Each row stores 6% of a base amount, then
 * that figure less the row's subtracted amount, and the total goes to mFCT40_0440. The keys and
 * arithmetic are the same as in the resident Schedule 4, so either calculation writes these
 * fields.
 */
using Dalraren.@base;
public class NonresidentSchedule3Calc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 1040NR/PY Schedule 3");
		setBoolean("rbFCT1040NRPYSCH3", true);
		
		// Row example: a base of 5000 gives 300, and with 120 subtracted the row stores 180. Each
		// inner setLong's return feeds the enclosing sum.
		long _liLine1 = setLong("mFCT40_9620", setLong("mFCT40_9275", setLong("mFCT40_9265", (0.06 * getLong("mFCT40_9260"))) - getLong("mFCT40_9270")) + setLong("mFCT40_9310", setLong("mFCT40_9300", (0.06 * getLong("mFCT40_9295"))) - getLong("mFCT40_9305")) + setLong("mFCT40_9345", setLong("mFCT40_9335", (0.06 * getLong("mFCT40_9330"))) - getLong("mFCT40_9340")) + setLong("mFCT40_9380", setLong("mFCT40_9370", (0.06 * getLong("mFCT40_9365"))) - getLong("mFCT40_9375")) + setLong("mFCT40_9415", setLong("mFCT40_9405", (0.06 * getLong("mFCT40_9400"))) - getLong("mFCT40_9410")) + setLong("mFCT40_9450", setLong("mFCT40_9440", (0.06 * getLong("mFCT40_9435"))) - getLong("mFCT40_9445")) + setLong("mFCT40_9485", setLong("mFCT40_9475", (0.06 * getLong("mFCT40_9470"))) - getLong("mFCT40_9480")) + setLong("mFCT40_9520", setLong("mFCT40_9510", (0.06 * getLong("mFCT40_9505"))) - getLong("mFCT40_9515")) + setLong("mFCT40_9555", setLong("mFCT40_9545", (0.06 * getLong("mFCT40_9540"))) - getLong("mFCT40_9550")) + setLong("mFCT40_9590", setLong("mFCT40_9580", (0.06 * getLong("mFCT40_9575"))) - getLong("mFCT40_9585")) + setLong("mFCT40_9615", setLong("mFCT40_9605", (0.06 * getLong("mFCT40_9600"))) - getLong("mFCT40_9610")));
		setBoolean("PCT1040NRPYSCH3", _liLine1 > 0);
		setLong("mFCT40_0440", _liLine1);
	}
}
