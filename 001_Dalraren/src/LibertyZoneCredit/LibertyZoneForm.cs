/*
 * Computes the Liberty Zone credit. Weighted and added inputs form a current-year total, line14.
 * On rbF1065 returns that total only drives the page flag. On other returns, a limit is built from
 * tax amounts chosen by whether rbF1040, rbF1041 or rbF1120 is set, less a sum of credits copied
 * from other forms. The credit stored is the smaller of line14 and that limit.
 */
using System;
using Dalraren.@base;

namespace Dalraren.LibertyZoneCredit
{
	public class LibertyZoneForm : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 8884 - New York Liberty Zone Credit");
			setBoolean("rbF8884", true);


			long line1 = nErrGetLong("mF8884_0020");
			// Example: line1 1000 and line3 500 give line2 250, line4 200 and line5 450.
			long line2 = setLong("mF8884_0030", line1 * 0.25);
			long line3 = nErrGetLong("mF8884_0040");
			long line4 = setLong("mF8884_0050", line3 * 0.40);
			long line5 = setLong("mF8884_0060", line2 + line4);
			long line6 = nErrGetLong("mF8884_0070");
			long line7 = setLong("mF8884_0080", line5 + line6);
			long line8 = getLong("mF8884_0090");
			long line9 = setLong("mF8884_0100", line7 - line8);
			long line10 = getLong("mF8884_0110");
			long line11 = getLong("mF8884_0120");
			long line12 = getLong("mF8884_0130");
			long line14 = setLong("mF8884_0150", line9 + line10 + line11 + line12);

			addMsg("10. Total current year credit", line14);

			if (B("rbF1065"))
			{
				pFlag("P8884", line14 > 0);
			}
			else
			{

				// Both stay zero when none of the three return flags is set, so line18 is then
				// zero.
				long line16 = 0, line17 = 0;
				if (B("rbF1040"))
				{
					line16 = getLong("mF1040_0915");
					line17 = getLong("mF6251_0400");
				}
				else if (B("rbF1041"))
				{
					line16 = getLong("mF1041_1205") + getLong("mF1041_1210");
					line17 = getLong("mF1041_2170");
				}
				else if (B("rbF1120"))
				{
					line16 = getLong("mF1120_1970");
					line17 = getLong("mF4626_0140");
				}

				line16 = setLong("mF8884_0170", line16);
				line17 = setLong("mF8884_0180", line17);

				long line18 = setLong("mF8884_0190", line16 + line17);
				long line19 = setLong("mF8884_0200", getLong("mF1116_1200"));
				long line20 = setLong("mF8884_0210", getLong("mF2441_0336"));
				long line21 = setLong("mF8884_0220", getLong("mFSCH3_0290"));
				long line22 = setLong("mF8884_0230", getLong("mF8863_0590"));
				long line23 = setLong("mF8884_0240", getLong("mF8880_0200"));
				long line24 = setLong("mF8884_0250", getLong("mF1040_0955"));
				long line25 = setLong("mF8884_0260", getLong("mF8396_0170"));
				long line26 = setLong("mF8884_0270", getLong("mF8839_0297"));
				long line27 = setLong("mF8884_0280", getLong("mF8859_0230"));
				long line28 = setLong("mF8884_0290", getLong("mF5735_0170") + getLong("mF5735_0270"));
				long line29 = setLong("mF8884_0300", 0);
				long line30 = setLong("mF8884_0310", getLong("mF8834_0390"));

				long line31 = setLong("mF8884_0320", line19 + line20 + line21 + line22 + line23 + line24 + line25 +
													 line26 + line27 + line28 + line29 + line30);

				long line32 = setLong("mF8884_0330", line18 - line31);

				long line3425share;
				long line34;
				long line35;
				long line36prev;
				long line37;

				// A negative line32 stores zero on the intermediate lines, so line38 becomes the
				// smaller of line14 and zero.
				if (line32 < 0)
				{
					line3425share = setLong("mF8884_0340", 0);
					line34 = setLong("mF8884_0350", 0);
					line35 = setLong("mF8884_0360", 0);
					line36prev = getLong("mF8884_0370");
					line37 = setLong("mF8884_0380", 0);
				}
				else
				{
					line3425share = nsetLong("mF8884_0340", line16 - line31);
					// Example: a share of 45000 gives 0.25 × (45000 − 25000) = 5000.
					line34 = nsetLong("mF8884_0350", 0.25 * (line3425share - 25000));
					line35 = nsetLong("mF8884_0360", line32 - line34);
					// line36prev is only read here, never computed, and it is subtracted from
					// line35.
					line36prev = getLong("mF8884_0370");
					line37 = nsetLong("mF8884_0380", line35 - line36prev);
				}

				long line38 = setLong("mF8884_0390", java.lang.Math.min(line14, line37));

				pFlag("P8884", line38 > 0);

				addMsg("21. Total current year credit", line38);

			}

		}
	}
}
