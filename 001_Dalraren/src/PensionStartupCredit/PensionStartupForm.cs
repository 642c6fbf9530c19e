using System;
using Dalraren.@base;

namespace Dalraren.PensionStartupCredit
{
	public class PensionStartupForm : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 8881 - Credit for Small Employer Pension Plan Startup Costs");
			setBoolean("rbF8881", true);


			long lineA = nErrGetLong("mF8881_0020");
			// Example: 1500 is capped to 1000 and halved to 500, while 600 gives 300.
			long line1 = setLong("mF8881_0030", java.lang.Math.min(lineA, 1000) / 2);

			long line2 = nErrGetLong("mF8881_0040");
			long line3 = setLong("mF8881_0050", line1 + line2);

			long line4 = setLong("mF8881_0060", java.lang.Math.min(line3, 500));

			if (line4 > 500)
				addError("Must be < 500", "mF8881_0060");

			pFlag("P8881", line4 > 0);

			addMsg("1.", lineA);
			addMsg("2.", line1);
			addMsg("3.", line2);
			addMsg("4.", line3);
			addMsg("5. Total current year credit", line4);
		}
	}
}
