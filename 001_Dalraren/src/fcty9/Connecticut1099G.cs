/*
 * Marks the Connecticut 1099-G present and sets PCT9G when einFCT9G_0080 is not empty.
 */
namespace Dalraren.fcty9
{
	public class Connecticut1099G : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Form 1099G Conneticut");
			this.setBoolean("rbFCT1099G", true);
			this.setBoolean("PCT9G", !this.isEmpty("einFCT9G_0080"));
		}
	}
}
