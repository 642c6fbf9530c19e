/*
 * Computes the childcare credit: weighted inputs are summed and capped at 150000, then on rbF1041
 * returns only reduced by a stored amount, and P8882 marks a positive credit.
 */
using System;
using Dalraren.@base;

namespace Dalraren.ChildcareCredit
{
	public class ChildcareForm : TaxCalculation
	{
		public override void docalc()
		{
			addTitle("Form 8882 - Credit for Employer-Provided Childcare Facilities and Services");
			setBoolean("rbF8882", true);


			long line1 = nErrGetLong("mF8882_0020");
			long line2 = setLong("mF8882_0030", line1 * 0.25);

			long line3 = nErrGetLong("mF8882_0040");
			long line4 = setLong("mF8882_0050", line3 * 0.10);

			long line5 = nErrGetLong("mF8882_0060");
			long line6 = setLong("mF8882_0070", line2 + line4 + line5);
			// Example: inputs of 400000, 100000 and 20000 give 100000 + 10000 + 20000 = 130000,
			// which is below the cap.
			long line17 = setLong("mF8882_0090", java.lang.Math.min(line6, 150000));

			long line17b;
			long line18;

			if (B("rbF1041"))
			{
				line17b = getLong("mF8882_0150");
				line18 = setLong("mF8882_0160", line17 - line17b);
			}
			else
			{
				// Returns without rbF1041 store zero on both lines.
				line17b = setLong("mF8882_0150", 0);
				line18 = setLong("mF8882_0160", 0);
			}

			pFlag("P8882", line17 > 0);

			addMsg("1.", line1);
			addMsg("2.", line2);
			addMsg("3.", line3);
			addMsg("4.", line4);
			addMsg("5.", line5);
			addMsg("6.", line6);
			addMsg("7. Total current year credit", line17);
		}
	}
}
