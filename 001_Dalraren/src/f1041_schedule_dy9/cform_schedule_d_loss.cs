using System;
using Dalraren;
using Dalraren.@base;

namespace Dalraren.f1041_schedule_dy9
{

	public class cform_schedule_d_loss: TaxCalculation
	{
		public cform_schedule_d_loss()
		{
		}
		public override void docalc()
		{
			addTitle("Form 1041 Schedule D - Capital Loss Carryover Worksheet");
			long l9010 = 0, l9020 = 0, l9030 = 0, l9040 = 0, l9050 = 0, l9060 = 0, l9070 = 0, l9080 = 0, l9090 = 0, l9100 = 0;
			long l9110 = 0, l9120 = 0, l9130 = 0, l9140 = 0;
			// The two carryover keys are zeroed before any line is worked, then overwritten with
			// the results at the end.
			setLong("mF1041_1761", 0);
			setLong("mF1041_1762", 0);
			l9010 = setLong("mFDCLW_9010", getLong("mF1041_0580"));
			l9020 = setLong("mFDCLW_9020", getLong("mFSCHD_1760"));
			l9030 = setLong("mFDCLW_9030", getLong("mF1041_0560"));
			l9040 = nsetLong("mFDCLW_9040", l9010 + l9020 + l9030);
			l9050 = setLong("mFDCLW_9050", Math.Min(l9020, l9040));
			if (getLong("mFSCHD_0790") < 0)
			{
				l9060 = setLong("mFDCLW_9060", -getLong("mFSCHD_0790"));
				l9070 = nsetLong("mFDCLW_9070", getLong("mFSCHD_1640"));
				l9080 = setLong("mFDCLW_9080", l9050 + l9070);
				l9090 = nsetLong("mFDCLW_9090", l9060 - l9080);
			}
			else
			{
				l9060 = setLong("mFDCLW_9060", 0);
				l9070 = setLong("mFDCLW_9070", 0);
				l9080 = setLong("mFDCLW_9080", 0);
				l9090 = setLong("mFDCLW_9090", 0);
			}
			if (getLong("mFSCHD_1640") < 0)
			{
				l9100 = setLong("mFDCLW_9100", -getLong("mFSCHD_1640"));
				l9110 = nsetLong("mFDCLW_9110", getLong("mFSCHD_0790"));
				l9120 = nsetLong("mFDCLW_9120", l9050 - l9060);
				l9130 = setLong("mFDCLW_9130", l9110 + l9120);
				l9140 = nsetLong("mFDCLW_9140", l9100 - l9130);
			}
			else
			{
				l9100 = setLong("mFDCLW_9100", 0);
				l9110 = setLong("mFDCLW_9110", 0);
				l9120 = setLong("mFDCLW_9120", 0);
				l9130 = setLong("mFDCLW_9130", 0);
				l9140 = setLong("mFDCLW_9140", 0);
			}
			// Each carryover is written to two Form 1041 keys.
			setLong("mF1041_1761", l9090);
			setLong("mF1041_A0509", l9090);
			setLong("mF1041_1762", l9140);
			setLong("mF1041_A0514", l9140);
			addMsg("1. Enter taxable income (or loss) from Form 1041, line 22", l9010);
			addMsg("2. Enter loss from line 17 of Schedule D as a positive amount", l9020);
			addMsg("3. Enter amount from Form 1041, line 20", l9030);
			addMsg("4. Adjusted taxable income.", l9040);
			addMsg("5. Enter the smaller of line 2 or line 4", l9050);
			addMsg("6. Enter the loss from Schedule D, line 5b, as a positive amount", l9060);
			addMsg("7. Etner gain, if any, from Schedule D, line 13", l9070);
			addMsg("8. Add lines 5 and 7", l9080);
			addMsg("9. Short-term capital loss carryover to 2009: ", l9090);
			addMsg("10. Enter loss from Schedule D, line 13, as a positive amount", l9100);
			addMsg("11. Enter gain, if any, from Schedule D, line 5", l9110);
			addMsg("12. Subtract line 6 from line 5", l9120);
			addMsg("13. Add lines 11 and 12", l9130);
			addMsg("14. Long-term capital loss carryover to 2009: ", l9140);
		}
	}
}
