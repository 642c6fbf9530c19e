/*
 * Computes a credit from two fields and stores the total in mFRI40_9105. The base part is the
 * smaller of mFRI40_9040, which the main calculation sets before calling this, and 25% of
 * mF1040_1180. Of whatever part of that 25% figure exceeds the base, 15% is added on top.
 */
using System;
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class EarnedIncomeCreditSchedule:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHEIC", true);
			
			long _0 = setLong("mFRI40_9085", getLong("mFRI40_9040"));
			long _1 = setLong("mFRI40_0205", getLong("mF1040_1180"));
			
			//RI15-0340
			long _3 = setLong("mFRI40_9090", ((double) _1) * 0.25);
			long _4 = setLong("mFRI40_9095", (long) System.Math.Min(unchecked((double) _0), unchecked((double) _3)));
			
			// Example: with 1,000 in mFRI40_9040 and 8,000 in mF1040_1180, the quarter is 2,000,
			// the base is 1,000, the excess is 1,000 and its 15% is 150, for a total of 1,150.
			long _5 = nsetLong("mFRI40_9100", _3 - _4);
			
			long _6 = setLong("mFRI40_0610", ((double) _5) * 0.15);
			long _m_icmp = setLong("mFRI40_9105", _4 + _6);
			setBoolean("PRI1040SCHEIC", _m_icmp == 0?false:true);
		}
	}
}
