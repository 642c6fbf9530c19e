/*
 * Fills Schedule T from two blocks of five two-column rows, totals two fixed lists of TB lines,
 * and then flags each page.
 */
namespace Dalraren.Wisconsin
{
	public class WisconsinScheduleT : Dalraren.@base.TaxCalculation
	{
		
		public override void  docalc()
		{
			addTitle("Wisconsin Schedule T");
			setBoolean("rbFWISCHT", true);
			// Rows start at 0110 and step by 40, and each stores its first column minus its
			// second; 0300 adds what those nested setLong calls return.
			long FWIST_0300 = setLong("mFWIST_0300", setLong("mFWIST_0130", getLong("mFWIST_0110") - getLong("mFWIST_0120")) + setLong("mFWIST_0170", getLong("mFWIST_0150") - getLong("mFWIST_0160")) + setLong("mFWIST_0210", getLong("mFWIST_0190") - getLong("mFWIST_0200")) + setLong("mFWIST_0250", getLong("mFWIST_0230") - getLong("mFWIST_0240")) + setLong("mFWIST_0290", getLong("mFWIST_0270") - getLong("mFWIST_0280")));
			// The same pattern applies to the five rows from 0320, summed into 0510.
			long FWIST_0510 = setLong("mFWIST_0510", setLong("mFWIST_0340", getLong("mFWIST_0320") - getLong("mFWIST_0330")) + setLong("mFWIST_0380", getLong("mFWIST_0360") - getLong("mFWIST_0370")) + setLong("mFWIST_0420", getLong("mFWIST_0400") - getLong("mFWIST_0410")) + setLong("mFWIST_0460", getLong("mFWIST_0440") - getLong("mFWIST_0450")) + setLong("mFWIST_0500", getLong("mFWIST_0480") - getLong("mFWIST_0490")));
			long FWITB_1000 = setLong("mFWITB_1000", getLongTotal("mFWITB_", "0790,0840,0890,0940,0990"));
			long FWITB_1360 = setLong("mFWITB_1360", getLongTotal("mFWITB_", "1150,1200,1250,1300,1350"));
			// Testing != 0 means that a negative total still shows the page.
			setBoolean("PWIST", FWIST_0300 != 0 || FWIST_0510 != 0);
			setBoolean("PWITB", FWITB_1000 != 0 || FWITB_1360 != 0);
		}

		public WisconsinScheduleT() : base()
		{
		}
	}
}
