/*
 * Sums entered lines in three steps into 0170, copies the result to mFWICR_0150, and shows the
 * page whenever 0170 is nonzero.
 */
namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleTC : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule TC");
			setBoolean("rbFWISCHTC", true);
			long FWITC_9000 = getLong("mFWITC_9000");
			long FWITC_0110 = getLong("mFWITC_0110");
			long FWITC_0120 = getLong("mFWITC_0120");
			long FWITC_0130 = setLong("mFWITC_0130", FWITC_9000 + FWITC_0110 + FWITC_0120);
			long FWITC_0140 = getLong("mFWITC_0140");
			long FWITC_0150 = setLong("mFWITC_0150", FWITC_0130 + FWITC_0140);
			long FWITC_0160 = getLong("mFWITC_0160");
			long FWITC_0170 = setLong("mFWITC_0170", FWITC_0150 + FWITC_0160);
			setLong("mFWICR_0150", FWITC_0170);
			setBoolean("PWITC", FWITC_0170 != 0);
		}

		public WisconsinScheduleTC() : base()
		{
		}
	}
}
