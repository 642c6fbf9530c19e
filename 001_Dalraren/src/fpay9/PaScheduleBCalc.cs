using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleBCalc : TaxCalculation
{
	public override void docalc()
	{
		setString("ssnFPASB_0015", getString("ssnF1040_0010"));
		if( isNull("ssnFPASB_0015") && !isOverride("ssnFPASB_0015")		)
		{
		// Person1 SSN (XXX-XX-9999)
			setString("ssnFPASB_0015", getString("ssnF1040_0010"));
		}

		setBoolean("rbFPA40SCHB",true);
		addTitle("PA Schedule B");
		long mFPASB_0340=setLong("mFPASB_0340",getLongTotal("mFPASB_","0030,0050,0070,0090,0110,0130,0150,0170,0190,0210,0230,0250,0270,0290,0310,0330"));
		long mFPASB_0350=getLong("mFPASB_0350");
		long mFPASB_0360=getLong("mFPASB_0360");
		long mFPASB_0370=setLong("mFPASB_0370",mFPASB_0340+mFPASB_0350+mFPASB_0360);
		setBoolean("PPASB",(mFPASB_0370>0) ? true : false);
		setLong("mFPA40_0370",mFPASB_0370);
	}
}
}
