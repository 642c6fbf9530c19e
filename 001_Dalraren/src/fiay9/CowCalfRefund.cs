namespace Dalraren.fiay9
{
	public class CowCalfRefund : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("IA 132 2009 Cow Calf Refund");
			setBoolean("rbFIA132", true);
			// For example, 100 in 3500 becomes 1115 in 3505.
			setLong("mFIA32_3505", getLong("mFIA32_3500") * 11.15);
			setLong("mFIA32_3525", getLong("mFIA32_3520") * 11.15);
			long nTot;
			long nTot1;
			nTot = setLong("mFIA32_3515", getLongTotal("mFIA32_", "3505,3510"));
			nTot1 = setLong("mFIA32_3535", getLongTotal("mFIA32_", "3525,3530"));
			setLong("mFIA40_0755", nTot1);
			setLong("mFIA40_0750", nTot);
			addMsg("3. Total refund Taxpayer", (float) nTot);
			addMsg("3. Total refund Spouse", (float) nTot1);
			setBoolean("PIA32", nTot > 0 || nTot1 > 0);
		}
	}
}
