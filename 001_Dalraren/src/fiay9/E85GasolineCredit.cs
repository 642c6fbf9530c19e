/*
 * Copies the nstrip'd ssnF1040_0010 to the form and stores a quarter of the eligible sales in
 * 7090, so 400 gives 100; PIA35 is set when that is positive.
 */
namespace Dalraren.fiay9
{
	public class E85GasolineCredit : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			setString("ssnFIA35_7080", nstrip(getString("ssnF1040_0010")));
			addTitle("IA 135 E85 Gasoline Promotion Tax Credit");
			setBoolean("rbFIA135", true);
			long eligableSales = getLong("mFIA35_7085");
			long total = nsetLong("mFIA35_7090", eligableSales * .25f);
			setBoolean("PIA35", total > 0);
		}
	}
}
