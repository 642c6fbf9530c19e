namespace Dalraren.fcoy9
{
	public class ColoradoForm104CrPartI : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado Form 104 CR Part I");
			this.setBoolean("rbFCO104CR1", true);
			long line0050 = this.setLong("mFCO104R_0050", this.getLong("mF1040_0750"));
			long line0055 = this.setLong("mFCO104R_0055", this.B("rbF1040EZ") ? this.getLong("mF1040_1256") : (this.B("rbF1040A") ? this.getLong("mF1040_0860") : this.getLong("mF1040_0920")));
			long line0060 = this.setLong("mFCO104R_0060", (this.B("PSCH2") || this.B("P2441")) ? this.getLong("mFSCH2_0339") : 0L);
			// Under 25000 gives 50, under 35000 gives 30, under 60000 gives 10, and anything else
			// gives 0; for example 0050 = 30000 and 0060 = 1000 give 0070 = 300.
			double creditPercent = (double)this.setDouble("fFCO104R_0065", (line0050 < 25000L) ? 50 : ((line0050 < 35000L) ? 30 : ((line0050 < 60000L) ? 10 : 0)));
			long line0070 = this.setLong("mFCO104R_0070", (double)line0060 * creditPercent / 100.0);
			double residencyPercent;
			long line0080;
			if (this.B("PCO104N"))
			{
				residencyPercent = (double)this.setDouble("fFCO104R_0075", this.getDouble("fFCO104N_9225"));
				// A 40 percent share turns 0070 = 300 into 120; PCO104CR1 is true only when the
				// posted credit is positive.
				line0080 = this.setLong("mFCO104R_0080", residencyPercent / 100.0 * (double)line0070);
				this.setLong("mFCO104_0460", line0080);
				this.setBoolean("PCO104CR1", line0080 <= 0L ? false : true);
			}
			else
			{
				residencyPercent = (double)this.setDouble("fFCO104R_0075", 0.0);
				line0080 = this.setLong("mFCO104R_0080", 0L);
				this.setLong("mFCO104_0460", line0070);
				this.setBoolean("PCO104CR1", line0070 <= 0L ? false : true);
			}
		}
	}
}
