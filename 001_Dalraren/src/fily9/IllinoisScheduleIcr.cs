using System;
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisScheduleIcr:Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Illinois Schedule ICR State Taxes");
			setBoolean("rbFILSCHICR", true);
			
			long lpLine0100 = setLong("mFILIC_0100", getLong("mFIL40_0494"));
			long lpLine0200 = setLong("mFILIC_0200", getLong("mFIL4B_0520"));
			long lpLine0300 = nsetLong("mFILIC_0300", lpLine0100 - lpLine0200);
			long lpLine0400 = getLong("mFILIC_0400");
			long lpLine0420 = getLong("mFILIC_0420");
			long lpLine0440 = nsetLong("mFILIC_0440", lpLine0400 - lpLine0420);
			long lpLine0460 = setLong("mFILIC_0460", lpLine0440 * 0.05);
			long lpLine0500 = setLong("mFILIC_0500", System.Math.Min(lpLine0300, lpLine0460));
			long lpLine0600 = nsetLong("mFILIC_0600", lpLine0300 - lpLine0500);
			long lpLine0710 = setLong("mFILID_1310", getLongTotal("mFILID_", "1207,1217,1227,1237,1247,1257,1267,1277,1287,1297"));
			long lpLine0710p = setLong("mFILIC_0710", lpLine0710);
			long lpLine0730 = nsetLong("mFILIC_0730", lpLine0710p - 250);
			long lpLine0740 = setLong("mFILIC_0740", System.Math.Min(500.0, lpLine0730 * 0.25));
			long lpLine0800 = setLong("mFILIC_0800", System.Math.Min(lpLine0600, lpLine0740));
			long lpLine0900 = setLong("mFILIC_0900", lpLine0500 + lpLine0800);

			long lpLine1000 = setLong("mFILID_1000", getLong("mF1040_1180"));
			long lpLine1020 = setLong("mFILID_1020", lpLine1000 * 0.05);
			double lpLine1040;
			
			lpLine1040 = setDouble("fFILID_1040", (!B("PILNB") ? 100.0 : getDouble("fFILNB_0890")));
			long lpLine1060 = setLong("mFILID_1060", lpLine1020 * lpLine1040 / 100.0);
			long lpLine1100 = setLong("mFILID_1100", lpLine1060);
			// PILIC and PILID share one condition, so both are set or neither is.
			setBoolean("PILIC", (lpLine1100 > 0 || lpLine0300 > 0 || lpLine0600 > 0 || lpLine0800 > 0 || lpLine0900 > 0));
			setBoolean("PILID", (lpLine1100 > 0 || lpLine0300 > 0 || lpLine0600 > 0 || lpLine0800 > 0 || lpLine0900 > 0));
			setLong("mFIL4B_0540", lpLine0900);
			setLong("mFIL4B_0590", lpLine1100);
		}
	}
}
