/*
 * Computes an orphan drug credit from lines read with nErrGetLong. Half of 0020 plus 0040 gives
 * 0050, which sets P8820. 0070 applies only when rbF1041 is set.
 */
namespace Dalraren.Form8820
{
	public class OrphanDrugCreditForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8820 - Orphan Drug Credit");
			setBoolean("rbF8820", true);
			
			long mF8820_0020 = nErrGetLong("mF8820_0020");
			// For example, 0020 = 10000 gives 0030 = 5000, and 0040 = 2000 then makes 0050 = 7000.
			long mF8820_0030 = setLong("mF8820_0030", mF8820_0020 * 0.5);
			long mF8820_0040 = nErrGetLong("mF8820_0040");
			long mF8820_0050 = setLong("mF8820_0050", mF8820_0030 + mF8820_0040);
			long mF8820_0060 = nErrGetLong("mF8820_0060");
			// 0070 is 0050 less 0060 only when rbF1041 is set, and 0 otherwise.
			long mF8820_0070 = setLong("mF8820_0070", !B("rbF1041")?0:(mF8820_0050 - mF8820_0060));
			
			pFlag("P8820", (mF8820_0050 > 0?1:0) != 0);
			
			addMsg("1. Qualified clinical testing expenses", (float) (mF8820_0020));
			addMsg("2. Current year credit", (float) (mF8820_0030));
			addMsg("3. Pass-through orphan drug credits", (float) (mF8820_0040));
			addMsg("4. Total current year credit", (float) (mF8820_0050));
		}
	}
}
