namespace Dalraren.DistrictOfColumbia
{
	public class DcScheduleI : Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("District of Columbia Sch I");
			setBoolean("rbFDCSCHI", true);
			// part 1
			long l_0010 = getLong("mFDCSI_0010");
			long l_0020 = getLong("mFDCSI_0020");
			long l_0030 = getLong("mFDCSI_0030");
			long l_0040 = getLong("mFDCSI_0040");
			long l_0050 = getLong("mFDCSI_0050");
			long l_0060 = getLong("mFDCSI_0060");
			long l_0070 = getLong("mFDCSI_0070");
			// The part one total also goes to mFDC40_0380, which Schedule S reads in its tax
			// block, so this schedule has to run before Schedule S.
			long l_0080 = setLong("mFDCSI_0080", l_0010 + l_0020 + l_0030 + l_0040 + l_0050 + l_0060 + l_0070);
			setLong("mFDC40_0380", l_0080);
			
			// part 2
			long l_0090 = getLong("mFDCSI_0090");
			long l_0100 = getLong("mFDCSI_0100");
			long l_0110 = getLong("mFDCSI_0110");
			long l_0120 = getLong("mFDCSI_0120");
			long l_0130 = getLong("mFDCSI_0130");
			long l_0140 = getLong("mFDCSI_0140");
			long l_0150 = getLong("mFDCSI_0150");
			long l_0160 = getLong("mFDCSI_0160");
			long l_0170 = getLong("mFDCSI_0170");
			long l_0180 = getLong("mFDCSI_0180");
			long l_0190 = getLong("mFDCSI_0190");
			long l_0200 = getLong("mFDCSI_0200");
			long l_0210 = getLong("mFDCSI_0210");
			long l_0220 = getLong("mFDCSI_0220");
			long l_0230 = getLong("mFDCSI_0230");
			long l_0240 = setLong("mFDCSI_0240", l_0090 + l_0100 + l_0110 + l_0120 + l_0130 + l_0140 + l_0150 + l_0160 + l_0170 + l_0180 + l_0190 + l_0200 + l_0210 + l_0220 + l_0230);
			
			setLong("mFDC40_0420", l_0240);
			// If both totals are zero or negative, PDCSI stays false.
			setBoolean("PDCSI",(l_0080 > 0) || l_0240 > 0);
		}
	}
}
