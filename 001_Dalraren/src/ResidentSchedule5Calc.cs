/*
 * Sums the amounts at mFCT40_0565–0585 and mFCT40_0870 into mFCT40_9801 and copies the sum to
 * mFCT40_0560. PCT1040SCH5 is set when the sum is positive; the nonresident Schedule 4 uses the
 * same inputs.
 */
using Dalraren.@base;
public class ResidentSchedule5Calc: TaxCalculation
{
	public override void  docalc()
	{
		addTitle("Connecticut State Taxes - CT 1040 Schedule 5");
		setBoolean("rbFCT1040SCH5", true);
		
		long _liAQ1 = getLong("mFCT40_0565");
		long _liAQ2 = getLong("mFCT40_0570");
		long _liAQ3 = getLong("mFCT40_0575");
		long _liAQ4 = getLong("mFCT40_0580");
		long _liAQ5 = getLong("mFCT40_0585");
		long _liAQ6 = getLong("mFCT40_0870");
		
		long _liLine15 = setLong("mFCT40_9801", _liAQ1 + _liAQ2 + _liAQ3 + _liAQ4 + _liAQ5 + _liAQ6);
		setBoolean("PCT1040SCH5", _liLine15 > 0);
		setLong("mFCT40_0560", _liLine15);
	}
}
