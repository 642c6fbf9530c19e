/*
 * Adds two entered lines into 0140 and a third into 0180, then passes 0140, not 0180, to
 * mFWICR_0190 and shows the page only when 0140 is positive.
 */
namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleIE : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule IE");
			setBoolean("rbFWISCHIE", true);
			long FWIIE_0100 = getLong("mFWIIE_0100");
			long FWIIE_0120 = getLong("mFWIIE_0120");
			long FWIIE_0140 = setLong("mFWIIE_0140", FWIIE_0100 + FWIIE_0120);
			long FWIIE_0160 = getLong("mFWIIE_0160");
			long FWIIE_0180 = setLong("mFWIIE_0180", FWIIE_0140 + FWIIE_0160);
			setLong("mFWICR_0190", FWIIE_0140);
			setBoolean("PWIIE", FWIIE_0140 > 0);
		}

		public WisconsinScheduleIE()
		{
		}
	}
}
