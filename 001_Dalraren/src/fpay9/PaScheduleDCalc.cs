using Dalraren.@base;

namespace Dalraren.fpay9
{
public class PaScheduleDCalc : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHD",true);
		addTitle("PA Schedule D");
		long mFPA40_0380=0;
		// For each step, i, i−20 and i−10 are zero-padded to four digits and line i−20 minus line
		// i−10 is stored into line i. For example, i = 60 stores 0040 − 0050 into 0060 and sets
		// rbFPASD_90060 if the result is negative.
		for(int i=60;i<=1260;i=i+60)
		{
			string ICnt=""+i;
			if(i<100)
			{
				ICnt="00"+ICnt;
			}
			else if(i<1000)
			{
				ICnt="0"+ICnt;
			}
			string ICntm20=""+(i-20);
			if((i-20)<100)
			{
				ICntm20="00"+ICntm20;
			}
			else if((i-20)<1000)
			{
				ICntm20="0"+ICntm20;
			}
			string ICntm10=""+(i-10);
			if((i-10)<100)
			{
				ICntm10="00"+ICntm10;
			}
			else if((i-10)<1000)
			{
				ICntm10="0"+ICntm10;
			}
			long mFPASD_RESULT=setLong("mFPASD_"+ICnt,getLong("mFPASD_"+(ICntm20))-getLong("mFPASD_"+(ICntm10)));
			setBoolean("rbFPASD_9"+ICnt,(mFPASD_RESULT<0)) ;
			mFPA40_0380+=mFPASD_RESULT;
		}
		mFPA40_0380=setLong("mFPASD_1270",mFPA40_0380) ;
		setBoolean("rbFPASD_91270",(mFPA40_0380<0)) ;
		//Schedule D-1
		if(B("rbFPA40SCHD1"))
		{
			CallSub(new PaScheduleD1Calc());
		}
		else
		{
			setBoolean("PPAD1",false);
		}
		long mFPASD_1280=getLong("mFPASD_1280");
		long mFPASD_1310=setLong("mFPASD_1310",getLong("mFPASD_1290")-getLong("mFPASD_1300"));
		if(B("rbFPASCH71"))
		{
			CallSub(new PaScheduleD71Calc());
		}
		else
		{
			setBoolean("PPAD7",false);
		}
		long mFPASD_1320=getLong("mFPASD_1320");
		setBoolean("rbFPASD_91320",(mFPASD_1320<0)) ;
		long mFPASD_1330=getLong("mFPASD_1330");
		long mFPASD_1400=nsetLong("mFPASD_1400",getLong("mFPASD_1380")-getLong("mFPASD_1390"));
		long mFPASD_1410=getLong("mFPASD_1410");
		long mFPASD_1420=getLong("mFPASD_1420");
		long mFPASD_1425=getLong("mFPASD_1425");
		long mFPASD_1430=setLong("mFPASD_1430",mFPA40_0380+mFPASD_1280+mFPASD_1310+mFPASD_1320+mFPASD_1330+mFPASD_1400+mFPASD_1410+mFPASD_1420+mFPASD_1425);
		setBoolean("rbFPASD_91430",(mFPASD_1430<0)) ;
		setBoolean("rbFPASD_91330",(mFPASD_1330<0)) ;
		setBoolean("PPASD",(mFPASD_1430==0) ? false : true);
		setLong("mFPA40_0380",mFPASD_1430);
	}
}
}
