namespace Dalraren.fcoy9
{

	public class ColoradoForm104Pn : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			this.addTitle("Colorado Form 104 PN");
			this.setBoolean("rbFCO104PN", true);
			if (this.B(""))
			{
				this.setString("sFCO104N_0070", "1040");
			}
			else if (this.B(""))
			{
				this.setString("sFCO104N_0070", "1040EZ");
			}
			else if (this.B(""))
			{
				this.setString("sFCO104N_0070", "TELEFILE");
			}
			else if (this.B(""))
			{
				this.setString("sFCO104N_0070", "1040A");
			}
			else if (this.B(""))
			{
				this.setString("sFCO104N_0070", "1040NR");
			}
			else if (this.B(""))
			{
				this.setString("sFCO104N_0070", "OTHER");
			}
			// Two two-digit fields combine into one value; for example 3 and 12 give 312.
			this.setLong("mFCO104N_0055L4", 100L * this.getLong("mFCO104N_0055F1L2") + this.getLong("mFCO104N_0055F3L2"));
			this.setLong("mFCO104N_0065L4", 100L * this.getLong("mFCO104N_0065F1L2") + this.getLong("mFCO104N_0065F3L2"));
			long line0075 = this.setLong("mFCO104N_0075", this.getLong("mF1040_0375"));
			long line0080 = this.getLong("mFCO104N_0080");
			long line0085 = this.setLong("mFCO104N_0085", this.getLong("mF1040_0380") + this.getLong("mF1040_0394"));
			long line0090 = this.getLong("mFCO104N_0090");
			long line0095 = this.setLong("mFCO104N_0095", this.getLong("mF1040_0552"));
			long line0100 = this.getLong("mFCO104N_0100");
			long line0105;
			long line0110 = this.getLong("mFCO104N_0110");
			long line0115;
			long line0120 = this.getLong("mFCO104N_0120");
			long line0125;
			long line0135;
			long line0145;
			// When rbF1040EZ holds, these lines are zero; otherwise each one sums the 1040 fields
			// shown.
			if (this.B("rbF1040EZ"))
			{
				line0105 = this.setLong("mFCO104N_0105", 0L);
				line0115 = this.setLong("mFCO104N_0115", 0L);
				line0125 = this.setLong("mFCO104N_0115", 0L);
				line0135 = this.setLong("mFCO104N_0115", 0L);
				line0145 = this.setLong("mFCO104N_0115", 0L);
			}
			else
			{
				line0105 = this.setLong("mFCO104N_0105", this.getLong("mF1040_0450") + this.getLong("mF1040_0470"));
				line0115 = this.setLong("mFCO104N_0115", this.getLong("mF1040_0480") + this.getLong("mF1040_0495") + this.getLong("mF1040_0557"));
			}
			long line0130 = this.getLong("mFCO104N_0130");
			long line0140 = this.getLong("mFCO104N_0140");
			long line0150 = this.getLong("mFCO104N_0150");
			// When rbF1040EZ or rbF1040A holds, 0125, 0135 and 0145 are zero.
			if (this.B("rbF1040EZ") || this.B("rbF1040A"))
			{
				line0125 = this.setLong("mFCO104N_0125", 0L);
				line0135 = this.setLong("mFCO104N_0135", 0L);
				line0145 = this.setLong("mFCO104N_0145", 0L);
			}
			else
			{
				line0125 = this.setLong("mFCO104N_0125", this.getLong("mF1040_0440") + this.getLong("mF1040_0520"));
				line0135 = this.setLong("mFCO104N_0135", this.getLong("mF1040_0510"));
				line0145 = this.setLong("mFCO104N_0145", this.getLong("mF1040_0420") + this.getLong("mF1040_0430") + this.getLong("mF1040_0590"));
			}
			long line0155;
			long line0160;
			long line0165;
			long line0170 = this.getLong("mFCO104N_0170");
			if (this.B("rbF1040EZ"))
			{
				line0155 = this.setLong("mFCO104N_0155", 0L);
				line0160 = this.setLong("mFCO104N_0160", 0L);
				line0165 = this.setLong("mFCO104N_0165", 0L);
			}
			else
			{
				line0155 = this.setLong("mFCO104N_0155", this.getLong("mF1040_0600"));
				line0160 = this.setLong("mFCO104N_0160", line0080 + line0090 + line0100 + line0110 + line0120 + line0130 + line0140 + line0150);
				line0165 = this.setLong("mFCO104N_0165", this.getLong("mF1040_0740"));
			}
			long line0175 = this.setLong("mFCO104N_0175", this.getLong("mF1040_0750"));
			// When rbF1040EZ holds, 0160 and 0170 are skipped and only 0080, 0090 and 0100 are
			// summed.
			long line0180 = this.setLong("mFCO104N_0180", this.B("rbF1040EZ") ? line0080 + line0090 + line0100 : line0160 - line0170);
			long line0185 = this.setLong("mFCO104N_0185", this.getLong("mFCO104_0360"));
			long line0190 = this.getLong("mFCO104N_0190");
			long line0195 = this.setLong("mFCO104N_0195", line0175 + line0185);
			long line0200 = this.setLong("mFCO104N_0200", line0180 + line0190);
			long line0205 = this.setLong("mFCO104N_0205", this.getLong("mFCO104_0410"));
			long line0210 = this.getLong("mFCO104N_0210");
			long line0215 = this.nsetLong("mFCO104N_0215", line0195 - line0205);
			long line0220 = this.setLong("mFCO104N_0220", line0200 - line0210);
			double coloradoPercent = (double)this.setDouble("fFCO104N_9225", line0215 != 0L ? (double)line0220 * 100.0 / (double)line0215 : 0.0);
			this.setLong("mFCO104N_0225L7", coloradoPercent * 1000.0);
			long line0230 = this.setLong("mFCO104N_0230", Dalraren.fcoy9.ColoradoForm104.CalcTax(this.getLong("mFCO104_0415")));
			// With 0230 = 2000 and 25 percent, 0235 = 500, and that value replaces mFCO104_0420.
			long line0235 = this.setLong("mFCO104N_0235", (double)line0230 * coloradoPercent / 100.0);
			this.setBoolean("PCO104N", true);
			this.setLong("mFCO104_0420", line0235);
		}
	}
}
