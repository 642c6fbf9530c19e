/*
 * mFRI40_9400 takes the total tax in mFRI40_9025, so the main calculation must set that field
 * first. Three federal fields, a Form 8396 field, a direct entry and a two-field sum are added
 * into mFRI40_9070. The amount in mFRI40_9080 is the smaller of the tax and 25% of that sum.
 */
using System;
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class ScheduleIICalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHII", true);
			
			long _one = setLong("mFRI40_9400", getLong("mFRI40_9025"));
			
			long _two = setLong("mFRI40_0525", getLong("mF1040_0925"));
			
			long _three = setLong("mFRI40_0530", getLong("mF1040_0930"));
			
			long _four = setLong("mFRI40_0535", getLong("mF8396_0170"));
			
			long _five = getLong("mFRI40_0540");
			
			long _six = setLong("mFRI40_0545", getLong("mF1040_1015") + getLong("mF1040_1210"));
			
			long _oneOfPart = setLong("mFRI40_9070", _two + _three + _four + _five + _six);
			
			// For example, a sum of 2,000 gives 500, so a tax of 300 yields 300.
			long _partTwo = setLong("mFRI40_9075", ((double) _oneOfPart) * 0.25);
			
			long _towns = setLong("mFRI40_9080", (long) System.Math.Min(unchecked((double) _one), unchecked((double) _partTwo)));
			setBoolean("PRI1040SCHII", _towns == 0?false:true);
		}
	}
}
