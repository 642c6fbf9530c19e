using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleNrhCalc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHNRH",true);
		long mFPASN_0090L3=getLong("mFPASN_0090L3");
		long mFPASN_0100L3=getLong("mFPASN_0100L3");
		long mFPASN_0110L3=getLong("mFPASN_0110L3");
		long mFPASN_0120L3=getLong("mFPASN_0120L3");
		long mFPASN_0130L3=setLong("mFPASN_0130L3",mFPASN_0100L3+mFPASN_0110L3+mFPASN_0120L3);
		long mFPASN_0140L3=nsetLong("mFPASN_0140L3",mFPASN_0090L3-mFPASN_0130L3);
		long mFPASN_0150L3=getLong("mFPASN_0150L3");
		// Each ratio stores 0 for a zero divisor. For example, 0150 = 30,000 over 0140 = 60,000
		// gives 500.
		double fFPASN_0160L8=setDouble("fFPASN_0160L8",(mFPASN_0140L3!=0) ?mFPASN_0150L3*1000.0/mFPASN_0140L3:0);
		long mFPASN_0170=getLong("mFPASN_0170");
		long mFPASN_0180=getLong("mFPASN_0180");
		double fFPASN_0190L8=setDouble("fFPASN_0190L8",(mFPASN_0170!=0) ?mFPASN_0180*1.0/mFPASN_0170:0);
		long mFPASN_0200=setLong("mFPASN_0200",getLong("mFPAW2_1600"));
		double fFPASN_0210=setDouble("fFPASN_0210",fFPASN_0160L8);
		double fFPASN_0220=setDouble("fFPASN_0220",fFPASN_0190L8);
		// The scaled ratio, divided by 1,000, is used when nonzero; otherwise the unscaled ratio
		// is used. For example, 40,000 × 0.5 = 20,000.
		long mFPASN_0230=setLong("mFPASN_0230",mFPASN_0200*(fFPASN_0210!=0?fFPASN_0210/1000:fFPASN_0220));
		long mFPASN_0240=setLong("mFPASN_0240",getLong("mFPAUE_1280"));
		double fFPASN_0250=setDouble("fFPASN_0250",fFPASN_0160L8);
		double fFPASN_0260=setDouble("fFPASN_0260",fFPASN_0190L8);
		long mFPASN_0270=setLong("mFPASN_0270",mFPASN_0240*(fFPASN_0250!=0?fFPASN_0250/1000:fFPASN_0260));
		long mFPASN_0280=getLong("mFPASN_0280");
		long mFPASN_0290=getLong("mFPASN_0290");
		long mFPASN_0300=getLong("mFPASN_0300");
		long mFPASN_0310=setLong("mFPASN_0310",mFPASN_0280+mFPASN_0290+mFPASN_0300);
		// PaForm40Calc reads these two lines right after this call.
		setLong("mFPA40_0350",mFPASN_0310);
		long mFPASN_0320=setLong("mFPASN_0320",mFPASN_0270);
		setLong("mFPA40_0355",mFPASN_0320);
		long mFPASN_0330=nsetLong("mFPASN_0330",mFPASN_0310-mFPASN_0320);
		long mFPASN_0430=getLong("mFPASN_0430");
		long mFPASN_0430_=getLong("mFPASN_0430");
		double fFPASN_0450L8=setDouble("fFPASN_0450L8",(mFPASN_0430!=0) ?mFPASN_0430_*1.0/mFPASN_0430:0);
		long mFPASN_0460=getLong("mFPASN_0460");
		long mFPASN_0470=getLong("mFPASN_0470");
		double fFPASN_0480L7=setDouble("fFPASN_0480L7",(mFPASN_0460!=0) ?mFPASN_0470*1.0/mFPASN_0460:0);
		long mFPASN_0490=getLong("mFPASN_0490");
		long mFPASN_0500=getLong("mFPASN_0500");
		double fFPASN_0510L7=setDouble("fFPASN_0510L7",(mFPASN_0490!=0) ?mFPASN_0500*1.0/mFPASN_0490:0);
		long mFPASN_0520=setLong("mFPASN_0520",mFPASN_0430+mFPASN_0460+mFPASN_0490);
		long mFPASN_0530=setLong("mFPASN_0530",mFPASN_0430_+mFPASN_0470+mFPASN_0500);
		double fFPASN_0540=setDouble("fFPASN_0540",fFPASN_0450L8+fFPASN_0480L7+fFPASN_0510L7);
		long fFPASN_0550L7=setLong("fFPASN_0550L7",fFPASN_0540/3);
		long mFPASN_0560=getLong("mFPASN_0560");
		long mFPASN_0570=setLong("mFPASN_0570",mFPASN_0560*fFPASN_0550L7);
		setBoolean("PPASN",(mFPASN_0570==0 && mFPASN_0310==0 && mFPASN_0320==0) ? false : true);
	}
}
}
