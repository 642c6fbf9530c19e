/*
 * Sums eight add fields and seventeen subtract fields and stores the difference in mFRI40_9505.
 * PRI1040SCHI is cleared only when both totals are zero, so offsetting totals still set it.
 */
using Dalraren.@base;

namespace Dalraren.friy9
{
	public class ScheduleICalc:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFRI1040SCHI", true);
			
			long _2 = setLong("mFRI40_0510", getLongTotal("mFRI40_", "0780,0785,0790,0795,0800,0805,0810,0815"));
			
			long _3 = setLong("mFRI40_0515", getLongTotal("mFRI40_", "0820,0825,0830,0835,0840,0845,0850,0855,0860,0865,0870,0875,0880,0885,0890,0895,0900"));
			
			long _four = setLong("mFRI40_9505", _2 - _3);
			
			setBoolean("PRI1040SCHI", (_four == 0 && _2 == 0 && _3 == 0?false:true));
		}
	}
}
