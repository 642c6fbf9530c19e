/*
 * Flags each filled Connecticut 1099-Misc row, stopping at the first row whose rFCT99M_0020 field
 * is null.
 */
namespace Dalraren.fcty9
{
	public class Connecticut1099Misc : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Connecticut Form 1099-Misc");
			this.setBoolean("rbFCT99M", true);
			int i;
			for (i = 0; !this.isNull("rFCT99M_0020_" + i); i++)
			{
				this.setBoolean("PCT99M", true);
				this.setBoolean("PCT99M_" + i, true);
			}
			// With rows 0 and 1 filled, i ends at 2 and PCT99M_2 is set false to end the list;
			// with no rows, PCT99M is not set here.
			this.setBoolean("PCT99M_" + i, false);
		}
	}
}
