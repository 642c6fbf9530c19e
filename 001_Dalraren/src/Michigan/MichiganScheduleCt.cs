/*
 * Computes the Michigan Schedule CT credit. For each of four amounts it takes 8 percent, caps the
 * result at 375, and adds the four results into 2245, setting PMICT when the sum is positive. For
 * example, 5000 gives 400, which is capped to 375.
 */
using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Michigan
{
    public class MichiganScheduleCt : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
		addTitle("Michigan Schedule CT");
		setBoolean("rbFMISCHEDULECT",true);
		//1.
		long MICT_2100 = setLong("mFMICT_2100",getLong("mFMI140_0195"));
		//2a.
		long MICT_9130 = setLong("mFMICT_9130",.08 * getLong("mFMICT_2125"));
		//3a.
		long MICT_9165 = setLong("mFMICT_9165",.08 * getLong("mFMICT_2160"));
		//4a.
		long MICT_9200 = setLong("mFMICT_9200", .08 * getLong("mFMICT_2190"));
		//5a.
		long MICT_9235 = setLong("mFMICT_9235",.08 * getLong("mFMICT_2230"));
		//2b.
		long MICT_2135 = setLong("mFMICT_2135",Math.Min(375,MICT_9130));
		//3b.
		long MICT_2170 = setLong("mFMICT_2170",Math.Min(375, MICT_9165));
		//4b.
		long MICT_2205 = setLong("mFMICT_2205",Math.Min(375,MICT_9200));
		//5b.
		long MICT_2240 = setLong("mFMICT_2240",Math.Min(375, MICT_9235));
		//6.
		long MICT_2245 = setLong("mFMICT_2245",MICT_2135 + MICT_2170 + MICT_2205 + MICT_2240);
		setBoolean("PMICT",MICT_2245 > 0);	
      }
    }
}
