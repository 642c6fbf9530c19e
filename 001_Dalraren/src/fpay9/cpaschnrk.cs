/*
 * Marks the schedule, copies the identifier when null and not overridden, and sets one flag for
 * each listed line that is negative. It also stores four float percentages scaled by 100 as
 * amounts, so 12.5 is kept as 1250.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class cpaschnrk : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	setBoolean("rbFPASCHSNRK",true);
	addTitle("PA Schedule K-1");
	if(isNull("ssnFPAK1_0015")&&!isOverride("ssnFPAK1_0015")){setString("ssnFPAK1_0015",getString("ssnF1040_0010"));}
	setBoolean("rbFPAK1_90360",getLong("mFPAK1_0360")<0);
	setBoolean("rbFPAK1_90390",getLong("mFPAK1_0390")<0);
	setBoolean("rbFPAK1_90400",getLong("mFPAK1_0400")<0);
	setBoolean("rbFPAK1_90420",getLong("mFPAK1_0420")<0);
	setBoolean("rbFPAK1_90490",getLong("mFPAK1_0490")<0);

	setBoolean("PPAK1",!isEmpty("rFPAK1_0120L50"));


	setLong("mFPAK1_0240",getFloat("fFPAK1_9240L5")*100);
	setLong("mFPAK1_0250",getFloat("fFPAK1_9250L5")*100);
	setLong("mFPAK1_0260",getFloat("fFPAK1_9260L5")*100);
	setLong("mFPAK1_0270",getFloat("fFPAK1_9270L5")*100);
}//docalc
}
}
}
