using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaScheduleG : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	setBoolean("rbFPA40SCHG",true);
	if(isNull("ssnFPAGS_0015")&&!isOverride("ssnFPAGS_0015")){setString("ssnFPAGS_0015",getString("ssnF1040_0010"));}
	if(isNull("sFPAGS_0012L50")&&!isOverride("sFPAGS_0012L50")){setString("sFPAGS_0012L50",getString("rF1040_0060"));}
	addTitle("PA Schedule G");
	long mFPAGS_0150=setLong("mFPAGS_0150",getLongTotal("mFPAGS_","0080,0110,0140"));
	long mFPAGS_0160=getLong("mFPAGS_0160");
	long mFPAGS_0170=getLong("mFPAGS_0170");
	long mFPAGS_0180=setLong("mFPAGS_0180",Math.Min(mFPAGS_0160,mFPAGS_0170));

	long mFPAGS_0230=setLong("mFPAGS_0230",mFPAGS_0150);
	long mFPAGS_0240=setLong("mFPAGS_0240",getLongTotal("mFPAGS_","0070,0100,0130"));
	// A ratio scaled by 10,000,000. When 0240 is zero the ratio is zero. When 0240 is at least 0230
	// it is 0230/0240 scaled, otherwise it is the full scale.
	long mFPAGS_0250L8=setLong("mFPAGS_0250L8",mFPAGS_0240!=0 ? (mFPAGS_0240>=mFPAGS_0230 ? mFPAGS_0230*10000000.0/mFPAGS_0240 : 10000000.0) : 0);
	// The complement of the ratio, so a ratio of 4,000,000 gives 6,000,000 and a full ratio gives
	// 0.
	long mFPAGS_0260L8=setLong("mFPAGS_0260L8",mFPAGS_0250L8>=10000000 ? 0d : (10000000-mFPAGS_0250L8)*1d);
	// Example: 0180=1000 with 0260L8=6,000,000 gives 600.
	long mFPAGS_0270=setLong("mFPAGS_0270",mFPAGS_0180*mFPAGS_0260L8/10000000.0);
	long mFPAGS_0190=setLong("mFPAGS_0190",mFPAGS_0270);

	long mFPAGS_0200=setLong("mFPAGS_0200",mFPAGS_0180-mFPAGS_0190);
	// Example: 0150=10,000 gives 307.
	long mFPAGS_0210=setLong("mFPAGS_0210",mFPAGS_0150*0.0307);
	long mFPAGS_0220=setLong("mFPAGS_0220",Math.Min(mFPAGS_0200,mFPAGS_0210));
	setBoolean("PPAGS",mFPAGS_0220!=0);

	setLong("mFPA40_0470",mFPAGS_0220);
}//docalc
}

}
}
