/*
 * Builds totals from groups of schedule lines, adds seven of them on 1250, and subtracts 1270 to
 * get 1280. Unless the B check on PPASN holds, the result is routed to the main form. A surplus of
 * 1250 over 1270 goes to mFPA40_0355 with 0350A zeroed; otherwise the negated 1280 goes to 0350A
 * and 0355 is zeroed.
 */
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaScheduleUE : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	if(isNull("ssnFPAUE_0015")&&!isOverride("ssnFPAUE_0015")){setString("ssnFPAUE_0015",getString("ssnF1040_0010"));}
	setBoolean("rbFPA40SCUE",true);
	addTitle("PA Schedule UE");
	long w4 = setLong("mFPAUE_0170",getLongTotal("mFPAUE_","0120,0130,0140,0150"));
	long w5 = setLong("mFPAUE_0230",getLongTotal("mFPAUE_","0190,0200,0210"));
	long w6 = setLong("mFPAUE_0270",getLongTotal("mFPAUE_","0180,0240,0250,0260,0230"));
	long w7 = getLong("mFPAUE_0570");
	long w13 = setLong("mFPAUE_0540",getLongTotal("mFPAUE_","0440,0450,0460,0470,0480,0500,0520,0530"));
	// The float percentage is stored scaled by 100, so 12.5 becomes 1250, the form used on the
	// next line.
	long w14 = setLong("mFPAUE_0550L5",getFloat("fFPAUE_9550")*100);
	// Worked example: w13=2000, w14=1250 gives 2000*1250/10000 = 250. The result is written back
	// into the amount column of line 0550.
	long w15 = setLong("mFPAUE_0550",w13*w14/(100*100f));
	long w16 = setLong("mFPAUE_0590",w15+getLong("mFPAUE_0570"));
	long w17 = setLong("mFPAUE_0680",getLong("mFPAUE_0660")+getLong("mFPAUE_0670"));
	long w18 = setLong("mFPAUE_0770",getLongTotal("mFPAUE_","0740,0750,0760"));
	long w19 = setLong("mFPAUE_1140",getLongTotal("mFPAUE_","0830,0890,0950,1010"));
	long w20 = setLong("mFPAUE_1180",w4);
	long w21 = setLong("mFPAUE_1190",w6);
	long w22 = setLong("mFPAUE_1200",w7);
	long w23 = setLong("mFPAUE_1210",w16);
	long w24 = setLong("mFPAUE_1220",w17);
	long w25 = setLong("mFPAUE_1230",w18);
	long w26 = setLong("mFPAUE_1240",w19);
	long w27 = setLong("mFPAUE_1250",w20+w21+w22+w23+w24+w25+w26);
	long w28 = getLong("mFPAUE_1270");
	long w29 = setLong("mFPAUE_1280",w27-w28);

	if(!B("PPASN"))
	{
		if(w27>w28)
		{
			nsetLong("mFPA40_0355",w29);
			nsetLong("mFPA40_0350A",0);
		}else
		{
			// Example: 1250=300 and 1270=500 give 1280=-200, so 0350A becomes 200.
			nsetLong("mFPA40_0350A",-w29);
			nsetLong("mFPA40_0355",0);
		}
	}
	setBoolean("PPAUE",w29!=0);
}//docalc
}

}
}
