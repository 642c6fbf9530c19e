/*
 * Flags each filled 1099-Misc row, stopping at the first row whose rFCO99M_0020 field is null.
 */
namespace Dalraren.fcoy9
{
	public class Colorado1099Misc : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado Form 1099-Misc");
			this.setBoolean("rbFCO99M", true);
			int i;
			for (i = 0; !this.isNull("rFCO99M_0020_" + i); i++)
			{
				this.setBoolean("PCO99M", true);
				this.setBoolean("PCO99M_" + i, true);
			}
			// With rows 0 and 1 filled, i ends at 2 and PCO99M_2 is set false to end the list;
			// with no rows, PCO99M is not set here.
			this.setBoolean("PCO99M_" + i, false);
		}
	}
}
