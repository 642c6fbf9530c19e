/*
 * Sets mFRI40_9200 to a quarter of mFRI40_0605, which the main calculation uses in place of table
 * tax when the amount is nonzero.
 */
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class Form8615Calc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCH8615", true);
			
			long _0 = getLong("mFRI40_0605");
			
			long _icmp = setLong("mFRI40_9200", ((double) _0) * 0.25);
			setBoolean("PRI1040SCH8615", _icmp == 0?false:true);
		}
	}
}
