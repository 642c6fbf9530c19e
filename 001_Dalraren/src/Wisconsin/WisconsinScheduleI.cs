namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleI : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule Schedule I");
			setBoolean("rbFWISCHI", true);
			setBoolean("PWISI", true);
			setBoolean("PWII2", true);
			long FWISI_0200 = setLong("mFWISI_0200", getLong("mF1040_0750"));
			long FWISI_0210 = nsetLong("mFWISI_0210", - getLong("mF1040_0450"));
			long FWISI_0220 = nsetLong("mFWISI_0220", getLong("mF1040_0450"));
			long FWISI_0230 = getLong("mFWISI_0230");
			// Each adjustment group is its first value minus its second plus an entered line, here
			// 0230.
			long FWISI_0240 = setLong("mFWISI_0240", FWISI_0210 - FWISI_0220 + FWISI_0230);
			long FWISI_0250 = nsetLong("mFWISI_0250", - getLong("mF1040_0470"));
			long FWISI_0260 = nsetLong("mFWISI_0260", getLong("mF1040_0470"));
			long FWISI_0270 = getLong("mFWISI_0270");
			long FWISI_0280 = setLong("mFWISI_0280", FWISI_0250 - FWISI_0260 + FWISI_0270);
			long FWISI_0290 = setLong("mFWISI_0290", FWISI_0200 + FWISI_0240 + FWISI_0280);
			// Each of the eight rows, stepping by 40 from 0310, stores its first line minus its
			// second, and 0620 adds what those nested setLong calls return.
			long FWISI_0620 = setLong("mFWISI_0620", setLong("mFWISI_0330", getLong("mFWISI_0310") - getLong("mFWISI_0320")) + setLong("mFWISI_0370", getLong("mFWISI_0350") - getLong("mFWISI_0360")) + setLong("mFWISI_0410", getLong("mFWISI_0390") - getLong("mFWISI_0400")) + setLong("mFWISI_0450", getLong("mFWISI_0430") - getLong("mFWISI_0440")) + setLong("mFWISI_0490", getLong("mFWISI_0470") - getLong("mFWISI_0480")) + setLong("mFWISI_0530", getLong("mFWISI_0510") - getLong("mFWISI_0520")) + setLong("mFWISI_0570", getLong("mFWISI_0550") - getLong("mFWISI_0560")) + setLong("mFWISI_0610", getLong("mFWISI_0590") - getLong("mFWISI_0600")));
			long FWISI_0630 = setLong("mFWISI_0630", FWISI_0290 + FWISI_0620);
		}

		public WisconsinScheduleI()
		{
		}
	}
}
