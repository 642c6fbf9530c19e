/*
 * Adds seventeen mFALDC_ amounts into mFALDC_0160, copies the sum to mFAL40_0500 and sets PALDC
 * true only when it is positive. Form 40 runs this only when rbFALSDC is set; it then copies
 * mFALDC_0160 into mFAL40_0500 again and subtracts it from the overpayment to get mFAL40_0555.
 */
using Dalraren;
using Dalraren.@base;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
public class ScheduleDCapitalGains: TaxCalculation {
public override void docalc() {
setBoolean("rbFALSDC",true);
long mDCLabor = getLong("mFALDC_0010");
long mDCLegal = getLong("mFALDC_0020");
long mDCChildcare = getLong("mFALDC_0030");
long mDCNeighbor = getLong("mFALDC_0040");
long mDCKindergarten = getLong("mFALDC_0050");
long mDCKindergarten2 = getLong("mFALDC_0060");
long mDCVitamins = getLong("mFALDC_0070");
long mDCMetabolism = getLong("mFALDC_0080");
long mDCDaily = getLong("mFALDC_0090");
long mDCDisposable = getLong("mFALDC_0100");
long mDCEarly = getLong("mFALDC_0110");
long mDCNewborn = getLong("mFALDC_0120");
long mDCPediatric = getLong("mFALDC_0130");
long mDCProgram = getLong("mFALDC_0140");
long mDCWeek = getLong("mFALDC_0150");
long mDCWeek37 = getLong("mFALDC_0155");
long mDCWeek39 = getLong("mFALDC_0157");
long mFALDC_0160 = setLong("mFALDC_0160",		mDCLabor + mDCLegal + mDCChildcare + mDCNeighbor 
			+ mDCKindergarten + mDCKindergarten2 + mDCVitamins
			+ mDCMetabolism + mDCDaily + mDCDisposable + mDCEarly 
			+ mDCNewborn + mDCPediatric + mDCProgram + mDCWeek + mDCWeek37 + mDCWeek39);
setLong("mFAL40_0500",mFALDC_0160);
setBoolean("PALDC",mFALDC_0160>0);

}
}
