using Dalraren.@base;
namespace Dalraren.fney9
{
	public class c1040nschi : TaxCalculation
	{
		override public void docalc()
		{
			addTitle("Nebraska Schedule I");
			setBoolean("rbFNE1040NSCHI",true);
			long j1 = nsetLong("mFNE40_0530",getLong("mFNE40_9405")-getLong("mFNE40_9415"));
			long j2 = getLong("mFNE40_0535");
			long j3 = getLong("mFNE40_0540");
			long j4 = getLong("mFNE40_0545");
			long j5 = getLong("mFNE40_0550");
			long j6 = setLong("mFNE40_0555",j1+j2+j3+j4+j5);
			long j7 = setLong("mFNE40_0560",getLong("mF1040_0420"));
			// mFNE40_9450 is mFNE40_9435 times mFNE40_9445 percent, using float division: 2000 at
			// 25 gives 500.
			long j8 = setLong("mFNE40_0565",getLong("mFNE40_9425")+setLong("mFNE40_9450",getLong("mFNE40_9435")*getLong("mFNE40_9445")/100F));
			long j9 = getLong("mFNE40_0570");
			long j10 = getLong("mFNE40_0575");
			long j11 = getLong("mFNE40_0580");
			long j12 = getLong("mFNE40_0585");
			long j13 = getLong("mFNE40_0590");
			long j14 = getLong("mFNE40_0595");
			// Sums the eight listed codes under the mFNE40_ prefix.
			long j15 = setLong("mFNE40_0600",getLongTotal("mFNE40_","0815,0820,0825,0830,0835,0840,0845,0850"));
			long j16 = setLong("mFNE40_0605",j7+j8+j9+j10+j11+j12+j13+j14+j15);
			setBoolean("PNE1040NSCHI",j6>0 || j16>0 ? true : false);
			return;
		}
	}
}
