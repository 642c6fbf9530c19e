using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisScheduleSmMb:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Illinois Schedule ED State Taxes");
			
			setBoolean("rbFILSCHM", true);

			long lpLine0010 = nErrGetLong("mFILSM_0010");
			long lpLine0020 = nErrGetLong("mFILSM_0020");
			long lpLine0030 = nErrGetLong("mFILSM_0030");
			long lpLine0040 = nErrGetLong("mFILSM_0040");
			long lpLine0050 = nErrGetLong("mFILSM_0050");
			long lpLine0060 = nErrGetLong("mFILSM_0060");
			long lpLine0070 = nErrGetLong("mFILSM_0070");
			long lpLine0072 = nErrGetLong("mFILSM_0072");
			long lpLine0073 = nErrGetLong("mFILSM_0073");
			long lpLine0074 = nErrGetLong("mFILSM_0074");
			long lpLine0080 = nErrGetLong("mFILSM_0080");
			// A new entry line needs both its own read above and a term in this sum, because
			// otherwise it is left out.
			long lpLine0090 = nsetLong("mFILSM_0090", lpLine0010 + lpLine0020 + lpLine0030 + lpLine0040 + lpLine0050 + lpLine0060 + lpLine0070 + lpLine0072 + lpLine0073 + lpLine0074 + lpLine0080);
			long lpLine0100 = nErrGetLong("mFILSM_0100");
			long lpLine0101 = nErrGetLong("mFILSM_0101");
			long lpLine0102 = nErrGetLong("mFILSM_0102");
			long lpLine0110 = nErrGetLong("mFILSM_0110");
			long lpLine0120 = nErrGetLong("mFILSM_0120");
			long lpLine0130 = nErrGetLong("mFILSM_0130");
			long lpLine0140 = nErrGetLong("mFILSM_0140");
			long lpLine0150 = nErrGetLong("mFILSM_0150");
			long lpLine0160 = nErrGetLong("mFILSM_0160");
			long lpLine0170 = nsetLong("mFILSM_0170", lpLine0100 + lpLine0101 + lpLine0102 + lpLine0110 + lpLine0120 + lpLine0130 + lpLine0140 + lpLine0150 + lpLine0160);
			long lpLine9180 = nsetLong("mFILMB_9180", lpLine0170);
			long lpLine0182 = nErrGetLong("mFILMB_0182");
			long lpLine0184 = nErrGetLong("mFILMB_0184");
			long lpLine0190 = nErrGetLong("mFILMB_0190");
			long lpLine0200 = nErrGetLong("mFILMB_0200");
			long lpLine0210 = nErrGetLong("mFILMB_0210");
			long lpLine0220 = nErrGetLong("mFILMB_0220");
			long lpLine0230 = nErrGetLong("mFILMB_0230");
			long lpLine0240 = nErrGetLong("mFILMB_0240");
			long lpLine0250 = nErrGetLong("mFILMB_0250");
			long lpLine0260 = nErrGetLong("mFILMB_0260");
			long lpLine0270 = nErrGetLong("mFILMB_0270");
			long lpLine0280 = nErrGetLong("mFILMB_0280");
			long lpLine0290 = nErrGetLong("mFILMB_0290");
			long lpLine0300 = nErrGetLong("mFILMB_0300");
			long lpLine0310 = nErrGetLong("mFILMB_0310");
			long lpLine0320 = nErrGetLong("mFILMB_0320");
			long lpLine0330 = nErrGetLong("mFILMB_0330");
			long lpLine0340 = nErrGetLong("mFILMB_0340");
			long lpLine0350 = nErrGetLong("mFILMB_0350");
			long lpLine0360 = nErrGetLong("mFILMB_0360");
			long lpLine0370 = nErrGetLong("mFILMB_0370");
			long lpLine0380 = nErrGetLong("mFILMB_0380");
			long lpLine0390 = nErrGetLong("mFILMB_0390");
			long lpLine0400 = nErrGetLong("mFILMB_0400");
			long lpLine0401 = nErrGetLong("mFILMB_0401");
			long lpLine0403 = nErrGetLong("mFILMB_0403");
			long lpLine0404 = nErrGetLong("mFILMB_0404");
			long lpLine0405 = nErrGetLong("mFILMB_0405");
			long lpLine0406 = nErrGetLong("mFILMB_0406");
			long lpLine0407 = nErrGetLong("mFILMB_0407");
			long lpLine0408 = nErrGetLong("mFILMB_0408");
			long lpLine0410 = nErrGetLong("mFILMB_0410");
			long lpLine0412 = nErrGetLong("mFILMB_0412");
			long lpLine0430 = nsetLong("mFILMB_0430", lpLine9180 + lpLine0182 + lpLine0184 + lpLine0190 + lpLine0200 + lpLine0210 + lpLine0220 + lpLine0230 + lpLine0240 + lpLine0250 + lpLine0260 + lpLine0270 + lpLine0280 + lpLine0290 + lpLine0300 + lpLine0310 + lpLine0320 + lpLine0330 + lpLine0340 + lpLine0350 + lpLine0360 + lpLine0370 + lpLine0380 + lpLine0390 + lpLine0400 + lpLine0401 + lpLine0403 + lpLine0404 + lpLine0405 + lpLine0406 + lpLine0407 + lpLine0408 + lpLine0410 + lpLine0412);
			
			// PILSM and PILMB share one condition, so both schedules print or neither does; for
			// example, 0090 at 0 and 0430 at 1 sets both.
			setBoolean("PILSM", (lpLine0430 > 0 || lpLine0090 > 0));
			setBoolean("PILMB", (lpLine0430 > 0 || lpLine0090 > 0));
			
			// These writes replace whatever mFIL40_0230 and mFIL40_0330 held, so a Schedule CR run
			// that comes later picks up these totals.
			setLong("mFIL40_0230", lpLine0090);
			setLong("mFIL40_0330", lpLine0430);
		}
	}
}
