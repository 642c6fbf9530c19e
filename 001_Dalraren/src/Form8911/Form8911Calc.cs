using System;
using Dalraren;
namespace Dalraren.Form8911
{
/// <summary>
/// Form 8911- Alternative Motor Vehilce Credit.
/// Year Updated:2008-2
/// </summary>
public class Form8911Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8911 - Renewable Electricity Production Credit");
		this.setBoolean("rbF8911", true);
		long ln8911_0020 = this.getLong("mF8911_0020");
		long ln8911_0030 = this.getLong("mF8911_0030");
		long ln8911_0040 = this.getLong("mF8911_0040");
		long ln8911_0050 = this.nsetLong("mF8911_0050", ln8911_0030 - ln8911_0040);
		// Example: business cost 10000 less 2000 gives 8000 at 0050 and 2400 at 30 percent; a 2000
		// limit at 0065 leaves 2000 at 0070.
		long ln8911_0060 = this.setLong("mF8911_0060", ln8911_0050 * 0.30);
		long ln8911_0065 = this.getLong("mF8911_0065");
		long ln8911_0070 = this.setLong("mF8911_0070", java.lang.Math.min(ln8911_0060,ln8911_0065));
		long ln8911_0075;
		long ln8911_0025 = this.getLong("mF8911_0025");
		long ln8911_0035 = this.getLong("mF8911_0035");
		long ln8911_0045 = this.getLong("mF8911_0045");
		long ln8911_0055 = this.nsetLong("mF8911_0055", ln8911_0035 - ln8911_0045);
		long ln8911_0063 = this.setLong("mF8911_0063", ln8911_0055 * 0.30);
		long ln8911_0067 = this.getLong("mF8911_0067");
		long ln8911_0072 = this.setLong("mF8911_0072", java.lang.Math.min(ln8911_0063,ln8911_0067));
		ln8911_0075 = this.setLong("mF8911_0075", ln8911_0070 + ln8911_0072);
		long ln8911_0080 = this.getLong("mF8911_0080");
		long ln8911_0090 = this.nsetLong("mF8911_0090", ln8911_0075 + ln8911_0080);
		// Personal cost in each column is total cost (0020 or 0025) less business-use cost (0030
		// or 0035).
		long ln8911_0100 = this.nsetLong("mF8911_0100", ln8911_0020 - ln8911_0030);
		long ln8911_0105 = this.nsetLong("mF8911_0105", ln8911_0025 - ln8911_0035);
		long ln8911_0110;
		long ln8911_0112;
		long ln8911_0115;
		long ln8911_0117;
		long ln8911_0120;
		long ln8911_0125;
		long ln8911_0127;
		long ln8911_0130;
		long ln8911_0140;
		long ln8911_0150;
		long ln8911_0160;
		long ln8911_0180;
		long ln8911_0190;
		long ln8911_0200;
		long ln8911_0210;
		long ln8911_0220;
		// The personal part is computed only when either column has personal cost above zero.
		// Otherwise every line from 0110 through 0220 is written as 0, including the limit inputs
		// at 0115 and 0117.
		if (ln8911_0100 > 0 || ln8911_0105 > 0)
		{
			ln8911_0110 = this.setLong("mF8911_0110", ln8911_0100 * 0.30);
			ln8911_0112 = this.setLong("mF8911_0112", ln8911_0105 * 0.30);
			ln8911_0115 = this.getLong("mF8911_0115");
			ln8911_0117 = this.getLong("mF8911_0117");
			ln8911_0120 = this.setLong("mF8911_0120", java.lang.Math.min(ln8911_0110,ln8911_0115));
			ln8911_0125 = this.setLong("mF8911_0125", java.lang.Math.min(ln8911_0112,ln8911_0117));
			ln8911_0127 = this.setLong("mF8911_0127", ln8911_0120 + ln8911_0125);
			ln8911_0130 = this.setLong("mF8911_0130", this.getLong("mF1040_0915"));
			ln8911_0140 = this.setLong("mF8911_0140", this.getLong("mF1040_0923"));
			// Other credits are six 1040 fields here, plus 8834's 0390 only when P8834 is set.
			ln8911_0150 = this.setLong("mF8911_0150", this.getLong("mF1040_0925") + this.getLong("mF1040_0935") + this.getLong("mF1040_0950") + this.getLong("mF1040_0955") + this.getLong("mF1040_0995") + this.getLong("mF1040_1015"));
			ln8911_0160 = this.setLong("mF8911_0160", this.B("P8834") ? this.getLong("mF8834_0390") : 0);
			ln8911_0180 = this.setLong("mF8911_0180", ln8911_0140 + ln8911_0150 + ln8911_0160);
			ln8911_0190 = this.nsetLong("mF8911_0190", ln8911_0130 - ln8911_0180);
			ln8911_0200 = this.setLong("mF8911_0200", this.getLong("mF6251_0380"));
			ln8911_0210 = this.nsetLong("mF8911_0210", ln8911_0190 - ln8911_0200);
			ln8911_0220 = this.setLong("mF8911_0220", java.lang.Math.min(ln8911_0127,ln8911_0210));
		}
		else
		{
			ln8911_0110 = this.setLong("mF8911_0110", 0);
			ln8911_0112 = this.setLong("mF8911_0112", 0);
			ln8911_0115 = this.setLong("mF8911_0115", 0);
			ln8911_0117 = this.setLong("mF8911_0117", 0);
			ln8911_0120 = this.setLong("mF8911_0120", 0);
			ln8911_0125 = this.setLong("mF8911_0125", 0);
			ln8911_0127 = this.setLong("mF8911_0127", 0);
			ln8911_0130 = this.setLong("mF8911_0130", 0);
			ln8911_0140 = this.setLong("mF8911_0140", 0);
			ln8911_0150 = this.setLong("mF8911_0150", 0);
			ln8911_0160 = this.setLong("mF8911_0160", 0);
			ln8911_0180 = this.setLong("mF8911_0180", 0);
			ln8911_0190 = this.setLong("mF8911_0190", 0);
			ln8911_0200 = this.setLong("mF8911_0200", 0);
			ln8911_0210 = this.setLong("mF8911_0210", 0);
			ln8911_0220 = this.setLong("mF8911_0220", 0);
		}
		this.setBoolean("P8911", !(ln8911_0090 <= 0 && ln8911_0220 <= 0));
		// The message shows the cost from both columns added together.
		this.addMsg("1. Total cost of qualified property", ln8911_0020 + ln8911_0025);
		this.addMsg("9. Business/investment use part of credit", ln8911_0090);
		this.addMsg("19. Personal use part of credit", ln8911_0220);
	}
} // end Form8911Calc class

} // end Form8911 package
