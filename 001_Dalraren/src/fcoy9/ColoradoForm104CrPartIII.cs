namespace Dalraren.fcoy9
{

	using Math = java.lang.Math;

	public class ColoradoForm104CrPartIII : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado Form 104 CR Part III");
			this.setBoolean("rbFCO104CR3", true);
			// The one-time blanking starts at 0270, so Part II's mFCO104R_0250 survives it.
			if (!this.B("rbFCO104R_2009"))
			{
				for (int i = 270; i < 999; i += 5)
				{
					this.setString("mFCO104R_0" + i, "");
				}
				this.setBoolean("rbFCO104R_2009", true);
			}
			long line0270 = this.setLong("mFCO104R_0270", this.getLong("mFCO104_0420") + this.getLong("mFCO104_0425"));
			long line0275 = this.getLong("mFCO104R_0275");
			long line0280 = this.getLong("mFCO104R_0280");
			// A zero 0280 gives 0 instead of dividing by zero. For example, 0275 = 30000 and 0280
			// = 60000 give 50, so 0270 = 2000 yields 0290 = 1000, and 0300 then takes the lower of
			// that and 0295.
			double percent0285 = (double)this.setDouble("fFCO104R_0285", (line0280 != 0L) ? ((double)line0275 * 100.0 / (double)line0280) : 0.0);
			long line0290 = this.setLong("mFCO104R_0290", (double)line0270 * percent0285 / 100.0);
			long line0295 = this.getLong("mFCO104R_0295");
			long line0300 = this.setLong("mFCO104R_0300", Math.min(line0290, line0295));
			long line0575 = this.setLong("mFCO104R_0575", this.getLongTotal("mFCO104R_", "0305,0320,0330,0350,0360,0370,0390,0400,0430,0445,0450,0470,0490,0500,0550,0560,0570"));
			long line0580 = this.setLong("mFCO104R_0580", this.getLong("mFCO104R_0250") + line0300 + line0575);
			// For example, 0580 = 2500 against 0420 plus 0425 = 2000 posts 2000.
			this.nsetLong("mFCO104_0440", Math.min(line0580, this.getLong("mFCO104_0420") + this.getLong("mFCO104_0425")));
			this.setBoolean("PCO104CR3", line0580 <= 0L ? false : true);
		}
	}
}
