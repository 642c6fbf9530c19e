/*
 * Flags each filled 1099-G row, stopping at the first row whose rFCO99G_0030 field is null.
 */
namespace Dalraren.fcoy9
{
	public class Colorado1099G : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado Form 1099-G");
			this.setBoolean("rbFCO99G", true);
			int i;
			for (i = 0; !this.isNull("rFCO99G_0030_" + i); i++)
			{
				this.setBoolean("PCO99G", true);
				this.setBoolean("PCO99G_" + i, true);
			}
			// With rows 0 and 1 filled, i ends at 2 and PCO99G_2 is set false to end the list;
			// with no rows, PCO99G is not set here.
			this.setBoolean("PCO99G_" + i, false);
		}
	}
}
