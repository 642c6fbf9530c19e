/*
 * Marks the schedule, copies the identifier when null and not overridden, flags a negative 0490,
 * and sets presence from whether 0120L50 is filled. It stores five float percentages times 100, so
 * 12.5 becomes 1250.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class cpaschrk1 : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	setBoolean("rbFPA40SCHRK1",true);
	addTitle("PA Schedule K-1");
	if(isNull("ssnFPARK_0015")&&!isOverride("ssnFPARK_0015")){setString("ssnFPARK_0015",getString("ssnF1040_0010"));}
	setBoolean("rbFPARK_90490",getLong("mFPARK_0490")<0);
	setBoolean("PPARK",!isEmpty("rFPARK_0120L50"));
	setLong("mFPARK_0240",getFloat("fFPARK_9240L5")*100);
	setLong("mFPARK_0245",getFloat("fFPARK_9245L5")*100);
	setLong("mFPARK_0250",getFloat("fFPARK_9250L5")*100);
	setLong("mFPARK_0260",getFloat("fFPARK_9260L5")*100);
	setLong("mFPARK_0270",getFloat("fFPARK_9270L5")*100);
}//docalc
}

}
}
