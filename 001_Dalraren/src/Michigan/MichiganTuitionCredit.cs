using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;
using Dalraren.@base;

namespace Dalraren.Michigan
{
    /// <summary>
    /// Each of four students gets 8 percent of their amount, capped at 375. Example: 5,000 * .08 =
    /// 400, capped to 375. PMICT is read by Schedule 2 and by the page list.
    /// </summary>
    public class MichiganTuitionCredit : Dalraren.@base.TaxCalculation
    {
      public override void docalc()
      {
	addTitle("Michigan College Tuition and Fees Credit");
	setBoolean("rbFMICT", true);
	//1.
	long MICT_2100 = setLong("mFMICT_2100",getLong("mFMI140_0195"));
	//2a.
	long MICT_9130 = setLong("mFMICT_9130",getLong("mFMICT_2125") * .08);
	//2b.
	long MICT_2135 = setLong("mFMICT_2135",Math.Min(375,MICT_9130));
	//3a.
	long MICT_9165 = setLong("mFMICT_9165",getLong("mFMICT_2160") * .08);
	//3b.
	long MICT_2170 = setLong("mFMICT_2170",Math.Min(375, MICT_9165));
	//4a.
	long MICT_9200 = setLong("mFMICT_9200", getLong("mFMICT_2190") * .08);
	//4b.
	long MICT_2205 = setLong("mFMICT_2205",Math.Min(375,MICT_9200));
	//5a.
	long MICT_9235 = setLong("mFMICT_9235", getLong("mFMICT_2230") * .08);
	//5b
	long MICT_2240 = setLong("mFMICT_2240",Math.Min(375, MICT_9235));
	//6.
	long MICT_2245 = setLong("mFMICT_2245", MICT_2135 + MICT_2170 + MICT_2205 + MICT_2240);
	setBoolean("PMICT",MICT_2245 > 0);	
	
    }
}
}
