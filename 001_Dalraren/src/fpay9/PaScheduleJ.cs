using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaScheduleJ : Dalraren.@base.TaxCalculation
{

public override void docalc()
{
	setBoolean("rbFPA40SCHJ",true);
	addTitle("PA Schedule J");
	// Sums the listed entry lines. The total goes onto main return line 0390 and marks the
	// schedule as used when it is nonzero.
	long mFPASJ_0380=setLong("mFPASJ_0380",getLongTotal("mFPASJ_","0035,0060,0090,0120,0150,0180,0210,0240,0270,0300,0330,0360,0370"));
	setLong("mFPA40_0390",mFPASJ_0380);
	setBoolean("PPASJ",mFPASJ_0380!=0);
}//docalc
}
}
}
