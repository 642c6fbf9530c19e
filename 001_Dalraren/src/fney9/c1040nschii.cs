/*
 * Repeats one pattern for five groups of Schedule II fields. When a group's amount is zero, its
 * three results are zeroed. Otherwise the base is copied from mFNE40_0405 and scaled by the
 * amount's share of an adjusted income total. The result is then the least of the base, the scaled
 * value and the group's third field. The five results are summed into mFNE40_0415, and the
 * schedule is flagged when any of them is positive.
 */
using Dalraren.@base;
using System;

namespace Dalraren.fney9
{
	public class c1040nschii : TaxCalculation
	{
		override public void docalc()
		{
			addTitle("Nebraska Schedule II");
			setBoolean("rbFNE1040NSCHII",true);
			long j1,j3,j5;
			long j6 = getLong("mFNE40_0675");
			long j7,j9 = getLong("mFNE40_0685");
			long j11;
			// Held as a double so amount/aj keeps its fraction; it is the same total that
			// NebraskaScheduleIII divides by.
			double aj = getLong("mF1040_0750")+getLong("mFNE40_0380")-getLong("mFNE40_0385");
			if (j6 == 0) {
				j1 = setLong("mFNE40_0670",0);
				j7 = setLong("mFNE40_0680",0);
				j11 = setLong("mFNE40_0690",0);
			} else {
				j1 = setLong("mFNE40_0670",getLong("mFNE40_0405"));
				// Amount 20000, total 80000 and base 1000 give 250; with a third field of 300, the
				// result is min(1000, 250, 300) = 250.
				j7 = setLong("mFNE40_0680",aj!=0 ? j6 / aj * j1 : 0);
				j11 = setLong("mFNE40_0690",Math.Min(j1,Math.Min(j7,j9)));
			}
			long j13,j15 = getLong("mFNE40_0700");
			long j17,j19 = getLong("mFNE40_0710");
			long j21;
			if (j15 == 0) {
				j13 = setLong("mFNE40_0695",0);
				j17 = setLong("mFNE40_0705",0);
				j21 = setLong("mFNE40_0715",0);
			} else {
				j13 = setLong("mFNE40_0695",getLong("mFNE40_0405"));
				j17 = setLong("mFNE40_0705",aj!=0 ? j15 / aj * j13 : 0);
				j21 = setLong("mFNE40_0715",Math.Min(j13,Math.Min(j17,j19)));
			}
			long j23,j25 = getLong("mFNE40_0725");
			long j27,j29 = getLong("mFNE40_0735");
			long j31;
			if (j25 == 0) {
				j23 = setLong("mFNE40_0720",0);
				j27 = setLong("mFNE40_0730",0);
				j31 = setLong("mFNE40_0740",0);
			} else {
				j23 = setLong("mFNE40_0720",getLong("mFNE40_0405"));
				j27 = setLong("mFNE40_0730",aj!=0 ? j25 / aj * j23 : 0);
				j31 = setLong("mFNE40_0740",Math.Min(j23,Math.Min(j27,j29)));
			}
			long j33,j35 = getLong("mFNE40_0750");
			long j37,j39 = getLong("mFNE40_0760");
			long j41;
			if (j35 == 0) {
				j33 = setLong("mFNE40_0745",0);
				j37 = setLong("mFNE40_0755",0);
				j41 = setLong("mFNE40_0765",0);
			} else {
				j33 = setLong("mFNE40_0745",getLong("mFNE40_0405"));
				j37 = setLong("mFNE40_0755",aj!=0 ? j35 / aj * j33 : 0);
				j41 = setLong("mFNE40_0765",Math.Min(j33,Math.Min(j37,j39)));
			}
			long j43,j45 = getLong("mFNE40_0775");
			long j47,j49 = getLong("mFNE40_0785");
			long j51;
			if (j45 == 0) {
				j43 = setLong("mFNE40_0770",0);
				j47 = setLong("mFNE40_0780",0);
				j51 = setLong("mFNE40_0790",0);
			} else {
				j43 = setLong("mFNE40_0770",getLong("mFNE40_0405"));
				j47 = setLong("mFNE40_0780",aj!=0 ? j45 / aj * j43 : 0);
				j51 = setLong("mFNE40_0790",Math.Min(j43,Math.Min(j47,j49)));
			}
			setLong("mFNE40_0415",j11+j21+j31+j41+j51);
			// NebraskaStateTax reads this flag when choosing the Schedule I/II PDF.
			setBoolean("PNE1040NSCHII",j11>0 || j21>0 || j31>0 || j41>0 || j51>0 ? true : false);
			return;
		}
	}
}
