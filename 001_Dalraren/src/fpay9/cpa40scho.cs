using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class cpa40scho : Dalraren.@base.TaxCalculation
{

public override void docalc()
{
	setString("ssnFPASO_0015",getString("ssnF1040_0010"));
	setString("sFPASO_0012",getString("rF1040_0060"));
	setBoolean("rbFPA40SCHO",true);
	addTitle("PA Schedule O");
	long mFPASO_0420=setLong("mFPASO_0420",getLongTotal("mFPASO_","0040,0080,0120,0160,0200,0240,0280,0320,0360,0400"));
	long mFPASO_0430=setLong("mFPASO_0430",getLongTotal("mFPASO_","0050,0090,0130,0170,0210,0250,0290,0330,0370,0410"));
	long mFPASO_0440=getLong("mFPASO_0440");
	long mFPASO_0450=getLong("mFPASO_0450");
	long mFPASO_0460=getLong("mFPASO_0460");
	long mFPASO_0470=getLong("mFPASO_0470");
	// Lines 0480 and 0490 each add three columns together. 0430 totals its column through 0410.
	long mFPASO_0480=setLong("mFPASO_0480",mFPASO_0420+mFPASO_0440+mFPASO_0460);
	long mFPASO_0490=setLong("mFPASO_0490",mFPASO_0430+mFPASO_0450+mFPASO_0470);
	long mFPASO_0500=getLong("mFPASO_0500");
	long mFPASO_0510=getLong("mFPASO_0510");
	// Example: 0480=900 with 0500=600 gives 600.
	long mFPASO_0520=setLong("mFPASO_0520",Math.Min(mFPASO_0480,mFPASO_0500));
	long mFPASO_0530=setLong("mFPASO_0530",Math.Min(mFPASO_0490,mFPASO_0510));
	long mFPASO_0540=setLong("mFPASO_0540",(mFPASO_0520+mFPASO_0530));

	// The flag is set only for a positive total.
	setBoolean("PPASO",mFPASO_0540>0);
	setLong("mFPA40_0405",mFPASO_0540);
}//docalc
}

}
}
