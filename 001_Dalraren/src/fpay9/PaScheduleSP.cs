using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaScheduleSP : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	if(isNull("ssnFPASP_0015")&&!isOverride("ssnFPASP_0015")){setString("ssnFPASP_0015",getString("ssnF1040_0010"));}

	setBoolean("rbFPA40SCHSP",true);
	addTitle("PA Schedule SP");

	// Four rows with suffixes _0 to _3 are copied the same way, and each row joins two string
	// fields with one space.
	setString("sFPASP_0210L33",getString("rF1040_9170_0")+" "+getString("sF1040_9171_0"));
	// A zero source value gives 0; otherwise the result is 2010 minus it, so 1995 gives 15.
	setLong("mFPASP_0220L2",getLong("yF1040_9080_0")!=0 ? 2010-getLong("yF1040_9080_0") : 0);
	setString("sFPASP_0230L10",getString("sF1040_0177_0"));
	setString("ssnFPASP_0240",getString("ssnF1040_9175_0"));

	setString("sFPASP_0260L33",getString("rF1040_9170_1")+" "+getString("sF1040_9171_1"));
	setLong("mFPASP_0270L2",getLong("yF1040_9080_1")!=0 ? 2010-getLong("yF1040_9080_1") : 0);
	setString("sFPASP_0280L10",getString("sF1040_0177_1"));
	setString("ssnFPASP_0290",getString("ssnF1040_9175_1"));

	setString("sFPASP_0310L33",getString("rF1040_9170_2")+" "+getString("sF1040_9171_2"));
	setLong("mFPASP_0320L2",getLong("yF1040_9080_2")!=0 ? 2010-getLong("yF1040_9080_2") : 0);
	setString("sFPASP_0330L10",getString("sF1040_0177_2"));
	setString("ssnFPASP_0340",getString("ssnF1040_9175_2"));

	setString("sFPASP_0360L33",getString("rF1040_9170_3")+" "+getString("sF1040_9171_3"));
	setLong("mFPASP_0370L2",getLong("yF1040_9080_3")!=0 ? 2010-getLong("yF1040_9080_3") : 0);
	setString("sFPASP_0380L10",getString("sF1040_0177_3"));
	setString("ssnFPASP_0390",getString("ssnF1040_9175_3"));

	// Counts the rows whose copied identifier is not null, giving 0 to 4.
	setLong("mFPASP_0410L2",(long)((isNull("ssnFPASP_0240")? 0 : 1)+(isNull("ssnFPASP_0290")? 0 : 1) +(isNull("ssnFPASP_0340")? 0 : 1) +(isNull("ssnFPASP_0390")? 0 : 1)) );

	setLong("mFPASP_0800",getLongTotal("mFPASP_","0700,0710,0720,0730,0740,0750,0760,0770,0780,0790"));

	// 0640 adds the two ten-line totals 0520 and 0630, and each of those is also stored on its own
	// line.
	long mFPASP_0640=setLong("mFPASP_0640",
								setLong("mFPASP_0520",getLongTotal("mFPASP_","0420,0430,0440,0450,0460,0470,0480,0490,0500,0510"))+
								setLong("mFPASP_0630",getLongTotal("mFPASP_","0530,0540,0550,0560,0570,0580,0590,0600,0610,0620")));

	long mFPASP_0690,mFPASP_0850;
	if(B("rbF1040_FS3"))
	{
		long mFPASP_0650=setLong("mFPASP_0650",getLong("mFPA40_0415"));
		long mFPASP_0660=setLong("mFPASP_0660",getLong("mFPA40_0470"));
		long mFPASP_0670=setLong("mFPASP_0670",(long)(mFPASP_0650-mFPASP_0660));
		float fFPASP_9680=getFloat("fFPASP_9680");
		setLong("mFPASP_0680",fFPASP_9680);
		// Example: a difference of 2000 at a percentage of 25 gives 2000*25/100 = 500.
		mFPASP_0690=setLong("mFPASP_0690",mFPASP_0670*fFPASP_9680/100);

		long mFPASP_0810=getLong("mFPASP_0810");
		long mFPASP_0820=getLong("mFPASP_0820");
		long mFPASP_0830=setLong("mFPASP_0830",mFPASP_0810-mFPASP_0820);
		float fFPASP_9840=getFloat("fFPASP_9840");
		setLong("mFPASP_0840",fFPASP_9840);
		mFPASP_0850=setLong("mFPASP_0850",mFPASP_0830*fFPASP_9840/100);
	}else
	{
		// In this branch 0810 and 0820 are overwritten from the main form, while 0650 and 0660
		// keep whatever was entered.
		long mFPASP_0810=setLong("mFPASP_0810",getLong("mFPA40_0415"));
		long mFPASP_0820=setLong("mFPASP_0820",getLong("mFPA40_0470"));
		long mFPASP_0830=setLong("mFPASP_0830",mFPASP_0810-mFPASP_0820);
		float fFPASP_9840=getFloat("fFPASP_9840");
		setLong("mFPASP_0840",fFPASP_9840);
		mFPASP_0850=setLong("mFPASP_0850",mFPASP_0830*fFPASP_9840/100);
		long mFPASP_0650=getLong("mFPASP_0650");
		long mFPASP_0660=getLong("mFPASP_0660");
		long mFPASP_0670=setLong("mFPASP_0670",(long)(mFPASP_0650-mFPASP_0660));
		float fFPASP_9680=getFloat("fFPASP_9680");
		setLong("mFPASP_0680",fFPASP_9680);
		mFPASP_0690=setLong("mFPASP_0690",mFPASP_0670*fFPASP_9680/100);
	}

	long mFPA40_0465=setLong("mFPA40_0465",mFPASP_0850+mFPASP_0690);
	setBoolean("PPASP",(mFPASP_0850+mFPASP_0690)!=0);
}//docalc
}

}
}
