/*
 * Totals twenty Schedule D rows: each row's fifth field gets the first two fields added and the
 * next two subtracted. The sum goes to mFALSD_0990 and to Form 40's mFALS2_0045, and PALSD is also
 * true when sFALSD_0005 has text.
 */
using Dalraren;
using Dalraren.@base;
using Microsoft.VisualBasic.CompilerServices;
public class ScheduleD: TaxCalculation {
public override void docalc(){
addTitle("Alabama Schedule D");
long mFALSD_0990=0L;
setBoolean("rbFALSD",true);
setBoolean("rbFALSD_DATER",true);// allow print date  

// For example, i=40 fills 0040 from 0020+0025-0030-0035.
for (int i = 40; i <= 800; i += 40)
{
	string fo1 = "mFALSD_" + PadLineNumber(i - 20);
	string fo2 = "mFALSD_" + PadLineNumber(i - 15);
	string fo3 = "mFALSD_" + PadLineNumber(i - 10);
	string fo4 = "mFALSD_" + PadLineNumber(i - 5);
	string fo5 = "mFALSD_" + PadLineNumber(i);
	mFALSD_0990 = mFALSD_0990 + setLong(fo5, getLong(fo1) + getLong(fo2) - getLong(fo3) - getLong(fo4));
			}
			setLong("mFALSD_0990", mFALSD_0990);
setLong("mFALS2_0045", mFALSD_0990);
setBoolean("PALSD", mFALSD_0990 != 0 || !isEmpty("sFALSD_0005"));
}

// lead zero fill
public virtual string PadLineNumber(long i)
{
	// Gives four digits for values from 20 to 999, so 20 becomes 0020 and 120 becomes 0120.
	string rtnStr = "0" + Conversions.ToString(i);
	if (i < 100) 
		rtnStr = "00" + Conversions.ToString(i);
	return rtnStr;
}
}
