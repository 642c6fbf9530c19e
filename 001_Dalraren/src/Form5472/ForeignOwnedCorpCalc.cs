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
			// The rows run until the first null 0010 entry. Every row gets the same sums, because
			// the summed fields carry no row index.
			for (n = 0; !isNull("sF5472_0010_"+n); n++)
			{
				setLong("mF5472_0820_"+n, getLong("mF5472_0710") + getLong("mF5472_0720") + getLong("mF5472_0730") + getLong("mF5472_0735") + getLong("mF5472_0740") + getLong("mF5472_0750") + getLong("mF5472_0760") + getLong("mF5472_0780") + getLong("mF5472_0800") + getLong("mF5472_0810"));
				setLong("mF5472_0940_"+n, getLong("mF5472_0830") + getLong("mF5472_0840") + getLong("mF5472_0850") + getLong("mF5472_0855") + getLong("mF5472_0860") + getLong("mF5472_0870") + getLong("mF5472_0880") + getLong("mF5472_0900") + getLong("mF5472_0910") + getLong("mF5472_0920") + getLong("mF5472_0930"));
			}
			// After the loop, n is the row count. It is written both to this form and to the 1120
			// field.
			setLong("mF5472_0140_0", n);
			setLong("mF1120_2620", n);
		}
	}
}
