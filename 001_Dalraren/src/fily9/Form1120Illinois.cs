using Dalraren.@base;

namespace Dalraren.fily9
{
	public class Form1120Illinois:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			setDate("dFIL11_0010", getDate("dF1120_0010"));
			setDate("dFIL11_0020", getDate("dF1120_0020"));
			long lpLine1300 = setLong("mFIL11_1300", getLong("mF1120_0530"));
			long lpLine1310 = setLong("mFIL11_1310", getLong("mF1120_0500"));
			long lpLine1380 = setLong("mFIL11_1380", lpLine1300 + lpLine1310 + getLongTotal("mFIL11_", "1320,1330,1340,1350,1360,1370"));
			long lpLine1390 = setLong("mFIL11_1390", lpLine1380);
			long lpLine1730 = setLong("mFIL11_1730", getLongTotal("mFIL11_", "1600,1610,1620,1630,1640,1650,1660,1670,1680,1690,1700,1710,1720"));
			long lpLine1740 = setLong("mFIL11_1740", lpLine1390 - lpLine1730);
			long lpLine2000 = getLong("mFIL11_2000");
			long lpLine2010 = getLong("mFIL11_2010");
			long lpLine2020 = setLong("mFIL11_2020", lpLine2000 + lpLine2010);
			long lpLine2030 = nsetLong("mFIL11_2030", lpLine1740 - lpLine2020);
			long lpLine2040 = getLong("mFIL11_2040");
			long lpLine2050 = getLong("mFIL11_2050");
			double lpLine2060 = setDouble("fFIL11_2060", (lpLine2040 != 0) ? (lpLine2050 * 1.0 / lpLine2040) : 0.0);
			long lpLine2070 = setLong("mFIL11_2070", lpLine2030 * lpLine2060);
			long lpLine2080 = getLong("mFIL11_2080");
			long lpLine2090 = getLong("mFIL11_2090");
			long lpLine2100 = setLong("mFIL11_2100", lpLine2070 + lpLine2080 + lpLine2090);
			long lpLine2200 = setLong("mFIL11_2200", lpLine1740 + lpLine2100);
			long lpLine2210 = getLong("mFIL11_2210");
			long lpLine2220 = nsetLong("mFIL11_2220", lpLine2200 - lpLine2210);
			long lpLine2300 = setLong("mFIL11_2300", lpLine2220 * 0.025);
			long lpLine2310 = getLong("mFIL11_2310");
			long lpLine2320 = setLong("mFIL11_2320", lpLine2300 - lpLine2310);
			long lpLine2330 = getLong("mFIL11_2330");
			long lpLine2340 = nsetLong("mFIL11_2340", lpLine2320 - lpLine2330);
			long lpLine2400 = setLong("mFIL11_2400", lpLine2220 * 0.048);
			long lpLine2410 = getLong("mFIL11_2410");
			long lpLine2420 = setLong("mFIL11_2420", lpLine2400 + lpLine2410);
			long lpLine2430 = getLong("mFIL11_2430");
			long lpLine2440 = nsetLong("mFIL11_2440", lpLine2420 - lpLine2430);
			long lpLine2500 = setLong("mFIL11_2500", lpLine2340);
			long lpLine2510 = setLong("mFIL11_2510", lpLine2440);
			long lpLine2520 = setLong("mFIL11_2520", lpLine2500 + lpLine2510);
			long lpLine2530 = getLong("mFIL11_2530");
			long lpLine2540 = setLong("mFIL11_2540", lpLine2520 + lpLine2530);
			long lpLine2550 = getLong("mFIL11_2550");
			long lpLine2560 = getLong("mFIL11_2560");
			long lpLine2570 = getLong("mFIL11_2570");
			long lpLine2575 = getLong("mFIL11_2575");
			long lpLine2580 = setLong("mFIL11_2580", lpLine2550 + lpLine2560 + lpLine2570 + lpLine2575);
			long lpLine2590 = nsetLong("mFIL11_2590", lpLine2580 - lpLine2540);
			long lpLine2600 = getLong("mFIL11_2600");
			long lpLine2610 = nsetLong("mFIL11_2610", lpLine2590 - lpLine2600);
			long lpLine2620 = nsetLong("mFIL11_2620", lpLine2540 - lpLine2580);
			// The date is set to the current time only when it is empty, so a date that was
			// entered or stored earlier survives reruns.
			if (getDate("dFIL11_3070") == null)
			{
				setDate("dFIL11_3070", new java.util.Date());
			}
		}
	}
}
