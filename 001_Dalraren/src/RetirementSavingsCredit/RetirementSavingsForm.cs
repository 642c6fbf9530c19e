/*
 * Computes the retirement savings credit in two columns of contributions. Each column adds two
 * inputs, subtracts a distribution amount and is capped at 2000, and the second column is filled
 * only when rbF1040_FS2 is set. The combined amount is multiplied by a rate picked from the income
 * in mF1040_0770 and the filing-status flags. The product is then limited by tax less other
 * credits. The result is written to mF1040_0950 on rbF1040 and rbF1040A returns and sets P8880.
 */
using System;
using Dalraren.@base;

namespace Dalraren.RetirementSavingsCredit
{
	public class RetirementSavingsForm : TaxCalculation
	{
		public override void docalc()
		{
			setBoolean("rbF8880", true);
			addTitle("Form 8880 Credit for Qualified Retirement Savings Contributions");

			long line1 = getLong("mF8880_0010");
			long line3 = getLong("mF8880_0030");
			long line5 = setLong("mF8880_0050", line1 + line3);

			long line7 = getLong("mF8880_0070");
			long line9 = nsetLong("mF8880_0090", line5 - line7);
			// Example: contributions of 1500 and 1000 with 300 of distributions give line9 2200,
			// which is capped to 2000.
			long line11 = nsetLong("mF8880_0110", java.lang.Math.min(2000, line9));

			long line2b;
			long line6;
			long line10;
			long line12;

			// When rbF1040_FS2 is not set, the second column (lines 2b, 6, 12) is forced to zero, so
			// only line 11 feeds line 13.
			if (!B("rbF1040_FS2"))
			{
				line2b = setLong("mF8880_0060", 0);
				line6 = setLong("mF8880_0100", 0);
				line12 = setLong("mF8880_0120", 0);
			}
			else
			{
				long line2a = getLong("mF8880_0020");
				long line4 = getLong("mF8880_0040");
				line2b = setLong("mF8880_0060", line2a + line4);

				long line8 = getLong("mF8880_0080");
				line6 = nsetLong("mF8880_0100", line2b - line8);

				line12 = nsetLong("mF8880_0120", java.lang.Math.min(2000, line6));
			}


			if (line11 < 0)
				addError("Must be greater than 0", "mF8880_0110");

			if (line12 < 0)
				addError("Must be greater than 0", "mF8880_0120");


			long line13 = nsetLong("mF8880_0130", line11 + line12);
			long line14;
			double line15;
			long line16;
			long line17;
			long line18;
			long line19;
			long line20;
			// When line13 is zero or less, every later line is stored as zero, so line20 is zero.
			if (line13 <= 0)
			{
				line14 = setLong("mF8880_0140", 0);
				line15 = setFloat("fF8880_0150", 0);
				line16 = setLong("mF8880_0160", 0);
				line17 = setLong("mF8880_0170", 0);
				line18 = setLong("mF8880_0180", 0);
				line19 = setLong("mF8880_0190", 0);
				line20 = setLong("mF8880_0200", 0);

			}
			else
			{
				line14 = setLong("mF8880_0140", getLong("mF1040_0770"));

				// Income above 55500 matches no band and keeps the rate at zero.
				line15 = 0;
				bool line1040_FS2 = getBoolean("rbF1040_FS2");
				bool line1040_FS4 = getBoolean("rbF1040_FS4");

				// Bands are checked in rising order, so each branch covers income above the
				// previous limit. Across all bands an FS2 return never gets a lower rate than an
				// FS4 one, and FS4 never gets lower than a return with neither flag. Example:
				// income 30000 gives 0.5 with FS2, 0.1 with FS4 and 0 otherwise.
				if (line14 <= 16500)
				{
					line15 = 0.5;
				}
				else if (line14 <= 18000)
				{
					line15 = line1040_FS2 == false && line1040_FS4 == false ? 0.2 : 0.5;
				}
				else if (line14 <= 24750)
				{
					line15 = line1040_FS2 == false && line1040_FS4 == false ? 0.1 : 0.5;
				}
				else if (line14 <= 27000)
				{
					line15 = line1040_FS2 == false ? (line1040_FS4 == false ? 0.1 : 0.2) : 0.5;
				}
				else if (line14 <= 27750)
				{
					line15 = line1040_FS2 == false ? 0.1 : 0.5;
				}
				else if (line14 <= 33000)
				{
					line15 = line1040_FS2 == false ? (line1040_FS4 == false ? 0 : 0.1) : 0.5;
				}
				else if (line14 <= 36000)
				{
					line15 = line1040_FS2 == false ? (line1040_FS4 == false ? 0 : 0.1) : 0.2;
				}
				else if (line14 <= 41625)
				{
					line15 = line1040_FS2 == false && line1040_FS4 == false ? 0 : 0.1;
				}
				else if (line14 <= 55500)
				{
					line15 = line1040_FS2 == false ? 0 : 0.1;
				}


				line15 = setFloat("fF8880_0150", (float)line15);

				// Example: line13 3000 at rate 0.2 gives line16 600.
				line16 = setLong("mF8880_0160", line13 * line15);

				// line17 keeps mF1040_0920 when neither form flag is set; in that case nothing is
				// stored on mF8880_0170.
				line17 = getLong("mF1040_0920");
				if (B("rbF1040A"))
				{
					line17 = setLong("mF8880_0170", getLong("mF1040_0860"));
				}
				else if (B("rbF1040"))
				{
					line17 = setLong("mF8880_0170", getLong("mF1040_0920"));
				}

				// Returns that are not 1040A add three more credit amounts into line18.
				if (B("rbF1040A"))
				{
					line18 = getLong("mF1040_0925") + getLong("mF1040_0930") + getLong("mF1040_0935");
				}
				else
				{
					line18 = getLong("mF1040_0941") +
						getLong("mF1040_0925") +
						getLong("mF1040_0930") +
						getLong("mF1040_0935") +
						getLong("mF1040_0955") +
						getLong("mF1040_0923");
				}

				line18 = setLong("mF8880_0180", line18);

				line19 = nsetLong("mF8880_0190", line17 - line18);

				// The credit cannot exceed the tax left after the other credits, which is held in
				// line19.
				line20 = nsetLong("mF8880_0200", java.lang.Math.min(line16, line19));
			}


			if (B("rbF1040"))
			{
				setLong("mF1040_0950", line20);
			}
			else if (B("rbF1040A"))
			{
				setLong("mF1040_0950", line20);
			}

			setBoolean("P8880", line20 > 0 ? true : false);

			if (getLong("mF8880_0130") <= 0)
				addError("Must be > 0", "mF8880_0130");

			addMsg("7.", line13);
			addMsg("8.", line14);
			addMsg("9.", (float)line15);
			addMsg("10.", line16);
			addMsg("11.", line17);
			addMsg("12.", line18);
			addMsg("13.", line19);
			addMsg("14. Credit for qualified retirement savings contributions", line20);



		}
	}
}
