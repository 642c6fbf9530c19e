using System;
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisScheduleCr:Dalraren.@base.TaxCalculation
	{
	    public override void  docalc()
	    {
	        addTitle("Illinois Schedule CR State Taxes");

	        setBoolean("rbFIL1040CR", true);
	        
	        // Even-numbered lines copy federal 1040 values, and the odd-numbered line after each
	        // one is an entered amount that is read but not overwritten.
	        long lpLine0100 = setLong("mFILCR_0100", getLong("mF1040_0375"));
	        long lpLine0110 = getLong("mFILCR_0110");
	        long lpLine0120 = setLong("mFILCR_0120", getLong("mF1040_0380"));
	        long lpLine0130 = getLong("mFILCR_0130");
	        long lpLine0140 = setLong("mFILCR_0140", getLong("mF1040_0394"));
	        long lpLine0150 = getLong("mFILCR_0150");
	        long lpLine0160 = setLong("mFILCR_0160", getLong("mF1040_0420"));
	        long lpLine0180 = setLong("mFILCR_0180", getLong("mF1040_0430"));
	        long lpLine0200 = setLong("mFILCR_0200", getLong("mF1040_0440"));
	        long lpLine0210 = getLong("mFILCR_0210");
	        long lpLine0220 = setLong("mFILCR_0220", getLong("mF1040_0450"));
	        long lpLine0220p = getLong("mFILCR_0230");
	        long lpLine0240 = setLong("mFILCR_0240", getLong("mF1040_0470"));
	        long lpLine0250 = getLong("mFILCR_0250");
	        long lpLine0260 = setLong("mFILCR_0260", getLong("mF1040_0480"));
	        long lpLine0280 = setLong("mFILCR_0280", getLong("mF1040_0495"));
	        long lpLine0300 = setLong("mFILCR_0300", getLong("mF1040_0510"));
	        long lpLine0310 = getLong("mFILCR_0310");
	        long lpLine0320 = setLong("mFILCR_0320", getLong("mF1040_0520"));
	        long lpLine0330 = getLong("mFILCR_0330");
	        long lpLine0340 = setLong("mFILCR_0340", getLong("mF1040_0552"));
	        long lpLine0360 = setLong("mFILCR_0360", getLong("mF1040_0557"));
	        long lpLine0380 = setLong("mFILCR_0380", getLong("mF1040_0590"));
	        long lpLine0390 = getLong("mFILCR_0390");
	        long lpLine0400 = setLong("mFILCR_0400", lpLine0100 + lpLine0120 + lpLine0140 + lpLine0160 + lpLine0180 + lpLine0200 + lpLine0220 + lpLine0240 + lpLine0260 + lpLine0280 + lpLine0300 + lpLine0320 + lpLine0340 + lpLine0360 + lpLine0380);
	        long lpLine0410 = setLong("mFILCR_0410", lpLine0110 + lpLine0130 + lpLine0150 + lpLine0210 + lpLine0220p + lpLine0250 + lpLine0310 + lpLine0330 + lpLine0390);
	        long lpLine0420 = setLong("mFILCR_0420", lpLine0400);

	        long lpLine0430 = setLong("mFILCR_0430", lpLine0410);
	        long lpLine0440 = setLong("mFILCR_0440", getLong("mF1040_0623"));
	        long lpLine0450 = getLong("mFILCR_0450");
	        long lpLine0460 = setLong("mFILCR_0460", getLong("mF1040_0624"));
	        long lpLine0470 = getLong("mFILCR_0470");
	        long lpLine0480 = setLong("mFILCR_0480", getLong("mF1040_0635"));
	        long lpLine0490 = getLong("mFILCR_0490");
	        long lpLine0500 = setLong("mFILCR_0500", getLong("mF1040_0637"));
	        long lpLine0510 = getLong("mFILCR_0510");
	        long lpLine0520 = setLong("mFILCR_0520", getLong("mF1040_0640"));
	        long lpLine0530 = getLong("mFILCR_0530");
	        long lpLine0540 = setLong("mFILCR_0540", getLong("mF1040_0650"));
	        long lpLine0550 = getLong("mFILCR_0550");
	        long lpLine0560 = setLong("mFILCR_0560", getLong("mF1040_0670"));
	        long lpLine0570 = getLong("mFILCR_0570");
	        long lpLine0580 = setLong("mFILCR_0580", getLong("mF1040_0680"));
	        long lpLine0590 = getLong("mFILCR_0590");
	        long lpLine0600 = setLong("mFILCR_0600", getLong("mF1040_0697"));
	        long lpLine0610 = getLong("mFILCR_0610");
	        long lpLine0620 = setLong("mFILCR_0620", getLong("mF1040_0700"));
	        long lpLine0630 = getLong("mFILCR_0630");
	        long lpLine0640 = setLong("mFILCR_0640", getLong("mF1040_0702"));
	        long lpLine0650 = getLong("mFILCR_0650");
	        long lpLine0660 = setLong("mFILCR_0660", getLong("mF1040_0705"));
	        long lpLine0670 = getLong("mFILCR_0670");
	        long lpLine0680 = setLong("mFILCR_0680", getLong("mF1040_0710"));
	        long lpLine0690 = getLong("mFILCR_0690");
	        long lpLine0700 = setLong("mFILCR_0700", getLong("mF1040_0590"));
	        long lpLine0710 = getLong("mFILCR_0710");
	        // The adjustment totals follow the same pairing: fourteen copied values go into 0720
	        // and fourteen entered ones into 0730.
	        long lpLine0720 = setLong("mFILCR_0720", lpLine0440 + lpLine0460 + lpLine0480 + lpLine0500 + lpLine0520 + lpLine0540 + lpLine0560 + lpLine0580 + lpLine0600 + lpLine0620 + lpLine0640 + lpLine0660 + lpLine0680 + lpLine0700);
	        long lpLine0730 = setLong("mFILCR_0730", lpLine0450 + lpLine0470 + lpLine0490 + lpLine0510 + lpLine0530 + lpLine0550 + lpLine0570 + lpLine0590 + lpLine0610 + lpLine0630 + lpLine0650 + lpLine0670 + lpLine0690 + lpLine0710);

	        // Each column's adjustment total is subtracted from that column's income total.
	        long lpLine0740 = setLong("mFILCR_0740", lpLine0420 - lpLine0720);
	        long lpLine0750 = setLong("mFILCR_0750", lpLine0430 - lpLine0730);

	        long lpLine0760 = setLong("mFILCR_0760", getLong("mFIL40_0210"));
	        long lpLine0770 = getLong("mFILCR_0770");
	        long lpLine0780 = setLong("mFILCR_0780", getLong("mFIL40_0230"));
	        long lpLine0790 = getLong("mFILCR_0790");
	        long lpLine0800 = setLong("mFILCR_0800", lpLine0740 + lpLine0760 + lpLine0780);
	        long lpLine0810 = setLong("mFILCR_0810", lpLine0750 + lpLine0770 + lpLine0790);
	        long lpLine0820 = setLong("mFILCR_0820", getLong("mFIL40_0280"));
	        long lpLine0830 = setLong("mFILCR_0830", getLong("mFIL40_0300"));
	        long lpLine0860 = setLong("mFILCR_0860", getLong("mFIL40_0330"));
	        long lpLine0870 = getLong("mFILCR_0870");
	        long lpLine0880 = setLong("mFILCR_0880", lpLine0820 + lpLine0830 + lpLine0860);
	        long lpLine0890 = setLong("mFILCR_0890", lpLine0870);

	        // Additions (0800, 0810) less subtractions (0880, 0890) give the two net amounts,
	        // which are stored through nsetLong.
	        long lpLine0900 = nsetLong("mFILCR_0900", lpLine0800 - lpLine0880);
	        long lpLine0910 = nsetLong("mFILCR_0910", lpLine0810 - lpLine0890);
	        double lpLine0940;

	        long lpLine0920 = setLong("mFILCR_0920", lpLine0900);
	        long lpLine0930 = setLong("mFILCR_0930", lpLine0910);
	        // This is the entered-to-copied ratio, capped at 1.0. For example, 20,000 over 80,000
	        // gives 0.25. If 0930 exceeds 0920 the ratio is 1.0, and if 0920 is zero while 0930 is
	        // not above it, the ratio is 0.0.
	        lpLine0940 = setDouble("fFILCR_0940", (lpLine0930 <= lpLine0920) ? ((lpLine0920 != 0) ? (lpLine0930 * 1.0 / lpLine0920) : 0.0) : 1.0);
	        long lpLine0950 = setLong("mFILCR_0950", getLong("mFIL40_0360"));

	        double lpLine0960 = setDouble("fFILCR_0960", (lpLine0920 <= lpLine0950) ? ((lpLine0950 != 0) ? (lpLine0920 * 1.0 / lpLine0950) : 0.0) : 1.0);
	        long lpLine0970 = setLong("mFILCR_0970", getLong("mFIL40_0440"));
	        long lpLine0980 = setLong("mFILCR_0980", lpLine0960 * lpLine0970);
	        long lpLine0990 = setLong("mFILCR_0990", lpLine0920 - lpLine0980);
	        long lpLine1000 = setLong("mFILCR_1000", lpLine0990 * 0.03);
	        long lpLine1050 = getLong("mFILCR_1050");
	        long lpLine1060 = setLong("mFILCR_1060", (lpLine1000 == 0) ? getLong("mFIL40_0490") : lpLine1000);
	        double lpLine1070 = setDouble("fFILCR_1070", lpLine0940);
	        long lpLine1080 = setLong("mFILCR_1080", lpLine1060 * lpLine1070);
	        long lpLine1090 = setLong("mFILCR_1090", System.Math.Min(lpLine1050, lpLine1080));

	        setBoolean("PILCR", (lpLine1090 > 0));
	        setLong("mFIL4B_0520", lpLine1090);
	    }
	}
}
