/*
 * Fills the low-income housing credit sheet. With P8609 set, it copies mF8609A_0210 into 0110. It
 * then sums 0110 and 0120 into 0130 and flags P8586 when 0130 or 0140 is positive.
 */
namespace Dalraren.Form8586
{
	public class LowIncomeHousingCredit : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8586 - Low-Income Housing Credit");
			
			setBoolean("rbF8586", true);
			
			if (B("P8609"))
			{
				setLong("mF8586_0020", 1);
				setLong("mF8586_0110", getLong("mF8609A_0210"));
			}
			
			long f1a = nErrGetLong("mF8586_0110");
			long f2s = nErrGetLong("mF8586_0120");
			long f3 = setLong("mF8586_0130", f1a + f2s);
			
			long f4;
			long f5;
			if (B("rbF1041"))
			{
				f4 = getLong("mF8586_0140");
				f5 = setLong("mF8586_0150", f3 - f4);
			}
			else
			{
				f4 = setLong("mF8586_0140", 0);
				f5 = setLong("mF8586_0150", 0);
			}
			
			addMsg("4."             , f2s);
			addMsg("5. Total current year credit", f3);
			
			pFlag("P8586", f4 > 0 || f3 > 0);
		}
	}
}
