/*
 * Totals twenty mFALSB_ amounts into mFALSB_0280, hands the total to Form 40 as mFAL40_0355, and
 * sets PALSB true only when it is positive.
 */
using Dalraren;
using Dalraren.@base;
using Microsoft.VisualBasic.CompilerServices;
public class ScheduleB: TaxCalculation {
public override void docalc() {
addTitle("Alabama Schedule B");
setBoolean("rbFALSB", true);
long mFALSB_0280 = setLong("mFALSB_0280",getLongTotal("mFALSB_", "0040,0055,0070,0085,0100,0115,0130,0145,0160," +
	"0175,0185,0195,0205,0215,0225,0235,0245,0255,0265,0275"));
setLong("mFAL40_0355",mFALSB_0280);
setBoolean("PALSB", mFALSB_0280 > 0);
}
}
