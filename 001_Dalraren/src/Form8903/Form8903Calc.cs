using System;
using System.Linq;
using Dalraren;
namespace Dalraren.Form8903
{
/// <summary>
/// Form 8903 - Domestic Production Activities Deduction.
/// Year Updated:2008-2
/// </summary>
public class Form8903Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8903 - Domestic Production Activities Deduction");
		this.setBoolean("rbF8903", true);
		long ln8903_0010 = this.getLong("mF8903_0010");
		long ln8903_0020 = this.getLong("mF8903_0020");
		long ln8903_0030 = this.getLong("mF8903_0030");
		long ln8903_0040 = this.getLong("mF8903_0040");
		long ln8903_0050 = this.setLong("mF8903_0050", ln8903_0020 + ln8903_0030 + ln8903_0040);
		long ln8903_0060 = this.setLong("mF8903_0060", ln8903_0010 - ln8903_0050);
		long ln8903_0070 = this.getLong("mF8903_0070");
		long ln8903_0080 = this.nsetLong("mF8903_0080", ln8903_0060 + ln8903_0070);
		long ln8903_0090 = this.getLong("mF8903_0090");
		long ln8903_0100 = this.nsetLong("mF8903_0100", ln8903_0080 - ln8903_0090);
		long ln8903_0110;
		long ln8903_0120;
		long ln8903_0130;
		long ln8903_0140;
		long ln8903_0150 = this.getLong("mF8903_0150");
		long ln8903_0160;
		long ln8903_0170 = this.getLong("mF8903_0170");
		long ln8903_0180;
		long ln8903_0190;
		if (ln8903_0100 <= 0)
		{
			ln8903_0110 = this.setLong("mF8903_0110", 0);
			ln8903_0120 = this.setLong("mF8903_0120", 0);
			ln8903_0130 = this.setLong("mF8903_0130", 0);
			ln8903_0140 = this.setLong("mF8903_0140", 0);
			ln8903_0160 = this.setLong("mF8903_0160", 0);
			ln8903_0180 = this.setLong("mF8903_0180", 0);
			ln8903_0190 = this.setLong("mF8903_0190", 0);
		}
		else
		{
			// The income limit is mF1040_0710 plus mF1040_0750 on a 1040 and mF1120_0530 plus
			// mF1120_0465 on an 1120, otherwise 0; when both flags are set, the 1040 sum is used.
			// The 0710 and 0465 fields read here are the same ones this method overwrites at its
			// end, so any later run reads the deduction stored by the previous run.
			ln8903_0110 = this.setLong("mF8903_0110", this.B("rbF1040") ? this.getLong("mF1040_0710") + this.getLong("mF1040_0750") : (this.B("rbF1120") ? this.getLong("mF1120_0530") + this.getLong("mF1120_0465") : 0));
			ln8903_0120 = this.nsetLong("mF8903_0120", java.lang.Math.min(ln8903_0100,ln8903_0110));
			if (ln8903_0120 <= 0)
			{
				ln8903_0130 = this.setLong("mF8903_0130", 0);
				ln8903_0140 = this.setLong("mF8903_0140", 0);
				ln8903_0160 = this.setLong("mF8903_0160", 0);
				ln8903_0180 = this.setLong("mF8903_0180", 0);
				ln8903_0190 = this.setLong("mF8903_0190", 0);
			}
			else
			{
				ln8903_0130 = this.setLong("mF8903_0130", ln8903_0120 * 0.06f);
				ln8903_0140 = this.setLong("mF8903_0140", this.getLong("mF8903_0310A"));
				ln8903_0160 = this.setLong("mF8903_0160", ln8903_0140 + ln8903_0150);
				ln8903_0180 = this.setLong("mF8903_0180", ln8903_0160 - ln8903_0170);
				ln8903_0190 = this.setLong("mF8903_0190", ln8903_0180 * 0.50);
			}
		}
		
		long ln8903_0200 = this.setLong("mF8903_0200", java.lang.Math.min(ln8903_0130,ln8903_0190));
		long ln8903_0210 = this.getLong("mF8903_0210");
		long ln8903_0220 = this.getLong("mF8903_0220");
		long ln8903_0230 = this.setLong("mF8903_0230", ln8903_0200 + ln8903_0210 + ln8903_0220);
		if (this.B("rbF1040"))
		{
			this.setLong("mF1040_0710", ln8903_0230);
		}
		else
		{
			if (this.B("rbF1120"))
			{
				this.setLong("mF1120_0465", ln8903_0230);
			}
		}
		this.setBoolean("P8903", ln8903_0230 > 0);
		this.addMsg("1. Domestic production gross receipts", ln8903_0010);
		this.addMsg("2. Allocable cost of goods sold", ln8903_0020);
		this.addMsg("3. Directly allocable deductions, expenses, or losses", ln8903_0030);
		this.addMsg("4. Indirectly allocable deductions, expenses, or losses", ln8903_0040);
		this.addMsg("5.", ln8903_0050);
		this.addMsg("6.", ln8903_0060);
		this.addMsg("7. Qualified production activities income from pass-through entities", ln8903_0070);
		this.addMsg("10. Qualified production activities income.", ln8903_0100);
		this.addMsg("11. Income limitation", ln8903_0110);
		this.addMsg("12.", ln8903_0120);
		this.addMsg("13.", ln8903_0130);
		this.addMsg("14. Form W-2 wages", ln8903_0140);
		this.addMsg("15. Form W-2 wages from pass pass-through entities", ln8903_0150);
		this.addMsg("16.", ln8903_0160);
		this.addMsg("17.", ln8903_0170);
		this.addMsg("18.", ln8903_0180);
		this.addMsg("21. Domestic production activities deduction from cooperatives.", ln8903_0210);
		this.addMsg("22.", ln8903_0220);
		this.addMsg("23. Domestic production activities deduction.", ln8903_0230);
	}
} // end Form8903Calc class

} // end Form8903 package
