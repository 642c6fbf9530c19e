using System;

namespace Dalraren.Form1040Worksheets
{
	/// <summary>
	/// Additional standard deduction schedule. It marks the schedule present only when the total is
	/// nonzero.
	/// </summary>
	public class ScheduleLCalculation : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 1040 Schedule L");
			setBoolean("rbFSCHL", true);
			
			//Line 1
			long t_line1 = setLong("mFSCHL_0010", (long)(!B("rbF1040_FS2") && !B("rbF1040_FS5") ? !B("rbF1040_FS4") ? 5700 : 8350 : 11400));
			
			//Lines 2-5
			long t_line2;
			long t_line3;
			// The dependent branch limits the amount to earned income plus 300, with a floor of
			// 950. For example, earned income of 2,000 gives 2,300, then the smaller of that and
			// line 1.
			if ((B("rbF1040_0160") && (!B("rbF1040_FS2") || B("rbF1040_0163"))))
			{
				setBoolean("rbFSCHL_0020", true);
				setBoolean("rbFSCHL_0025", false);
				setBoolean("rbFSCHL_0030", false);
				setBoolean("rbFSCHL_0035", false);
				t_line2 = setLong("mFSCHL_0040", 0L);
				t_line3 = setLong("mFSCHL_0050", t_line1);
			}
			else
			{
				setBoolean("rbFSCHL_0020", false);
				setBoolean("rbFSCHL_0025", true);
				if (getLong("mF1040_EI") > 650L)
				{
					setBoolean("rbFSCHL_0030", true);
					setBoolean("rbFSCHL_0035", false);
					t_line2 = setLong("mFSCHL_0040", getLong("mF1040_EI") + 300L);
				}
				else
				{
					setBoolean("rbFSCHL_0030", false);
					setBoolean("rbFSCHL_0035", true);
					t_line2 = setLong("mFSCHL_0040", 950L);
				}
				t_line3 = setLong("mFSCHL_0050", Math.Min(t_line1, t_line2));
			}
			
			//Line 6
			long t_line4 = setLong("mFSCHL_0060", (!B("rbF1040_FS1") && !B("rbF1040_FS4") ? 1100 : 1400) * getLong("mF1040_0783"));
			
			//Line 7
			long t_line5 = setLong("mFSCHL_0070", (!B("P4684") ? 0L : getLong("mF4684_0443")));
			
			//Lines 8 & 9
			long t_line6 = nErrGetLong("mFSCHL_0080");
			long t_line7 = setLong("mFSCHL_0090", (long)(!B("rbF1040_FS2") ? 500 : 1000));
			long t_line8 = setLong("mFSCHL_0100", Math.Min(t_line6, t_line7));
			
			//Line 10 should have been calculated, it is not needed for current calcs
			long t_fmTemp_1120 = nErrGetLong("mFSCHL_0120");
			long t_fmTemp_1130 = nErrGetLong("mFSCHL_0130");
			
			long t_fmTemp_1340 = nErrGetLong("mFSCHL_0150");
			
			long t_line11 = setLong("mFSCHL_0160", (!B("rbFSCHL_0110") ? 0L : getLong("mFSCHL_0750")));
			long t_line12a = setLong("mFSCHL_0170", (!B("rbFSCHL_0110") ? 0L : ((!B("P2555") ? 0L : getLong("mF2555_1260") + getLong("mF2555_1310")) + (!B("P2555S") ? 0L : getLong("mF2555S_1260") + getLong("mF2555S_1310")) + (!B("P2555Z") ? 0L : getLong("mF2555Z_1260")) + (!B("P2555ZS") ? 0L : getLong("mF2555ZS_1260")))));
			long t_line12b = setLong("mFSCHL_0180", t_line11 + t_line12a);
			long t_line12c = setLong("mFSCHL_0190", (long) (!B("rbFSCHL_0110") ? 0 : (!B("rbF1040_FS2")) ? 125000 : 250000));
			long t_line12d = nsetLong("mFSCHL_0210", t_line12b - t_line12c);
			// Excess over the threshold, divided by 10,000, gives a phase-out fraction. For
			// example, an excess of 5,000 gives 0.5, which removes half of line 13's base amount.
			double t_line12e = setDouble("fFSCHL_0220", t_line12d / 10000d);
			long t_line12f = setLong("mFSCHL_0230", t_fmTemp_1340 * t_line12e);
			long t_line13 = nsetLong("mFSCHL_0240", t_fmTemp_1340 - t_line12f);
			long t_line16 = nsetLong("mFSCHL_0250", t_line3 + t_line4 + t_line5 + t_line8 + t_line13);
			// The presence flag depends only on line 16, so a zero total keeps the schedule off
			// the output.
			setBoolean("PSCHL_", (t_line16 != 0L));
		}
	}
}
