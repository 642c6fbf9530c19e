/*
 * Marks Form 1305 present when sFCO05_0050 is non-null. It copies mFSCHA_0380 to mFCO05_0190 and
 * marks "YES" only when rbFSCHA holds and the amount is positive; otherwise both fields are
 * blanked and zeroed.
 */
namespace Dalraren.fcoy9
{

	public class ColoradoForm1305 : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.setBoolean("rbFCO1305", true);
			this.setBoolean("PCO05", !this.isNull("sFCO05_0050"));
			if (this.B("rbFSCHA") && this.getLong("mFSCHA_0380") > 0L)
			{
				this.setString("sFCO05_0185L3", "YES");
				this.setLong("mFCO05_0190", this.getLong("mFSCHA_0380"));
			}
			else
			{
				this.setString("sFCO05_0185L3", "");
				this.setLong("mFCO05_0190", 0L);
			}
			if (this.B(""))
			{
				this.setString("sFCO05_0070L40", "TAXPAYER");
			}
			else if (this.B(""))
			{
				this.setString("sFCO05_0070L40", "S-CORP, PARTNERSHIP, PASS-THROUGH ENTITY");
			}
			else if (this.B(""))
			{
				this.setString("sFCO05_0070L40", "THIRD PARTY TRANSFEROR");
			}
		}
	}
}
