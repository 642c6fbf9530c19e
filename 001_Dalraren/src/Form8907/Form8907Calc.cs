using Dalraren;
namespace Dalraren.Form8907
{
/// <summary>
/// Form 8907- Nonconvential Source Fuel Credit.
/// Year Updated:2008-2
/// </summary>
public class Form8907Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8907- Nonconvential Source Fuel Credit");
		this.setBoolean("rbF8907", true);
		long ln8907_0110 = this.getLong("mF8907_0110");
		long ln8907_0125 = this.getLong("mF8907_0125");
		/* biomass cellulosic */long ln8907_0140 = this.getLong("mF8907_0140");
		/* refined coal*/ long ln8907_0155 = this.getLong("mF8907_0155"); 
		long ln8907_0170 = this.setLong("mF8907_0170", ln8907_0110 * ln8907_0140 );
		long ln8907_0185 = this.setLong("mF8907_0185", ln8907_0125 * ln8907_0155 );
		long ln8907_0250 = this.setLong("mF8907_0250", ln8907_0170 + ln8907_0185);
		long ln8907_0300 = this.getLong("mF8907_0300");
		long ln8907_0310 = this.getLong("mF8907_0310");
		double ln8907_0320;
		// The ratio is 0300 / 0310, with the 1.0 factor making it a floating-point division; a
		// zero divisor gives 0.0 instead of dividing. For example, 25 / 100 gives 0.25, so a 0250
		// of 8000 loses 2000 at 0330.
		ln8907_0320 = this.setDouble("fF8907_0320", ln8907_0310 == 0 ? 0.0 : ln8907_0300 * 1.0 / ln8907_0310);
		long ln8907_0330 = this.setLong("mF8907_0330", ln8907_0250 * ln8907_0320);
		long ln8907_0340 = this.nsetLong("mF8907_0340", ln8907_0250 - ln8907_0330);
		long ln8907_0400 = this.getLong("mF8907_0400");
		long ln8907_0410 = this.getLong("mF8907_0410");
		long ln8907_0420 = this.nsetLong("mF8907_0420", ln8907_0400 - ln8907_0410);
		long ln8907_0430 = this.nsetLong("mF8907_0430", ln8907_0340 - ln8907_0420);
		long ln8907_0500 = this.getLong("mF8907_0500");
		long ln8907_0510 = this.getLong("mF8907_0510");
		long ln8907_0520 = this.nsetLong("mF8907_0520", ln8907_0500 - ln8907_0510);
		long ln8907_0530 = this.nsetLong("mF8907_0530", ln8907_0430 - ln8907_0520);
		long ln8907_0600 = this.getLong("mF8907_0600");
		long ln8907_0620 = this.setLong("mF8907_0620", ln8907_0530 + ln8907_0600);
		long ln8907_0630;
		long ln8907_0640;
		// Only a 1041 return subtracts 0630 into 0640; on other returns 0630 is still read, but
		// 0640 is set to 0.
		if (this.B("rbF1041"))
		{
			ln8907_0630 = this.getLong("mF8907_0630");
			ln8907_0640 = this.nsetLong("mF8907_0640", ln8907_0620 - ln8907_0630);
		}
		else
		{
			ln8907_0630 = this.getLong("mF8907_0630");
			ln8907_0640 = this.nsetLong("mF8907_0640", 0);
		}
	
		this.setBoolean("P8907", ln8907_0620 > 0);
	
		this.addMsg("14. Credit", ln8907_0620);
	}
} // end Form8907Calc class

} // end Form8907 package
