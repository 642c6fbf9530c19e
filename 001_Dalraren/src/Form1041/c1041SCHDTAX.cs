using System;
using Dalraren;
using Dalraren.@base;
namespace Dalraren.Form1041
{
	public class c1041SCHDTAX: TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 1041 - Schedule D Tax Worksheet");
			// Every line starts at zero, so lines a branch skips still hold a defined value for
			// the listing.
			long l0010 = 0, l0020 = 0, l0030 = 0, l0040 = 0, l0050 = 0, l0060 = 0, l0070 = 0, l0080 = 0, l0090 = 0, l0100 = 0, l0110 = 0, l0120 = 0, l0130 = 0, l0140 = 0, l0150 = 0, l0160 = 0, l0170 = 0, l0180 = 0, l0190 = 0;
			long l0290 = 0, l0300 = 0, l0310 = 0, l0360 = 0, l0390 = 0, l0400 = 0, l0410 = 0, l0420 = 0, l0430 = 0, l0440 = 0, l0450 = 0, l0460 = 0;
			long l0470 = 0, l0480 = 0, l0490 = 0, l0500 = 0, l0510 = 0;

			l0010 = setLong("mFDTAX_0010", getLong("mF1041_0580"));
			l0020 = setLong("mFDTAX_0020", getLong("mF1041_0325")); //qualified dividends

			l0030 = setLong("mFDTAX_0030", getLong("mF4952_0090"));
			l0040 = setLong("mFDTAX_0040", getLong("mF4952_0070"));

			l0050 = nsetLong("mFDTAX_0050", l0030 - l0040);
			l0060 = nsetLong("mFDTAX_0060", l0020 - l0050);
			l0070 = setLong("mFDTAX_0070", Math.Min(getLong("mFSCHD_1672"), getLong("mFSCHD_1720")));
			l0080 = setLong("mFDTAX_0080", Math.Min(l0030, l0040));
			l0090 = nsetLong("mFDTAX_0090", l0070 - l0080);
			l0100 = setLong("mFDTAX_0100", l0060 + l0090);
			l0110 = setLong("mFDTAX_0110", getLong("mFSCHD_1678") + getLong("mFSCHD_1682"));
			l0120 = setLong("mFDTAX_0120", Math.Min(l0090, l0110));
			l0130 = setLong("mFDTAX_0130", l0100 - l0120);
			l0140 = nsetLong("mFDTAX_0140", l0010 - l0130);
			l0150 = setLong("mFDTAX_0150", Math.Min(l0010, 2300));
			l0160 = setLong("mFDTAX_0160", Math.Min(l0140, l0150));
			l0170 = nsetLong("mFDTAX_0170", l0010 - l0100);
			l0180 = setLong("mFDTAX_0180", Math.Max(l0160, l0170));
			// When lines 15 and 16 are equal, line 19 is zero; otherwise it is line 15 minus line
			// 16.
			if (l0150 == l0160)
			{
				l0190 = setLong("mFDTAX_0190", 0);
			}
			else
			{
				l0190 = nsetLong("mFDTAX_0190", l0150 - l0160);
			}
			if (l0010 == l0150)
			{
				l0290 = setLong("mFDTAX_0290", 0);
				l0300 = setLong("mFDTAX_0300", 0);
				l0310 = nsetLong("mFDTAX_0310", 0);
				l0360 = setLong("mFDTAX_0360", 0);
				l0390 = setLong("mFDTAX_0390", 0);
				l0400 = setLong("mFDTAX_0400", 0);
				l0410 = setLong("mFDTAX_0410", 0);
				l0420 = setLong("mFDTAX_0420", 0);
				l0430 = setLong("mFDTAX_0430", 0);
				l0440 = setLong("mFDTAX_0440", 0);
				l0450 = setLong("mFDTAX_0450", 0);
				l0460 = setLong("mFDTAX_0460", 0);
			}
			else
			{
				l0290 = setLong("mFDTAX_0290", Math.Min(l0010, l0130));
				l0300 = setLong("mFDTAX_0300", l0190);
				l0310 = nsetLong("mFDTAX_0310", l0290 - l0300);
				l0360 = setLong("mFDTAX_0360", l0310 * 0.15);
				// The 25 percent slice is worked only when the Schedule D amount under mFSCHD_1678
				// is nonzero.
				if (getLong("mFSCHD_1678") == 0)
				{
					l0390 = setLong("mFDTAX_0390", 0);
					l0400 = setLong("mFDTAX_0400", 0);
					l0410 = setLong("mFDTAX_0410", 0);
					l0420 = setLong("mFDTAX_0420", 0);
					l0430 = setLong("mFDTAX_0430", 0);
					l0440 = setLong("mFDTAX_0440", 0);
				}
				else
				{
					l0390 = setLong("mFDTAX_0390", Math.Min(l0090, getLong("mFSCHD_1678")));
					l0400 = setLong("mFDTAX_0400", l0100 + l0180);
					l0410 = setLong("mFDTAX_0410", l0010);
					l0420 = nsetLong("mFDTAX_0420", l0400 - l0410);
					l0430 = nsetLong("mFDTAX_0430", l0390 - l0420);
					l0440 = setLong("mFDTAX_0440", l0430 * 0.25);
				}
				l0450 = setLong("mFDTAX_0450", l0180 + l0190 + l0310 + l0430);
				l0460 = setLong("mFDTAX_0460", l0010 - l0450);
			}
			l0470 = setLong("mFDTAX_0470", l0460 * 0.28);
			l0480 = setLong("mFDTAX_0480", Form1041Calculator.CalcTax(l0180));
			l0490 = setLong("mFDTAX_0490", l0360 + l0440 + l0470 + l0480);
			l0500 = nsetLong("mFDTAX_0500", Form1041Calculator.CalcTax(l0010));
			l0510 = setLong("mFDTAX_0510", Math.Min(l0490, l0500));
			addMsg("1.", l0010);
			addMsg("2.", l0020);
			addMsg("3.", l0030);
			addMsg("4.", l0040);
			addMsg("5.", l0050);
			addMsg("6.", l0060);
			addMsg("7.", l0070);
			addMsg("8.", l0080);
			addMsg("9.", l0090);
			addMsg("10.", l0100);
			addMsg("11.", l0110);
			addMsg("12.", l0120);
			addMsg("13.", l0130);
			addMsg("14.", l0140);
			addMsg("15.", l0150);
			addMsg("16.", l0160);
			addMsg("17.", l0170);
			addMsg("18.", l0180);
			addMsg("19.", l0190);
			// Listing labels jump to 21 here, while the stored keys continue at 0290.
			addMsg("21.", l0290);
			addMsg("22.", l0300);
			addMsg("23.", l0310);
			addMsg("24.", l0360);
			addMsg("25.", l0390);
			addMsg("26.", l0400);
			addMsg("27.", l0410);
			addMsg("28.", l0420);
			addMsg("29.", l0430);
			addMsg("30.", l0440);
			addMsg("31.", l0450);
			addMsg("32.", l0460);
			addMsg("33.", l0470);
			addMsg("34.", l0480);
			addMsg("35.", l0490);
			addMsg("36.", l0500);
			addMsg("37. Tax on all taxable income including capital gains", l0510);
		}
	}
}
