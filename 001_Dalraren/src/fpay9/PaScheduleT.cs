using com.ms.vjsharp.cor;
using com.ms.vjsharp.lang;

namespace Dalraren {
namespace fpay9 {
public class PaScheduleT : Dalraren.@base.TaxCalculation
{
public override void docalc()
{
	if(isNull("ssnFPAST_0015")&&!isOverride("ssnFPAST_0015")){setString("ssnFPAST_0015",getString("ssnF1040_0010"));}
	setBoolean("rbFPA40SCHT",true);

	addTitle("PA Schedule T");
	int i=0;
	long mFW2G_0040S,mFW2G_0040P;
	mFW2G_0040S=mFW2G_0040P=0;
	// Rows are scanned from index 0 until the first null rFW2G_0020 entry, so a gap stops the scan
	// and later rows are skipped.
	while(!isNull("rFW2G_0020_"+i))
	{
		if(B("rbFW2G_S_"+i))
		{
			mFW2G_0040S+=getLong("mFW2G_0040_"+i);
		}else
		{
			mFW2G_0040P+=getLong("mFW2G_0040_"+i);
		}
		i++;
	}

	long mFPAST_0020=setLong("mFPAST_0020",mFW2G_0040P);
	long mFPAST_0070=setLong("mFPAST_0070",mFW2G_0040S);
	long mFPAST_0030=getLong("mFPAST_0030");
	long mFPAST_0080=getLong("mFPAST_0080");
	long mFPAST_0040=setLong("mFPAST_0040",mFPAST_0020+mFPAST_0030);
	long mFPAST_0090=setLong("mFPAST_0090",mFPAST_0070+mFPAST_0080);
	long mFPAST_0050=getLong("mFPAST_0050");
	long mFPAST_0100=getLong("mFPAST_0100");
	long mFPAST_0060=nsetLong("mFPAST_0060",mFPAST_0040-mFPAST_0050);
	long mFPAST_0110=nsetLong("mFPAST_0110",mFPAST_0090-mFPAST_0100);
	long mFPAST_0120=setLong("mFPAST_0120",mFPAST_0060+mFPAST_0110);
	setBoolean("PPAST",mFPAST_0120!=0);
	setLong("mFPA40_0395",mFPAST_0120);
}

}

}
}
