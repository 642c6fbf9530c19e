/*
 * Divides mFNE40_0620 by an adjusted income total and rounds the ratio to four decimals. It
 * applies that ratio to the tax on mFNE40_0390, the value NebraskaForm1040NS stores, after a
 * credit of 118 per unit. It applies it as well to a 29.6% figure and a 10% figure, and it flags
 * the schedule when mFNE40_0610 or mFNE40_0615 is positive.
 */
using Dalraren.@base;
using System;
using com.ms.vjsharp.util;

public class NebraskaScheduleIII : TaxCalculation
{
	override public void docalc()
	{
		addTitle("Nebraska Schedule III");
		setBoolean("rbFNE1040NSCHIII",true);
		int fs = 1;
		if (B("")) fs = 1;
		else if (B("")) fs = 2;
		else if (B("")) fs = 3;
		else if (B("")) fs = 4;
		else if (B("")) fs = 5;
		long k1 = getLong("mFNE40_0610");
		long k2 = getLong("mFNE40_0615");
		long k3 = setLong("mFNE40_0620",k1-k2);
		// With 30000 over 60000: 30000*10000/60000 is 5000, plus 0.5, converted and divided by
		// 10000 gives 0.5.
		setString("fFNE40_0625",""+ java.lang.Double.toString(Utilities.doubleToLong(k3*(double)10000 / (getLong("mF1040_0750")+getLong("mFNE40_0380")-getLong("mFNE40_0385")) + 0.5) / (double)10000));
		// Later products use this read-back four-place ratio.
		double fne_0625 = getDouble("fFNE40_0625");
		long k4 = setLong("mFNE40_0625",fne_0625*(double)10000);
		long k5 = setLong("mFNE40_0630",getLong("mFNE40_0390"));
		long k7 = setLong("mFNE40_9480",NebraskaStateTax.CalcTax(k5,fs,getInt("mF1040_0355")));
		long k9 = setLong("mFNE40_9490",NebraskaStateTax.CalcTaxAdd(getLong("mF1040_0770"),k5,fs));
		long k11 = getLong("mFNE40_9500");
		long k6 = setLong("mFNE40_0635",k7+k9-k11);
		long k13 = setLong("mFNE40_0640",(long)118 * getLong("mF1040_0355"));
		long k14 = nsetLong("mFNE40_0645",k6-k13);
		long k15 = setLong("mFNE40_0650",k14*fne_0625);
		long k17 = setLong("mFNE40_9505",0.296 * (setLong("mFNE40_0795",getLong("mF1040_0918")) 
			+ setLong("mFNE40_0800",getLong("mF4972_0705")+getLong("mF4972S_0705")) 
			+ setLong("mFNE40_0805",getLong("mF1040_1100"))));
		long k19 = setLong("mFNE40_9520",getLong("mFNE40_9505")-getLong("mFNE40_9485"));
		long k18 = setLong("mFNE40_0655",k19*fne_0625);
		long k21 = setLong("mFNE40_9530",getLong("mF1040_1180"));
		long k20 = setLong("mFNE40_0660",k21*0.10);
		long k22 = setLong("mFNE40_0665",k20*fne_0625);
		setBoolean("PNE1040NSCHIII",k1>0 || k2>0 ? true : false);
		return;
	}
}
