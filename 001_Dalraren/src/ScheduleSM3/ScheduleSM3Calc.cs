/*
 * Computes the S-corporation variant of the M-3 totals. It uses the same mF1SM3_ prefix as
 * ScheduleM3Calc, so both write fields such as 1920–2050. P1120SSM3 is set from the column A net
 * total alone. The method then builds the column totals and pre-adjustment totals, and from them
 * the 2020–2050 lines.
 */
using Dalraren.@base;

namespace Dalraren.ScheduleSM3
{
	public class ScheduleSM3Calc: TaxCalculation
	{
	  public override void docalc()
	  {
		addTitle("Form 1120 Schedule M-3 Net Income (Loss) Reconciliation for Corporations With Total Assets of $10 Million or More");
		setBoolean("rbF1120SSM3",true);
		// Column A net is seven lines less 0610, 0630 and 0660, so 0600=900 and 0610=300 with all
		// else zero gives 600.
		long totalPreAdjustmentColumnA=setLong("mF1SM3_0700",getLongTotal("mF1SM3_","0600,0620,0640,0650,0670,0680,0690")-getLongTotal("mF1SM3_","0610,0630,0660,"));
		// The flag depends only on column A being non-zero, whether positive or negative.
		setBoolean("P1120SSM3",(totalPreAdjustmentColumnA==0?false:true));

		long totalPreAdjustmentColumnB=setLong("mF1SM3_4040",getLongTotal("mF1SM3_","2800,2830,2860,2900,2930,2970,3000,3040,3080,3120,3160,3200,3240,3320,3360,3440,3490,3530,3640,3680,3720,3760,3800,3840,3880,3920,3960,4000"));
		long totalPreAdjustmentColumnC=setLong("mF1SM3_4050",getLongTotal("mF1SM3_","2810,2840,2870,2910,2940,2980,3010,3050,3090,3130,3170,3210,3250,3330,3370,3450,3500,3540,3580,3610,3650,3690,3730,3770,3810,3850,3890,3930,3970,4010"));
		long totalPreAdjustmentColumnD=setLong("mF1SM3_4060",getLongTotal("mF1SM3_","2820,2850,2880,2920,2950,2990,3020,3060,3100,3140,3180,3220,3260,3340,3380,3460,3510,3550,3590,3620,3660,3700,3740,3780,3820,3860,3900,3940,3980,4020"));
		long totalPreAdjustmentColumnE=setLong("mF1SM3_4070",getLongTotal("mF1SM3_","2825,2890,2960,3030,3070,3110,3150,3190,3230,3270,3350,3390,3470,3520,3560,3600,3630,3670,3710,3790,3830,3870,3910,3950,3990,4030"));

		long preAdjustmentTotalB=setLong("mF1SM3_1920",getLongTotal("mF1SM3_","0800,0830,0900,0930,0960,1030,1100,1140,1220,1260,1300,1340,1380,1420,1460,1530,1570,1610,1650,1880"));
		long preAdjustmentTotalC=setLong("mF1SM3_1930",getLongTotal("mF1SM3_","0810,0840,0870,0910,0940,0970,1040,1110,1150,1230,1270,1310,1350,1390,1430,1470,1500,1540,1580,1620,1660,1680,1710,1740,1770,1800,1850,1890"));
		long preAdjustmentTotalD=setLong("mF1SM3_1940",getLongTotal("mF1SM3_","0820,0850,0880,0920,0950,0980,1050,1120,1160,1240,1280,1320,1360,1400,1440,1480,1510,1550,1590,1630,1670,1690,1720,1750,1780,1810,1900"));
		long preAdjustmentTotalE=setLong("mF1SM3_1950",getLongTotal("mF1SM3_","0860,0890,0990,1060,1130,1170,1250,1290,1330,1370,1410,1450,1490,1520,1560,1600,1640,1700,1730,1760,1790,1820,1870,1910"));

		// Unlike ScheduleM3Calc, the column totals are stored here unnegated and subtracted at
		// 2020–2050, which gives the same sums.
		long adjustmentTotalB=setLong("mF1SM3_1960",totalPreAdjustmentColumnB);
		long adjustmentTotalC=setLong("mF1SM3_1970",totalPreAdjustmentColumnC);
		long adjustmentTotalD=setLong("mF1SM3_1980",totalPreAdjustmentColumnD);
		long adjustmentTotalE=setLong("mF1SM3_1990",totalPreAdjustmentColumnE);

		long line2000Amount=getLong("mF1SM3_2000");
		long line2010Amount = getLong("mF1SM3_2010");

		// For example, 1920=1000, 4040=400 and 2000=50 give 2020=650.
		long adjustmentTotal2020=setLong("mF1SM3_2020",preAdjustmentTotalB-adjustmentTotalB+line2000Amount);
		long adjustmentTotal2030=setLong("mF1SM3_2030",preAdjustmentTotalC-adjustmentTotalC);
		long adjustmentTotal2040=setLong("mF1SM3_2040",preAdjustmentTotalD-adjustmentTotalD);
		long adjustmentTotal2050=setLong("mF1SM3_2050",preAdjustmentTotalE-adjustmentTotalE+line2010Amount);

	  }
	}
}
