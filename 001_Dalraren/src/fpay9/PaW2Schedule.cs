using System;
using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaW2Schedule : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	if(isNull("ssnFPAW2_0015")&&!isOverride("ssnFPAW2_0015")){setString("ssnFPAW2_0015",getString("ssnF1040_0010"));}
	setBoolean("rbFPA40W2S",true);
	int i=0;
	int j=0;
	while(!isNull("rFW2_0050_"+i))
	{

		int p;
		String k;
		// Each row takes 70 line numbers, and from the eleventh row on 170 more are added, so j=10
		// gives offset 870 and its first slot is 0890.
		int o=j*70+(j>=10?170:0);
		{
		p=20+o;
		k=""+p;
		// Pads the number to four digits, so 60 becomes 0060.
		if(p<1000){k="0"+k;if(p<100){k="0"+k;}}
		if(B("rbFW2_S_"+i))
		{
			setString("sFPAW2_"+k+"L1","S");
		}else
		{
			setString("sFPAW2_"+k+"L1","T");
		}

		p=30+o;
		k=""+p;
		if(p<1000){k="0"+k;if(p<100){k="0"+k;}}
		setString("einFPAW2_"+k+"",getString("einFW2_0040_"+i));

		p=40+o;
		k=""+p;
		if(p<1000){k="0"+k;if(p<100){k="0"+k;}}
		setLong("mFPAW2_"+k,getLong("mFW2_0120_"+i));

		p=50+o;
		k=""+p;
		if(p<1000){k="0"+k;if(p<100){k="0"+k;}}
		setLong("mFPAW2_"+k,getLong("mFW2_0160_"+i));

		String l=null,m=null;
		if(getString("stateFW2_0370_"+i).Trim().StartsWith("PA",StringComparison.Ordinal))
		{
			l="mFW2_0390_";m="mFW2_0400_";
		}
		if(getString("stateFW2_0440_"+i).Trim().StartsWith("PA",StringComparison.Ordinal))
		{
			l="mFW2_0460_";m="mFW2_0470_";
		}
		if(getString("stateFW2_0490_"+i).Trim().StartsWith("PA",StringComparison.Ordinal))
		{
			l="mFW2_0515_";m="mFW2_0520_";
		}
		if(getString("stateFW2_0540_"+i).Trim().StartsWith("PA",StringComparison.Ordinal))
		{
			l="mFW2_0565_";m="mFW2_0570_";
		}

		p=60+o;
		k=""+p;
		if(p<1000){k="0"+k;if(p<100){k="0"+k;}}
		setLong("mFPAW2_"+k,(l!=null? getLong(l+i) : 0));

		p=70+o;
		k=""+p;
		if(p<1000){k="0"+k;if(p<100){k="0"+k;}}
		setLong("mFPAW2_"+k,(m!=null? getLong(m+i) : 0));

		j++;
		}
		i++;
	}



	long w16 = setLong("mFPAW2_0860",getLongTotal("mFPAW2_","0060,0130,0200,0270,0340,0410,0480,0550,0620,0690"));
	long w17 = setLong("mFPAW2_0870",getLongTotal("mFPAW2_","0070,0140,0210,0280,0350,0420,0490,0560,0630,0700"));
	long w41 = setLong("mFPAW2_1580",getLongTotal("mFPAW2_","0930,1000,1070,1140,1210,1280,1350,1420,1490,1560"));
	long w42 = setLong("mFPAW2_1590",getLongTotal("mFPAW2_","0940,1010,1080,1150,1220,1290,1360,1430,1500,1570"));
	long w43 = setLong("mFPAW2_1600",w16+w41);
	if(!B("PPASN"))
	{
		setLong("mFPA40_0350",w43);
	}
	long w44 = setLong("mFPAW2_1610",w17+w42);
	setLong("mFPA40_0425",w44);
	setBoolean("PPAW2",w44>0);
}//docalc
}

}
}
