using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleOcCalc : TaxCalculation
{
	public override void docalc()
	{
		if(!B("rbFPAOC_2009"))
		{
			setLong("mFPAOC_0080",0);
			setBoolean("rbFPAOC_2009",false);
		}
		setBoolean("rbFPA40SCHOC",true);
		addTitle("PA Schedule OC");
		long mFPAOC_0020=getLong("mFPAOC_0020");
		long mFPAOC_0030=getLong("mFPAOC_0030");
		long mFPAOC_0040=getLong("mFPAOC_0040");
		long mFPAOC_0045=getLong("mFPAOC_0045");
		long mFPAOC_0047=getLong("mFPAOC_0047");
		long mFPAOC_0050=getLong("mFPAOC_0050");
		long mFPAOC_0060=getLong("mFPAOC_0060");
		long mFPAOC_0070=getLong("mFPAOC_0070");
		long mFPAOC_0070__=getLong("mFPAOC_0070");
		long mFPAOC_0070___=getLong("mFPAOC_0070");
		long mFPAOC_0070____=getLong("mFPAOC_0070");
		long mFPAOC_0070_____=getLong("mFPAOC_0070");
		long mFPAOC_0080=setLong("mFPAOC_0080",mFPAOC_0020+mFPAOC_0030+mFPAOC_0040+mFPAOC_0045+mFPAOC_0047+mFPAOC_0050+mFPAOC_0060+mFPAOC_0070+mFPAOC_0070__+mFPAOC_0070___+mFPAOC_0070____+mFPAOC_0070_____);
		setBoolean("PPAOC",(mFPAOC_0080==0) ? false : true);
		setLong("mFPA40_0475",mFPAOC_0080);
	}
}
}
