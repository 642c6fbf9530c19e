/*
 * Computes the Schedule M-3 reconciliation totals from stored field values and writes each result
 * back with setLong, so later steps can read it. It marks the schedule as selected. It then either
 * runs ScheduleBCalc as a sub-calculation or clears that schedule's two flags. Next it checks two
 * inputs for negative values and sums the four column totals. These feed, in order, the
 * pre-adjustment, adjustment and 2020–2170 lines. Last, it sets P1120SM3.
 */
using Dalraren.@base;

namespace Dalraren.ScheduleM3
{
	public class ScheduleM3Calc: TaxCalculation
	{
	  public override void docalc()
	  {
		addTitle("Form 1120 Schedule M-3 Net Income (Loss) Reconciliation for Corporations With Total Assets of $10 Million or More");
		setBoolean("rbF1120SM3",true);
		// ScheduleBCalc's docalc sets both B flags to true and the else branch sets both to false,
		// so the two flags end up equal.
		if (B("rbF1120SB"))
		{
			CallSub(new ScheduleBCalc());
		}
        else
		{
			setBoolean("rbF1120SB",false);
			setBoolean("P1120SB",false);
		}
		// Inputs 1380 and 1410 are subtracted from the 1920 and 1950 totals below; a negative
		// value only records an error message against that field.
		if (getLong("mF1SM3_1380") < 0)
		{
			addError ("Must be > 0", "mF1SM3_1380");
		}
		if (getLong("mF1SM3_1410") < 0)
		{
			addError ("Must be > 0", "mF1SM3_1410");
		}
		// getLongTotal is given the field prefix and a comma list of suffixes. Net income is seven
		// lines less 0670, 0690 and 0720, so 0660=500 and 0670=200 with all else zero gives 300.
		long netIncomeTotal = setLong("mF1SM3_0760", getLongTotal("mF1SM3_", "0660,0680,0700,0710,0730,0740,0750") - getLongTotal("mF1SM3_", "0670,0690,0720"));
		// The four column totals 4160–4190 are negated into 1960–1990 below, so they must be
		// computed first.
		long totalPreAdjustmentColumnB = setLong("mF1SM3_4160", getLongTotal("mF1SM3_", "2800,2830,2860,2900,2930,2970,3000,3040,3080,3120,3160,3200,3240,3280,3320,3360,3400,3440,3490,3530,3640,3680,3720,3760,3800,3840,3880,3920,3960,4000,4040,4080,4120"));
		long totalPreAdjustmentColumnC = setLong("mF1SM3_4170", getLongTotal("mF1SM3_", "2810,2840,2870,2910,2940,2980,3010,3050,3090,3130,3170,3210,3250,3290,3330,3370,3410,3450,3500,3540,3580,3610,3650,3690,3730,3770,3810,3850,3890,3930,3970,4010,4050,4090,4130"));
		long totalPreAdjustmentColumnD = setLong("mF1SM3_4180", getLongTotal("mF1SM3_", "2820,2850,2880,2920,2950,2990,3020,3060,3100,3140,3180,3220,3260,3300,3340,3380,3420,3460,3510,3550,3590,3620,3660,3700,3740,3780,3820,3860,3900,3940,3980,4020,4060,4100,4140"));
		long totalPreAdjustmentColumnE = setLong("mF1SM3_4190", getLongTotal("mF1SM3_", "2890,2960,3030,3070,3110,3150,3190,3230,3270,3310,3350,3390,3430,3470,3520,3560,3600,3630,3670,3710,3750,3790,3830,3870,3910,3950,3990,4030,4070,4110,4150"));

		// Column B subtracts input 1380 and column E subtracts input 1410, while columns C and D
		// are plain sums.
		long preAdjustmentTotalB=setLong("mF1SM3_1920",getLongTotal("mF1SM3_","0800,0830,0930,0960,0990,1030,1060,1100,1140,1180,1220,1260,1300,1340,1420,1490,1530,1570,1610,1880")-getLong("mF1SM3_1380"));
		long preAdjustmentTotalC=setLong("mF1SM3_1930",getLongTotal("mF1SM3_","0810,0840,0870,0900,0940,0970,1000,1040,1070,1110,1150,1190,1230,1270,1310,1350,1390,1430,1460,1500,1540,1580,1620,1640,1670,1700,1730,1760,1790,1820,1890"));
		long preAdjustmentTotalD=setLong("mF1SM3_1940",getLongTotal("mF1SM3_","0820,0850,0880,0910,0950,0980,1010,1050,1080,1120,1160,1200,1240,1280,1320,1360,1400,1440,1470,1510,1550,1590,1630,1650,1680,1710,1740,1770,1800,1830,1900"));
		long preAdjustmentTotalE=setLong("mF1SM3_1950",getLongTotal("mF1SM3_","0860,0890,0920,1020,1090,1130,1170,1210,1250,1290,1330,1370,1450,1480,1520,1560,1600,1660,1690,1720,1750,1780,1810,1840,1870,1910")-getLong("mF1SM3_1410"));

		long adjustmentTotalB=setLong("mF1SM3_1960",-totalPreAdjustmentColumnB);
		long adjustmentTotalC=setLong("mF1SM3_1970",-totalPreAdjustmentColumnC);
		long adjustmentTotalD=setLong("mF1SM3_1980",-totalPreAdjustmentColumnD);
		long adjustmentTotalE=setLong("mF1SM3_1990",-totalPreAdjustmentColumnE);

		long line2000Amount=getLong("mF1SM3_2000");
		long line2010Amount = getLong("mF1SM3_2010");

		// Each line adds the column's pre-adjustment total to its negated column total, and
		// columns B and E also add inputs 2000 and 2010. For example, 1920=1000, 4160=400 and
		// 2000=50 give 2020=650.
		long adjustmentTotal2020=setLong("mF1SM3_2020",preAdjustmentTotalB+adjustmentTotalB+line2000Amount);
		long adjustmentTotal2030=setLong("mF1SM3_2030",preAdjustmentTotalC+adjustmentTotalC);
		long adjustmentTotal2040=setLong("mF1SM3_2040",preAdjustmentTotalD+adjustmentTotalD);
		long adjustmentTotal2050=setLong("mF1SM3_2050",preAdjustmentTotalE+adjustmentTotalE+line2010Amount);

		long adjustmentTotal2140=setLong("mF1SM3_2140", adjustmentTotal2020+getLong("mF1SM3_2060")+getLong("mF1SM3_2100"));
		long adjustmentTotal2150=setLong("mF1SM3_2150", adjustmentTotal2030+getLong("mF1SM3_2070")+getLong("mF1SM3_2110"));
		long adjustmentTotal2160=setLong("mF1SM3_2160", adjustmentTotal2040+getLong("mF1SM3_2080")+getLong("mF1SM3_2120"));
		long adjustmentTotal2170=setLong("mF1SM3_2170", adjustmentTotal2050+getLong("mF1SM3_2090")+getLong("mF1SM3_2130"));
		// Column totals count when they are non-zero of either sign, but net income counts only
		// when positive, so a negative net income alone leaves the flag false.
		setBoolean("P1120SM3",(netIncomeTotal > 0 || totalPreAdjustmentColumnB != 0 || totalPreAdjustmentColumnC != 0 || totalPreAdjustmentColumnD != 0 || totalPreAdjustmentColumnE != 0 ? true:false));
	  }
	}
}
