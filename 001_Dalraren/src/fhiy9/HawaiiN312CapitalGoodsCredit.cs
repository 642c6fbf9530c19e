using com.ms.vjsharp.util;
using com.ms.vjsharp;
using com.ms.vjsharp.lang;
using java.util;
using Dalraren.@base;

namespace Dalraren.fhiy9{
/// <summary>
/// Summary description for HawaiiN312CapitalGoodsCredit.
/// </summary>
public class  HawaiiN312CapitalGoodsCredit : TaxCalculation
{
	
	public override void  docalc(){
		addTitle("Hawaii Form N-312 Capital Goods Excise Tax Credit");
		setBoolean("rbFHIN312",true);
		// getLongTotal adds the fields formed from the prefix plus each of the twelve listed
		// suffixes.
		long l11 = setLong("mFHI31_0260",getLongTotal("mFHI31_",
			"0085,0100,0115,0130,0145,0160,0175,0190,0205,0220,0235,0250"));
		// Example: a total of 10000 gives a credit of 400.
		long l12 = setLong("mFHI31_0265",l11 * 0.04f);
		long l21 = getLong("mFHI31_0270");
		long l22 = nsetLong("mFHI31_0275",l12 - l21);
		setLong("mFHI31_0550",getLong("mFHI31_0500")-getLong("mFHI31_0525"));
		setLong("mFHI31_0555",getLong("mFHI31_0505")-getLong("mFHI31_0530"));
		setLong("mFHI31_0560",getLong("mFHI31_0510")-getLong("mFHI31_0535"));
		setLong("mFHI31_0565",getLong("mFHI31_0515")-getLong("mFHI31_0540"));
		setLong("mFHI31_0570",getLong("mFHI31_0520")-getLong("mFHI31_0545"));
		// Each row multiplies its difference by a percentage divided by 100. For example, 5000 at
		// 20 gives 1000.
		long l31 = setLong("mFHI31_0600",getLong("mFHI31_0550")
			* getLong("mFHI31_0575L3") / 100f);
		long l32 = setLong("mFHI31_0605",getLong("mFHI31_0555")
			* getLong("mFHI31_0580L3") / 100f);
		long l33 = setLong("mFHI31_0610",getLong("mFHI31_0560")
			* getLong("mFHI31_0585L3") / 100f);
		long l34 = setLong("mFHI31_0615",getLong("mFHI31_0565")
			* getLong("mFHI31_0590L3") / 100f);
		long l35 = setLong("mFHI31_0620",getLong("mFHI31_0570")
			* getLong("mFHI31_0595L3") / 100f);
		long l36 = setLong("mFHI31_0625",l31 + l32 + l33 + l34 + l35);
		// PHI31 is cleared when both the net credit and the recapture total are zero.
		setBoolean("PHI31",(l22 != 0 || l36 != 0));
	}
}
}
