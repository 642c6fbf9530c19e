/*
 * Titles the calculation and sets two flags; WisconsinStateTaxes reads PWIPT to list the bill
 * page.
 */
namespace Dalraren.Wisconsin
{
	public class WisconsinPropertyTaxBill : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Wisconsin Property Tax Bill");
			setBoolean("rbFWITB1", true);
			setBoolean("PWIPT", true);
		}
		
		public WisconsinPropertyTaxBill() : base()
		{
		}
	}
}
