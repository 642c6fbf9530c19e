namespace Dalraren.f1040_schedule_dy9
{
	/// <summary>
	/// Totals the 28% rate gain worksheet into mFSDWC_0070 and sets rbFSCHD_SDWC, which the 1250
	/// worksheet checks before it reads lines 1 to 4 back.
	/// </summary>
	public class CapitalGain28PercentWorksheet : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			//This worksheet adds entries for the 28% Rate Gain Worksheet
			//NOTE: If this worksheet shows on the output after the Schedule D
			//Then add "SDWL20" to the "SDWorksheets" of /process
			
			addTitle("Form 1040 Schedule D - 28% Rate Gain Worksheet - Line 20");
			setBoolean("rbFSCHD_SDWC", true);
			
			//Line 1
			long t_line0010 = getLong("mFSDWC_0010");
			long t_line0020 = getLong("mFSDWC_0020");
			long t_line0030 = getLong("mFSDWC_0030");
			
			long t_line0040 = setLong("mFSDWC_0040", getLong("mF2439_1D") + getLong("mF1099DIV_0098T"));
			
			long t_line0050 = setLong("mFSDWC_0050", getLong("mFSCHD_1820"));
			
			// The amount read from mFSCHD_0877 is negated, and nsetLong records the result.
			long t_line0060 = nsetLong("mFSDWC_0060", -getLong("mFSCHD_0877"));
			
			long t_line0070 = nsetLong("mFSDWC_0070", t_line0010 + t_line0020 + t_line0030 + t_line0040 - t_line0050 - t_line0060);
			
			addMsg("7. 28% rate gain property", (float)t_line0070);
			
		}
	}
}
