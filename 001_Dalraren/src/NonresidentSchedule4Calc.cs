/*
 * Adds the amounts at mFCT40_0565–0585 and mFCT40_0870 into mFCT40_9802 and copies the sum to
 * mFCT40_0560. PCT1040NRPYSCH4 is set when the sum is positive.
 */
using Dalraren.@base;
public class NonresidentSchedule4Calc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 1040NR/PY Schedule 4");
		setBoolean("rbFCT1040NRPYSCH4", true);
		
		long _liAQ1 = getLong("mFCT40_0565");
		long _liAQ2 = getLong("mFCT40_0570");
		long _liAQ3 = getLong("mFCT40_0575");
		long _liAQ4 = getLong("mFCT40_0580");
		long _liAQ5 = getLong("mFCT40_0585");
		long _liAQ6 = getLong("mFCT40_0870");
		
		long _liT14 = setLong("mFCT40_9802", _liAQ1 + _liAQ2 + _liAQ3 + _liAQ4 + _liAQ5 + _liAQ6);
		setBoolean("PCT1040NRPYSCH4", _liT14 > 0);
		
		setLong("mFCT40_0560", _liT14);
	}
}
