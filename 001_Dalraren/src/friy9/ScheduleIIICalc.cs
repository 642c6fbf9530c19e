/*
 * Takes the tax left after Schedule II's amount in mFRI40_9080 and prorates it by mFRI40_0550 over
 * mFRI40_9000. The smallest of the remaining tax, the prorated tax and mFRI40_0555 is stored in
 * mFRI40_9425.
 */
using System;
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class ScheduleIIICalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHIII", true);
			
			long _one = setLong("mFRI40_9400", getLong("mFRI40_9025") - getLong("mFRI40_9080"));
			
			long _two = getLong("mFRI40_0550");
			
			long _three = setLong("mFRI40_9405", getLong("mFRI40_9000"));
			
			// For example, 30,000 over 60,000 gives 0.5, so a remaining tax of 800 prorates to
			// 400.
			double _four = setDouble("fFRI40_9410", ((double) _two) * 1.0/_three);
			
			long _table = setLong("mFRI40_9415", ((double) _one) * _four);
			
			long _six = getLong("mFRI40_0555");
			
			long _noTax = setLong("mFRI40_9425", (long) System.Math.Min(unchecked((double) _one), System.Math.Min(unchecked((double) _table), unchecked((double) _six))));
			setBoolean("PRI1040SCHIII", _noTax == 0?false:true);
		}
	}
}
