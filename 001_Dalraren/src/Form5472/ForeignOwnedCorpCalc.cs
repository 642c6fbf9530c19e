namespace Dalraren.Form5472
{
	/// <summary>
	/// Summary description for ForeignOwnedCorpCalc.
	/// </summary>
	public class ForeignOwnedCorpCalc : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			bool isActive = true;
			setBoolean("rbF5472", isActive);
			// isActive is always true, so the form prints when the first 0300 entry is present.
			setBoolean("P5472", isNull("sF5472_0300_0")^isActive);
			int n;
			// The rows run until the first null 0010 entry. Each row's sums are taken from
			// that row's own fields.
			for (n = 0; !isNull("sF5472_0010_"+n); n++)
			{
				setLong("mF5472_0820_"+n, getLong("mF5472_0710_"+n) + getLong("mF5472_0720_"+n) + getLong("mF5472_0730_"+n) + getLong("mF5472_0735_"+n) + getLong("mF5472_0740_"+n) + getLong("mF5472_0750_"+n) + getLong("mF5472_0760_"+n) + getLong("mF5472_0780_"+n) + getLong("mF5472_0800_"+n) + getLong("mF5472_0810_"+n));
				setLong("mF5472_0940_"+n, getLong("mF5472_0830_"+n) + getLong("mF5472_0840_"+n) + getLong("mF5472_0850_"+n) + getLong("mF5472_0855_"+n) + getLong("mF5472_0860_"+n) + getLong("mF5472_0870_"+n) + getLong("mF5472_0880_"+n) + getLong("mF5472_0900_"+n) + getLong("mF5472_0910_"+n) + getLong("mF5472_0920_"+n) + getLong("mF5472_0930_"+n));
			}
			// After the loop, n is the row count. It is written both to this form and to the 1120
			// field.
			setLong("mF5472_0140_0", n);
			setLong("mF1120_2620", n);
		}
	}
}
