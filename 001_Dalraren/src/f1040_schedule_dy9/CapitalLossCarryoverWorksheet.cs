using System;

namespace Dalraren.f1040_schedule_dy9
{
	/// <summary>
	/// Splits prior carryovers into short-term and long-term amounts, then writes them into
	/// Schedule D fields 0860 and 1820, which the 28% and 1250 worksheets read.
	/// </summary>
	public class CapitalLossCarryoverWorksheet : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 1040 Schedule D - Capital Loss Carryover Worksheet");
			
			//Step 1
			long t_line0010 = getLong("mFSDWL_0010");
			long t_line0016 = getLong("mFSDWL_0016");
			long tmexpr_17 = setLong("mFSDWL_0018", t_line0010 - t_line0016);
			long t_line0020 = getLong("mFSDWL_0020");
            long t_line0030 = nsetLong("mFSDWL_0030", tmexpr_17 + t_line0020);
			
			//Step 2 - Short Term Worksheet
			long t_line0040 = setLong("mFSDWL_0040", Math.Min(t_line0020, t_line0030));
			long t_line0050 = getLong("mFSDWL_0050");
			long t_line0060 = getLong("mFSDWL_0060");
			long t_line0070 = setLong("mFSDWL_0070", t_line0040 + t_line0060);
            long t_line0080 = nsetLong("mFSDWL_0080", t_line0050 - t_line0070);
			setLong("mFSCHD_0860", t_line0080);
			
			//Step 3 - Long Term Worksheet
			long t_line0090 = getLong("mFSDWL_0090");
			long t_line0100 = getLong("mFSDWL_0100");
            long t_line0110 = nsetLong("mFSDWL_0110", t_line0040 - t_line0050);
			long t_line0120 = setLong("mFSDWL_0120", t_line0100 + t_line0110);
            long t_line0130 = nsetLong("mFSDWL_0130", t_line0090 - t_line0120);
			setLong("mFSCHD_1820", t_line0130);
			
			// Flags the worksheet only when some carryover remains.
			setBoolean("rbFSCHD_CLCW", (t_line0080 > 0L || t_line0130 > 0L));
		}
	}
}
