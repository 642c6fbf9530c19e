/*
 * Sets the Illinois 1040 flag and then runs the Illinois return, which checks that flag.
 */
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisStateEntry:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setBoolean("rbFIL1040", true);
			CallSub(new IllinoisStateReturn());
		}
	}
}
