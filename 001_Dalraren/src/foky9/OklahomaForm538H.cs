/*
 * Computes the Oklahoma 538-H credit. Federal return amounts and W-2 amounts are copied or summed
 * into mFOK51 lines, and these are added together with three entered lines into the total at 0745.
 * A credit follows only when that total is at most 12000. The result goes to mFOK51_0545 and sets
 * POK538H, which the attachment list reads.
 */
using System;
using System.Linq;
using Dalraren.@base;
using java.lang;

namespace Dalraren.foky9
{
	public class OklahomaForm538H : TaxCalculation
	{
	    public override void docalc()
		{
			addTitle("Oklahoma 538-H");
			setBoolean("rbFOK538H", true);
			long line0665 = setLong("mFOK51_0665", getLong("mF1040_0375"));
			long line0675 = setLong("mFOK51_0675", getLong("mF1040_0380") + getLong("mF1040_0394"));
			long line0735 = setLong("mFOK51_0735", getLongTotal("mFOK51_", "9418,9435,9450,9468,9485,9497"));
			long line0680 = getLong("mF1040_1040") + getLong("mF1040_1080") - getLong("mF1040_1188");
			// Walks the W-2 records by index until rFW2_0050_n is null, adding each record's 0150
			// and 0170 amounts to the 0680 total.
			for (int w2Index = 0; !isNull(new StringBuffer().append("rFW2_0050_").append(w2Index).ToString()); w2Index++)
			{
				line0680 += getLong(new StringBuffer().append("mFW2_0150_").append(w2Index).ToString()) + getLong(new StringBuffer().append("mFW2_0170_").append(w2Index).ToString());
			}
			line0680 = setLong("mFOK51_0680", line0680);
			long line0690 = getLong("mFOK51_0690");
			long line0695 = setLong("mFOK51_0695", getLong("mF1040_0480") + getLong("mF1040_0495"));
			long line0710 = setLong("mFOK51_0710", getLong("mF1040_0697"));
			long line0725 = setLong("mFOK51_0725", getLong("mF1040_0552"));
			long line0730 = setLong("mFOK51_0730", getLong("mF1040_1180") + getLong("mF1040_1192"));
			long line0685 = getLong("mFOK51_0685");
			long line0805 = setLong("mFOK51_0805", getLong("mF1040_0470") + getLong("mF1040_0510"));
			long line0670 = setLong("mFOK51_0670", getLong("mF1040_0440") + getLong("mF1040_0520"));
			long line0740 = getLong("mFOK51_0740");
			long line0745 = setLong("mFOK51_0745", line0665 + line0675 + line0735 + line0680 + line0690 + line0695 + line0710 + line0725 + line0730 + line0685 + line0805 + line0670 + line0740);
			long line0750 = getLong("mFOK51_0750");
			long line9840;
			long line0755;
			long line9850;
			long line9855;
			// Above 12000 every result line is set to zero, so there is no credit and POK538H ends
			// up false.
			if (line0745 > 12000L)
			{
				line9840 = setLong("mFOK51_9840", 0L);
				line0755 = setLong("mFOK51_0755", 0L);
				line9850 = setLong("mFOK51_9850", 0L);
				line9855 = setLong("mFOK51_9855", 0L);
			}
			else
			{
				// For 0745 = 10000, 9840 is 100; with 0750 = 250 the credit is min(200, 150) =
				// 150. A 0750 below 9840 gives a negative value, which leaves POK538H false.
				line9840 = setLong("mFOK51_9840", line0745 * 0.01);
				line0755 = setLong("mFOK51_0755", System.Math.Min(200L, line0750 - line9840));
				line9850 = setLong("mFOK51_9850", line0755);
				line9855 = setLong("mFOK51_9855", 0L);
			}
			this.setBoolean("POK538H", (line9850 > 0L ? 1 : 0) != 0);
			setLong("mFOK51_0545", line9850);
		}
	}
}
