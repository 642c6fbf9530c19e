namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleRS : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule RS Recycling Surcharge");
			setBoolean("rbFWISCHRS", true);
			long FWIRS_0200 = nErrGetLong("mFWIRS_0200");
			// Adding 0.5 before the cast rounds halves up for positive values: 50000 gives 100.5,
			// stored as 100.
			long FWIRS_0210 = (long) ((FWIRS_0200 * 0.002) + 0.5);
			FWIRS_0210 = setLong("mFWIRS_0210", FWIRS_0200 != 0?FWIRS_0210 >= 25?FWIRS_0210 <= 9800?FWIRS_0210:9800:25:0);
			long FWIRS_0220 = setLong("mFWIRS_0220", FWIRS_0200 != 0?0:25);
			setLong("mFWI01_0735", FWIRS_0210 + FWIRS_0220);
			setBoolean("PWIRS", FWIRS_0210 > 0 || FWIRS_0220 > 0);
		}

		public WisconsinScheduleRS() : base()
		{
		}
	}
}
