using System;
using Dalraren;
namespace Dalraren.Form8910
{
/// <summary>
/// Form 8910 - Renewable Electricity Production Credit.
/// Year Updated:2008-2
/// </summary>
public class Form8910Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8910 - Renewable Electricity Production Credit");
		this.setBoolean("rbF8910", true);
		long ln8910_0080 = this.getLong("mF8910_0080");
		long ln8910_0170 = this.getLong("mF8910_0170");
		long ln8910_0260 = this.getLong("mF8910_0260");
		long ln8910_0081 = this.getLong("mF8910_0081");
		long ln8910_0171 = this.getLong("mF8910_0171");
		long ln8910_0261 = this.getLong("mF8910_0261");
		long ln8910_0082 = this.getLong("mF8910_0082");
		long ln8910_0172 = this.getLong("mF8910_0172");
		long ln8910_0262 = this.getLong("mF8910_0262");
		long ln8910_0083 = this.setLong("mF8910_0083", ln8910_0081 - ln8910_0082);
		long ln8910_0173 = this.setLong("mF8910_0173", ln8910_0171 - ln8910_0172);
		long ln8910_0263 = this.setLong("mF8910_0263", ln8910_0261 - ln8910_0262);
		long ln8910_0084 = this.nsetLong("mF8910_0084", ln8910_0083 * 0.10);
		long ln8910_0174 = this.nsetLong("mF8910_0174", ln8910_0173 * 0.10);
		long ln8910_0264 = this.nsetLong("mF8910_0264", ln8910_0263 * 0.10);
		// The per-column cap: a net amount of 50000 gives 5000 at 10 percent, which is cut to
		// 4000.
		long ln8910_0086 = this.nsetLong("mF8910_0086", java.lang.Math.min(ln8910_0084,(long)(4000)));
		long ln8910_0176 = this.nsetLong("mF8910_0176", java.lang.Math.min(ln8910_0174,(long)(4000)));
		long ln8910_0266 = this.nsetLong("mF8910_0266", java.lang.Math.min(ln8910_0264,(long)(4000)));
		long ln8910_0087 = this.nsetLong("mF8910_0087", ln8910_0080 + ln8910_0086);
		long ln8910_0177 = this.nsetLong("mF8910_0177", ln8910_0170 + ln8910_0176);
		long ln8910_0267 = this.nsetLong("mF8910_0267", ln8910_0260 + ln8910_0266);
		double ln8910_0090 = this.getDouble("mF8910_0090");
		double ln8910_0180 = this.getDouble("mF8910_0180");
		double ln8910_0270 = this.getDouble("mF8910_0270");
		long ln8910_0100 = this.nsetLong("mF8910_0100", ln8910_0087 * ln8910_0090);
		long ln8910_0190 = this.nsetLong("mF8910_0190", ln8910_0177 * ln8910_0180);
		long ln8910_0280 = this.nsetLong("mF8910_0280", ln8910_0267 * ln8910_0270);
		long ln8910_0290 = this.setLong("mF8910_0290", ln8910_0100 + ln8910_0190 + ln8910_0280);
		long ln8910_0300 = this.getLong("mF8910_0300");
		long ln8910_0310 = this.setLong("mF8910_0310", ln8910_0290 + ln8910_0300);
		long ln8910_0320 = this.nsetLong("mF8910_0320", ln8910_0087 - ln8910_0100);
		long ln8910_0330 = this.nsetLong("mF8910_0330", ln8910_0177 - ln8910_0190);
		long ln8910_0340 = this.nsetLong("mF8910_0340", ln8910_0267 - ln8910_0280);
		long ln8910_0350 = this.nsetLong("mF8910_0350", ln8910_0320 + ln8910_0330 + ln8910_0340);
		long ln8910_0360 = this.setLong("mF8910_0360", this.getLong("mF1040_0920"));
		// Credits already claimed are four 1040 fields, plus 8834's 0620 only when P8834 is set,
		// plus mFSCH3_0290 only when PSCHR is set.
		long ln8910_0370 = this.setLong("mF8910_0370", this.getLong("mF1040_0923") + this.getLong("mF1040_0925") + this.getLong("mF1040_0935") + this.getLong("mF1040_0950") + (this.B("P8834") ? this.getLong("mF8834_0620") : 0) + (this.B("PSCHR") ? this.getLong("mFSCH3_0290") : 0));
		long ln8910_0380 = this.setLong("mF8910_0380", java.lang.Math.max(ln8910_0360 - ln8910_0370,(long)(0)));
		long ln8910_0390 = this.setLong("mF8910_0390", java.lang.Math.min(ln8910_0350,ln8910_0380));
		this.setBoolean("P8910", !(ln8910_0310 <= 0 && ln8910_0390 <= 0));
		this.addMsg("15. Business/investment use part of credit", ln8910_0310);
		this.addMsg("21. Personal use part of credit", ln8910_0390);
	}
} // end Form8910Calc class

} // end Form8910 package
