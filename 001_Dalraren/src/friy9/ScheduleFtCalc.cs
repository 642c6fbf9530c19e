/*
 * Computes 6.5% of mFRI40_9000 into mFRI40_0705 and scales it by mFRI40_9220 over that income. It
 * then subtracts the smallest of the full amount, the scaled amount and mFRI40_9235. The remainder
 * goes to mFRI40_0710, which the main calculation caps at remaining tax.
 */
using System;
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class ScheduleFtCalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHFT", true);
			
			long _income = setLong("mFRI40_9210", getLong("mFRI40_9000"));
			
			double _rate = setDouble("fFRI40_9215", 6.5);
			
			// For example, income of 40,000 gives 2,600.
			long _one = setLong("mFRI40_0705", ((double) _income) * _rate/100.0);
			
			long _two = getLong("mFRI40_9220");
			
			double _three = setDouble("fFRI40_9225", ((double) _two) * 1.0/_income);
			
			long _four = setLong("mFRI40_9230", ((double) _one) * _three);
			
			long _five = getLong("mFRI40_9235");
			
			long _six = setLong("mFRI40_0720", (long) System.Math.Min(unchecked((double) _one), System.Math.Min(unchecked((double) _four), unchecked((double) _five))));
			long _m_icmp = setLong("mFRI40_0710", _one - _six);
			setBoolean("PRI1040SCHFT", _m_icmp == 0?false:true);
		}
	}
}
