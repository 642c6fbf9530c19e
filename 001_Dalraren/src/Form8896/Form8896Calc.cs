using System;
using System.Linq;
using Dalraren;
namespace Dalraren.Form8896
{
/// <summary>
/// Form 8896 - Low Sulfur Diesel Fuel Production Credit.
/// Year Updated:2008-2
/// </summary>
public class Form8896Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8896 - Low Sulfur Diesel Fuel Production Credit");
		this.setBoolean("rbF8896", true);
		long ln8896_0020 = this.getLong("mF8896_0020");
		// Line 2 is 5% of line 1. For example, 40000 gives 2000.
		long ln8896_0030 = this.setLong("mF8896_0030", ln8896_0020 * 0.05);
		long ln8896_0040 = this.getLong("mF8896_0040");
		long ln8896_0050 = this.getLong("mF8896_0050");
		long ln8896_0060 = this.nsetLong("mF8896_0060", ln8896_0040 - ln8896_0050);
		// The credit is limited to whichever is smaller of the remaining capital-cost room (line 3
		// minus prior credits) and line 2.
		long ln8896_0070 = this.setLong("mF8896_0070", java.lang.Math.min(ln8896_0060,ln8896_0030));
		long ln8896_0080 = this.getLong("mF8896_0080");
		long ln8896_0090 = this.setLong("mF8896_0090", ln8896_0070 + ln8896_0080);
		
		long ln8896_0200;
		long ln8896_0210;
		// The beneficiary split applies only to a 1041 return. On other returns both lines are
		// forced to zero.
		if (this.B("rbF1041"))
		{
			ln8896_0200 = getLong("mF8896_0200");
		
			ln8896_0210 = this.setLong("mF8896_0210", ln8896_0090 - ln8896_0200);
		}
		else
		{
			ln8896_0200 = this.setLong("mF8896_0200", 0);
			ln8896_0210 = this.setLong("mF8896_0210", 0);
		}
	
		// Field 9001 carries the line 8 credit on to other calculations.
		this.setLong("mF8896_9001", ln8896_0090);
		this.setBoolean("P8896", ln8896_0090 > 0);
		this.addMsg("1. Low sulfur diesel fuel produced", ln8896_0020);
		this.addMsg("2. ", ln8896_0030);
		this.addMsg("3. Qualified capital costs limitation", ln8896_0040);
		this.addMsg("4. Total low sulfur diesel fuel production credits allowed for all prior tax years", ln8896_0050);
		this.addMsg("5. ", ln8896_0060);
		this.addMsg("6. ", ln8896_0070);
		this.addMsg("7. Low sulfur diesel fuel production credits from pass-through entities", ln8896_0080);
		this.addMsg("8. Current year credit", ln8896_0090);
	}
} // end Form8896Calc class

} // end Form8896 package
