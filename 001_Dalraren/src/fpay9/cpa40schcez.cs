using Dalraren.@base;

namespace Dalraren.fpay9
{
public class cpa40schcez : TaxCalculation
{
	public override void docalc()
	{
		setBoolean("rbFPA40SCHEZ",true);
		addTitle("PA Schedule C-EZ");
		long mFPACZ_0140=setLong("mFPACZ_0140",getLong("mFPACZ_0120")-getLong("mFPACZ_0130"));
		setBoolean("PPACZ",(mFPACZ_0140==0)?false:true) ;
	}
}
}
