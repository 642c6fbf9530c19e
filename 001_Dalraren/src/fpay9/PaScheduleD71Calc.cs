using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleD71Calc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPASCH71",true);
		addTitle("PA Schedule D-71");
		long mFPAD7_0090=setLong("mFPAD7_0090",getLong("mFPAD7_0060")-getLong("mFPAD7_0070")-getLong("mFPAD7_0080"));
		long mFPAD7_0170=setLong("mFPAD7_0170",getLong("mFPAD7_0140")-getLong("mFPAD7_0150")-getLong("mFPAD7_0160"));
		long mFPAD7_0250=setLong("mFPAD7_0250",getLong("mFPAD7_0220")-getLong("mFPAD7_0230")-getLong("mFPAD7_0240"));
		long mFPAD7_0330=setLong("mFPAD7_0330",getLong("mFPAD7_0300")-getLong("mFPAD7_0310")-getLong("mFPAD7_0320"));
		long mFPAD7_0340=setLong("mFPAD7_0340",mFPAD7_0090+mFPAD7_0170+mFPAD7_0250+mFPAD7_0330);
		setBoolean("rbFPAD7_90340",(mFPAD7_0340<0)) ;
		setBoolean("PPAD7",(mFPAD7_0340==0) ? false : true);
		setLong("mFPASD_1320",mFPAD7_0340);
	}
}
}
