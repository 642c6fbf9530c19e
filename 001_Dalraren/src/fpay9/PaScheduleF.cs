using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaScheduleF : Dalraren.@base.TaxCalculation
{

public override void docalc()
{
	setBoolean("rbFPA40SCHF",true);
	addTitle("PA Schedule F");
	// The header field and identifier are copied from the main return only when the field is null
	// and not overridden, so a user entry is kept.
	if(isNull("rFPASF_0020L35")&&!isOverride("rFPASF_0020L35")){setString("rFPASF_0020L35",getString("rF1040_0060"));}
	if(isNull("ssnFPASF_0015")&&!isOverride("ssnFPASF_0015")){setString("ssnFPASF_0015",getString("ssnF1040_0010"));}

	long w4 = getLong("mFPASF_0570");
	long w5 = getLong("mFPASF_0580");
	long w6 = getLong("mFPASF_0590");
	long w7 = getLong("mFPASF_0600");
	long w8 = getLong("mFPASF_0610");
	long w9 = getLong("mFPASF_0620");
	long w10 = setLong("mFPASF_0630",w4+w5+w6+w7+w8+w9);
	long w11 = getLong("mFPASF_0640");
	long w12 = getLong("mFPASF_0650");
	long w13 = setLong("mFPASF_0660",w11+w12);
	long w14 = getLong("mFPASF_0670");
	long w691 = setLong("mFPASF_0680",w13-w14);
	// Example: 0630=500, 0660=300 and 0670=100 give 0680=200 and 0690=300.
	long w3 = setLong("mFPASF_0690",w10-w691);

	long z4 = getLong("mFPASF_0070");
	long z5 = getLong("mFPASF_0080");
	long z6 = setLong("mFPASF_0090",z4-z5);
	long z7 = getLong("mFPASF_0100");
	long z8 = getLong("mFPASF_0110");
	long z9 = getLong("mFPASF_0120");
	long z10 = setLong("mFPASF_0130",z8-z9);
	long z11 = getLong("mFPASF_0140");
	long z12 = getLong("mFPASF_0150");
	long z13 = getLong("mFPASF_0160");
	long z14 = getLong("mFPASF_0170");
	long z15 = getLong("mFPASF_0180");
	long z16 = getLong("mFPASF_0190");
	long z3 = setLong("mFPASF_0200",z6+z7+z10+z11+z12+z13+z14+z15+z16+w3);

	long w19 = getLong("mFPASF_0310");
	long w20 = getLong("mFPASF_0320");
	long w181 = setLong("mFPASF_0330",w19-w20);

	long z17 = setLong("mFPASF_0525",getLongTotal("mFPASF_","0480,0500,0520"));
	long z18 = setLong("mFPASF_0530",getLongTotal("mFPASF_","0210,0220,0230,0240,0245,0250,0260,0270,0280,0290,0300,0330,0340,0350,0360,0370,0380,0390,0400,0410,0420,0430,0440,0450,0460")+z17);
	long w21 = getLong("mFPASF_0540");
	long w173 = setLong("mFPASF_0550",z18-w21);
	long w17 = setLong("mFPASF_0560",z3-w173);
	setBoolean("rbFPASF_90560",w17<0);
	setBoolean("PPASF",w17!=0);
}//docalc
}

}
}
