using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class cpa40sche : Dalraren.@base.TaxCalculation
{

public override void docalc()
{
	setBoolean("rbFPA40SCHE",true);
	addTitle("PA Schedule E");
	if(isNull("rFPASE_0020L35")&&!isOverride("rFPASE_0020L35")){setString("rFPASE_0020L35",getString("rF1040_0060"));}
	if(isNull("ssnFPASE_0015")&&!isOverride("ssnFPASE_0015")){setString("ssnFPASE_0015",getString("ssnF1040_0010"));}
	long d1=setLong("mFPASE_0570",getLongTotal("mFPASE_","0360,0370,0380,0390,0410,0420,0430,0440,0445,0450,0460,0470,0480,0490,0510,0520,0530,0540"));
	long d2=nsetLong("mFPASE_0580",getLong("mFPASE_0130")+getLong("mFPASE_0140")-d1);
	long d3=getLong("mFPASE_0130")+getLong("mFPASE_0140")-d1;
	// Example: income of 100+50 less expenses of 200 gives -50 on 0585, while a positive result
	// becomes 0.
	if(d3>0){d3=0;}
	d3=setLong("mFPASE_0585",d3);
	setBoolean("rbFPASE_9000",d3<0);
	long d4=setLong("mFPASE_0760",getLongTotal("mFPASE_","0590,0600,0610,0620,0640,0650,0660,0670,0675,0680,0690,0700,0710,0720,0730,0740,0750,0755"));
	long s3=nsetLong("mFPASE_0770",getLong("mFPASE_0190")+getLong("mFPASE_0200")-d4);
	long d5=getLong("mFPASE_0190")+getLong("mFPASE_0200")-d4;
	if(d5>0){d5=0;}
	d5=setLong("mFPASE_0775",d5);
	setBoolean("rbFPASE_9005",d5<0);
	long d6=setLong("mFPASE_0950",getLongTotal("mFPASE_","0780,0790,0800,0810,0830,0840,0850,0860,0865,0870,0880,0890,0900,0910,0920,0930,0940,0945"));
	long s4=nsetLong("mFPASE_0960",getLong("mFPASE_0250")+getLong("mFPASE_0260")-d6);
	long d7=getLong("mFPASE_0250")+getLong("mFPASE_0260")-d6;
	if(d7>0){d7=0;}
	d7=setLong("mFPASE_0965",d7);
	setBoolean("rbFPASE_9010",d7<0);
	// 1160 adds both the raw line and the zero-capped line of each column.
	long d8=setLong("mFPASE_1160",d2+d3+s3+d5+s4+d7);
	setBoolean("rbFPASE_9015",d8<0);
	long d9=getLong("mFPASE_1170");
	setBoolean("rbFPASE_9020",d9<0);
	long d10=setLong("mFPASE_1190",d8+d9);
	setBoolean("rbFPASE_9025",d10<0);
	setBoolean("PPASE",d10!=0);
}//docalc
}

}
}
