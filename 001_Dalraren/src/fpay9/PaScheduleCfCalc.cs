using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleCfCalc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHCF",true);
		addTitle("PA Schedule CF");
		long mFPACF_0320=setLong("mFPACF_0320",getLongTotal("mFPACF_","0120,0130,0150,0160,0170,0180,0190,0200,0210,0220,0240,0250,0260,0270,0280,0290,0300")) ;
		long mFPACF_0340=setLong("mFPACF_0340",mFPACF_0320-getLong("mFPACF_0337"));
		setBoolean("PPACF",(mFPACF_0340==0) ? false : true) ;
	}
}
}
