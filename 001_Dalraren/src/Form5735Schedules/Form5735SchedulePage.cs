using Dalraren;
using java.lang;
using java.util;

namespace Dalraren.Form5735Schedules
{

	public class Form5735SchedulePage:Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 5735 Schedule P");
			setBoolean("rbF5735SP",true);

			long f573P_0300=getLong("mF573P_0300");
			long f573P_0310=getLong("mF573P_0310");
			long f573P_0320=getLong("mF573P_0320");

			// The 1.0F forces float division so a ratio such as 3/4 gives 0.75 rather than the 0
			// of integer division. A zero on line 0320 gives a ratio of zero.
			float f573P_0330=setFloat("fF573P_0330",f573P_0320 == 0 ? 0F : f573P_0310 * 1.0F / f573P_0320);

			long f573P_0340=setLong("mF573P_0340",f573P_0300 * f573P_0330);

			long f573P_0350=getLong("mF573P_0350");

			long f573P_0360=setLong("mF573P_0360",f573P_0340 - f573P_0350);
			// The schedule is flagged when the difference is positive or negative. Only zero
			// clears it.
			setBoolean("P5735SP", f573P_0360 != 0);

			// Part II Section 965 Net Tax Liability
			if (B("rbF573P_II"))
			{
				long f573P_0370=getLong("mF573P_0370");
				long f573P_0380=getLong("mF573P_0380");
				long f573P_0390=getLong("mF573P_0390");
				long f573P_0400=getLong("mF573P_0400");
				long f573P_0410=getLong("mF573P_0410");

				long f573P_0420=setLong("mF573P_0420",f573P_0380 + f573P_0390 + f573P_0400 + f573P_0410);
				long f573P_0430=getLong("mF573P_0430");

				long f573P_0440=setLong("mF573P_0440",f573P_0420 - f573P_0430);
				long f573P_0450=setLong("mF573P_0450",f573P_0370 - f573P_0440);

				long f573P_0460=getLong("mF573P_0460");
				long f573P_0470=getLong("mF573P_0470");
				long f573P_0480=getLong("mF573P_0480");
				// Only the larger of lines 0470 and 0480 is counted, never their sum.
				long f573P_0490=setLong("mF573P_0490",Math.max(f573P_0470,f573P_0480));
				long f573P_0500=getLong("mF573P_0500");

				long f573P_0510=setLong("mF573P_0510",f573P_0460 + f573P_0490 + f573P_0500);
				long f573P_0520=setLong("mF573P_0520",f573P_0450 - f573P_0510);
				// Halving is done in float, so an odd amount such as 1001 gives 500.5 before
				// setLong stores it.
				long f573P_0530=setLong("mF573P_0530",f573P_0450 * .5F);
				long f573P_0540=setLong("mF573P_0540",f573P_0510 * .5F);
				long f573P_0550=setLong("mF573P_0550",f573P_0520 * .5F);
			}

			// Part III 965 Net Tax Liability Reduction
			if (B("rbF573P_II"))
			{
				// This reads values that Part II just stored, so it must stay after that block.
				long f573P_0560=setLong("mF573P_0560",getLong("mF573P_0470") - getLong("mF573P_0480"));
				long f573P_0570=setLong("mF573P_0570",getLong("mF573P_0520"));

				long f573P_0580=setLong("mF573P_0580",getLong("mF573P_0550"));
				long f573P_0590=setLong("mF573P_0590",f573P_0560 + f573P_0570 - f573P_0580);
			}

		} // end docalc()
	} //end of class

}
