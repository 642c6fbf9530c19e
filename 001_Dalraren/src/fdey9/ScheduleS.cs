using System;
using Dalraren.@base;

namespace Dalraren.fdey9
{

	public class ScheduleS : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Delaware Schedule S");
			
			///*
			// * Form Header
			// */
			setBoolean("rbFDESCHS", true);

			///*
			// * Credits
			// */
			if (B("PEIC"))
			{
				// Each name joins two FEIC parts with a space. The three entries also copy their
				// SSN and year fields.
				setString("sFDESS_0050L32", getString("rFEIC_0010") + " " + getString("rFEIC_0011"));
				setString("sFDESS_0070L32", getString("sFEIC_0080") + " " + getString("sFEIC_0081"));
				setString("sFDESS_0090L32", getString("sFEIC_0150") + " " + getString("sFEIC_0151"));
				setString("ssnFDESS_0055", getString("ssnFEIC_0015"));
				setString("ssnFDESS_0075", getString("ssnFEIC_0085"));
				setString("ssnFDESS_0095", getString("ssnFEIC_0155"));
				setString("yFDESS_0060", getString("yFEIC_0020"));
				setString("yFDESS_0080", getString("yFEIC_0090"));
				setString("yFDESS_0100", getString("yFEIC_0160"));
			}
			else
			{
				setString("sFDESS_0050L32", "");
				setString("sFDESS_0070L32", "");
				setString("sFDESS_0090L32", "");
				setString("ssnFDESS_0055", "");
				setString("ssnFDESS_0075", "");
				setString("ssnFDESS_0095", "");
				setString("yFDESS_0060", "");
				setString("yFDESS_0080", "");
				setString("yFDESS_0100", "");
			}

			// Sums twelve Schedule C fields into mFDESC_0170. PDESC is set only when that total is
			// positive.
			long scheduleCTotal = setLong("mFDESC_0170", getLongTotal("mFDESC_", "0050,0060,0070,0080,0090,0100,0110,0120,0130,0140,0150,0160"));
			setBoolean("PDESC", (scheduleCTotal > 0L) ? true : false);
			long line0110;
			long line0120;
			long line0140;
			long line0150;

			if (!isEmpty("sFDESS_0050L32"))
			{
				line0110 = setLong("mFDESS_0110", Math.Max(getLong("mFDE20_0420"), getLong("mFDE20_0425")));
				line0120 = setLong("mFDESS_0120", getLong("mF1040_1180"));
				line0140 = setLong("mFDESS_0140", 0.2 * line0120);
				line0150 = setLong("mFDESS_0150", Math.Min(line0110, line0140));
			}
			else
			{
				line0110 = setLong("mFDESS_0110", 0L);
				line0120 = setLong("mFDESS_0120", 0L);
				line0140 = setLong("mFDESS_0140", 0L);
				line0150 = setLong("mFDESS_0150", 0L);
			}

			setBoolean("PDESS", (line0150 > 0L) ? true : false);
			long scheduleITotal = setLong("mFDESI_0150", getLongTotal("mFDESI_", "0055,0075,0095,0115,0135"));
			long scheduleIOtherTotal = setLong("mFDESI_0145", getLongTotal("mFDESI_", "0060,0080,0100,0120,0140"));
			setBoolean("PDESI", (scheduleITotal <= 0L && scheduleIOtherTotal <= 0L) ? false : true);
		}
	}
}
