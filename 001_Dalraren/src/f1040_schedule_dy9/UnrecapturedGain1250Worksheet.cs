using System;

namespace Dalraren.f1040_schedule_dy9
{
	/// <summary>
	/// Unrecaptured 1250 gain worksheet. The 28% worksheet amounts count only when rbFSCHD_SDWC was
	/// set earlier in the same run.
	/// </summary>
	public class UnrecapturedGain1250Worksheet : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			//This worksheet adds entries for the Unrecaptured Section 1250 Gain Worksheet
			//NOTE: If this walk-line worksheet shows on the output after the Schedule D Worksheet
			//Then add "WL19" to the "SDWorksheets" of /process
			
			addTitle("Form 1040 Schedule D - Unrecaptured Section 1250 Gain Worksheet - Line 19");
			setBoolean("rbFSCHD_WL19", true);
			
			//Line 1	
			long t_line0010 = getLong("mFWL19_0010");
			long t_line0020 = getLong("mFWL19_0020");
			long t_line0030 = setLong("mFWL19_0030", t_line0010 - t_line0020);
			
			//Line 2	
			long t_line0040 = getLong("mFWL19_0040");
			
			//Line 3	
			long t_line0050 = getLong("mFWL19_0050");
			long tmexpr_0060 = setLong("mFWL19_0060", t_line0030 + t_line0040 + t_line0050);
			
			//Line 4	
			long t_line0070 = setLong("mFWL19_0070", Math.Min(tmexpr_0060, getLong("mF4797_0655")));
			
			//Line 5	
			long t_line0080 = setLong("mFWL19_0080", getLong("mF4797_0665"));
			
			//Line 6	
            long t_line0090 = nsetLong("mFWL19_0090", t_line0070 - t_line0080);
			
			//Line 7	
			long t_line0100 = getLong("mFWL19_0100");
			
			//Line 8	
			long t_line0110 = setLong("mFWL19_0110", getLong("mF2439_1B") + getLong("mF1099DIV_0105T"));
			
			//Line 9	
			long t_line0120 = getLong("mFWL19_0120");
			
			//Line 10	
			long t_line0130 = setLong("mFWL19_0130", t_line0090 + t_line0100 + t_line0110 + t_line0120);
			
			//Line 11	
			long t_line0140 = 0L;
			if (B("rbFSCHD_SDWC"))
			{
				t_line0140 = getLongTotal("mFSDWC_", "0010,0020,0030,0040");
			}
			t_line0140 = setLong("mFWL19_0140", t_line0140);
			
			//Line 12	
			long t_line0150 = nsetLong("mFWL19_0150", -getLong("mFSCHD_0877"));
			
			//Line 13	
			long t_line0160 = setLong("mFWL19_0160", getLong("mFSCHD_1820"));
			
			//Line 14	
            long t_line0170 = nsetLong("mFWL19_0170", -(t_line0140 - t_line0150 - t_line0160));
			
			//Line 15
            long t_line0180 = nsetLong("mFWL19_0180", t_line0130 - t_line0170);
		}
	}
}
