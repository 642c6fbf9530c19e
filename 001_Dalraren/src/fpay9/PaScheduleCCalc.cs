using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleCCalc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHC",true);
		addTitle("PA Schedule C");
		// A default fills only a null field that is not overridden, so entered values survive
		// recalculation.
		if(isNull("rFPASC_0020L35") && !isOverride("rFPASC_0020L35")		)
		{
			setString("rFPASC_0020L35", getString("rF1040_0060"));
		}
		if(isNull("ssnFPASC_0015") && !isOverride("ssnFPASC_0015")		)
		{
		// Person1 SSN (XXX-XX-9999)
			setString("ssnFPASC_0015", getString("ssnF1040_0010"));
		}
		long mFPASC_0940=getLong("mFPASC_0940");
		long mFPASC_0950=getLong("mFPASC_0950");
		long mFPASC_0960=getLong("mFPASC_0960");
		long mFPASC_0970=setLong("mFPASC_0970",mFPASC_0950-mFPASC_0960);
		long mFPASC_0980=getLong("mFPASC_0980");
		long mFPASC_0990=getLong("mFPASC_0990");
		long mFPASC_1000=getLong("mFPASC_1000");
		long mFPASC_1010=setLong("mFPASC_1010",mFPASC_0940+mFPASC_0970+mFPASC_0980+mFPASC_0990+mFPASC_1000);
		long mFPASC_1020=getLong("mFPASC_1020");
		long mFPASC_1030=setLong("mFPASC_1030",mFPASC_1010-mFPASC_1020);
		long mFPASC_1040=getLong("mFPASC_1040");
		long mFPASC_1045=getLong("mFPASC_1045");
		long mFPASC_1047=setLong("mFPASC_1047",mFPASC_1040-mFPASC_1045);
		long mFPASC_2200=setLong("mFPASC_2200",getLongTotal("mFPASC_","1040,1100,1160,1220,1280,1350,1420,1490,1560,1630,1700,1770,1830,1900,1970,2040,2110,2180"));
		long mFPASC_2210=getLong("mFPASC_2210");
		long mFPASC_2220=setLong("mFPASC_2220",mFPASC_2200-mFPASC_2210);
		setLong("mFPASC_0330",mFPASC_2220);
		long mFPASC_0190=getLong("mFPASC_0190");
		long mFPASC_0200=getLong("mFPASC_0200");
		long mFPASC_0210=setLong("mFPASC_0210",mFPASC_0190-mFPASC_0200);
		long mFPASC_0220=setLong("mFPASC_0220",mFPASC_1030);
		long mFPASC_0230=setLong("mFPASC_0230",mFPASC_0210-mFPASC_0220);
		long mFPASC_0240=getLong("mFPASC_0240");
		long mFPASC_0250=setLong("mFPASC_0250",mFPASC_0230+mFPASC_0240);
		long mFPASC_0900=setLong("mFPASC_0900",getLongTotal("mFPASC_","0550,0570,0590,0610,0630,0650,0670,0690,0710,0730,0750"));
		// Adds the listed lines to subtotal 0900, e.g. 8,000 + 1,500 = 9,500, and 0920 is then
		// subtracted to give 0925.
		long mFPASC_0910=setLong("mFPASC_0910",getLongTotal("mFPASC_","0260,0270,0280,0290,0300,0310,0320,0330,0335,0340,0350,0360,0370,0380,0390,0400,0405,0410,0420,0430,0440,0450,0455,0460,0470,0480,0490,0500,0510")+mFPASC_0900);
		long mFPASC_0920=getLong("mFPASC_0920");
		long mFPASC_0925=setLong("mFPASC_0925",mFPASC_0910-mFPASC_0920);
		long mFPASC_0930=setLong("mFPASC_0930",mFPASC_0250-mFPASC_0925);
		setBoolean("rbFPASC_90930",(mFPASC_0930<0)) ;
		// PPASC depends only on whether rFPASC_0030L20 is filled, not on any amount.
		setBoolean("PPASC",isNull("rFPASC_0030L20")==true ? false : true) ;
	}
}
}
