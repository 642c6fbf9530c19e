/*
 * Totals DC Schedule U lines, posts them to main DC return lines and flags the schedule when any
 * posted amount is positive. It reads mFDC40_0560, so that line has to be set first.
 */
namespace Dalraren.DistrictOfColumbia
{
	public class DcScheduleU : Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("District of Columbia Sch U");
			setBoolean("rbFDCSCHU", true);
			
			
			// part one
			long l_0050 = getLong("mFDCSU_0050");
			long l_0100 = setLong("mFDCSU_0100", getLongTotal("mFDCSU_", "0060,0070,0080,0090"));
			long l_0130 = setLong("mFDCSU_0130", l_0050 + l_0100);
			setLong("mFDC40_0480", l_0130);
			
			long l_0140 = getLong("mFDCSU_0140");
			long l_0170 = setLong("mFDCSU_0170", l_0140);
			setLong("mFDC40_0510", l_0170);
			
			long l_0180 = getLong("mFDCSU_0180");
			long l_0190 = getLong("mFDCSU_0190");
			long l_0200 = getLong("mFDCSU_0200");
			long l_0210 = 0;
			long l_0220 = 0;
			// The sum of 0180 through 0200 goes to 0210 when mFDC40_0560 is positive and to 0220
			// otherwise; mFDC40_0550 gets the sum either way.
			if (getLong("mFDC40_0560") > 0) {
				l_0210 = setLong("mFDCSU_0210", l_0180 + l_0190 + l_0200);
				l_0220 = setLong("mFDCSU_0220", 0);
			}
			else {
				l_0210 = setLong("mFDCSU_0210", 0);
				l_0220 = setLong("mFDCSU_0220", l_0180 + l_0190 + l_0200);
			}
			setLong("mFDC40_9550",l_0210);
			setLong("mFDC40_9540",l_0220);
			setLong("mFDC40_0550", l_0210 + l_0220);
			
			setBoolean("PDCSU", l_0130 > 0 || l_0170 > 0 || l_0210 > 0 || l_0220 > 0);
		}
	}
}
