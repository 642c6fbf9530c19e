using Dalraren.@base;

namespace Dalraren.fpay9
{
public class cpa40scha : TaxCalculation
{
	public override void docalc()
	{
		if( isNull("ssnFPASA_0015") && !isOverride("ssnFPASA_0015")		)
		{
		// Person1 SSN (XXX-XX-9999)
			setString("ssnFPASA_0015", getString("ssnF1040_0010"));
		}

		setBoolean("rbFPA40SCHA",true);
		addTitle("PA Schedule A");

		long mFPASA_0340=setLong("mFPASA_0340",getLongTotal("mFPASA_","0030,0050,0070,0090,0110,0130,0150,0170,0190,0210,0230,0250,0270,0290,0310"));
		long mFPASA_0342=getLong("mFPASA_0342");
		long mFPASA_0343=getLong("mFPASA_0343");
		long mFPASA_0345=getLong("mFPASA_0345");
		long mFPASA_0347=getLong("mFPASA_0347");
		long mFPASA_0350=getLong("mFPASA_0350");
		long mFPASA_0360=setLong("mFPASA_0360",mFPASA_0340+mFPASA_0342+mFPASA_0343+mFPASA_0345+mFPASA_0347+mFPASA_0350);
		setBoolean("PPASA",(mFPASA_0360>0) ? true : false);
		setLong("mFPA40_0365",mFPASA_0360);
	}
}
}
