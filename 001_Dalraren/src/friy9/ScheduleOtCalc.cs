/*
 * Sums mFRI40_0590, 0595 and 0600 into mFRI40_9190 and stores a quarter of that sum in
 * mFRI40_9195. The main calculation adds this amount to tax when it is nonzero.
 */
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class ScheduleOtCalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHOT", true);
			
			long one = getLong("mFRI40_0590");
			long two = getLong("mFRI40_0595");
			long three = getLong("mFRI40_0600");
			
			long _9 = setLong("mFRI40_9190", one + two + three);
			long _a = setLong("mFRI40_9195", _9 * 0.25);
			setBoolean("PRI1040SCHOT", _a == 0?false:true);
		}
	}
}
