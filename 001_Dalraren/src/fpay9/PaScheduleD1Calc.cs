using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleD1Calc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHD1",true);
		addTitle("PA Schedule D-1");
		long mFPAD1_0080=getLong("mFPAD1_0080");
		long mFPAD1_0090=getLong("mFPAD1_0090");
		long mFPAD1_0100=setLong("mFPAD1_0100",mFPAD1_0080-mFPAD1_0090);
		long mFPAD1_0110=getLong("mFPAD1_0110");
		long mFPAD1_0120=getLong("mFPAD1_0120");
		long mFPAD1_0130=setLong("mFPAD1_0130",mFPAD1_0110-mFPAD1_0120);
		long mFPAD1_0140=getLong("mFPAD1_0140");
		long mFPAD1_0150=setLong("mFPAD1_0150",mFPAD1_0130+mFPAD1_0140);
		long mFPAD1_0160=nsetLong("mFPAD1_0160",mFPAD1_0080-mFPAD1_0150);
		long mFPAD1_0170=nsetLong("mFPAD1_0170",mFPAD1_0090-mFPAD1_0150);
		long mFPAD1_0180=setLong("mFPAD1_0180",mFPAD1_0100+mFPAD1_0170);
		long mFPAD1_0190L5=setLong("mFPAD1_0190L5",mFPAD1_0160*10000f/mFPAD1_0180);

		long mFPAD1_0200=getLong("mFPAD1_0200");
		long mFPAD1_0210=getLong("mFPAD1_0210");
		long mFPAD1_0220=setLong("mFPAD1_0220",mFPAD1_0200+mFPAD1_0210);
		long mFPAD1_0230=getLong("mFPAD1_0230");
		long mFPAD1_0240=setLong("mFPAD1_0240",mFPAD1_0220*mFPAD1_0190L5/10000f);
		long mFPAD1_0250=getLong("mFPAD1_0250");
		setBoolean("rbFPAD1_90250",(mFPAD1_0250<0));
		long mFPAD1_0260=setLong("mFPAD1_0260",mFPAD1_0240+mFPAD1_0250);
		setLong("mFPASD_1280",mFPAD1_0260);
		setBoolean("PPAD1",(mFPAD1_0260==0) ? false : true);
	}
}
}
