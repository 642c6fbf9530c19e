/*
 * Computes the Illinois Schedule ED credit from the listed entered lines and IL-1040 amounts,
 * flags the schedule when the credit is positive, and posts the total and the credit to mFIL4B
 * fields.
 */
using System;
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisScheduleEd:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Illinois Schedule ED State Taxes");
			
			setBoolean("rbFILSCHED", true);
			
			long lpLine0310 = setLong("mFILED_0310", getLongTotal("mFILED_", "0040,0080,0120,0160,0200,0240,0280,0287,0297,0307"));
			long lpLine0320 = setLong("mFILED_0320", 250);
			long lpLine0330 = nsetLong("mFILED_0330", lpLine0310 - lpLine0320);
			long lpLine0340 = setLong("mFILED_0340", lpLine0330 * 0.25);
			long lpLine0350 = setLong("mFILED_0350", getLong("mFIL40_0490"));
			long lpLine0360 = setLong("mFILED_0360", getLong("mFIL40_0520"));
			long lpLine0370 = setLong("mFILED_0370", getLong("mFIL40_0526"));
			long lpLine0380 = setLong("mFILED_0380", lpLine0360 + lpLine0370);
			long lpLine0390 = nsetLong("mFILED_0390", lpLine0350 - lpLine0380);
			long lpLine0400 = setLong("mFILED_0400", System.Math.Min(500, System.Math.Min(lpLine0340, lpLine0390)));
			
			setBoolean("PILED", (lpLine0400 > 0));
			
			setLong("mFIL4B_0534", lpLine0310);
			setLong("mFIL4B_0536", lpLine0400);
		}
	}
}
