/*
 * Computes each Schedule C business's profit or loss from values stored under string keys, one
 * business per index suffix i, until a business-name entry is empty. For each business, cost of
 * goods sold feeds gross profit and gross income, expenses are totaled, and the tentative profit
 * is reduced by a Form 8829 amount. Rows of Form 4562, 8829 and 6198 data are matched to the
 * business by title text. A loss may then be replaced by the mFSCHC_0710C value and marked PAL,
 * and both net-profit keys are kept equal at the end.
 */
using Dalraren.@base;
using System;

namespace Dalraren.fschcy9
{
	public class cform_schc : TaxCalculation
	{ 
		
		public cform_schc()
		{
		
		
		
		
		}
		
		public override void docalc()
		{
			bool f = true;
			// XOR with true negates the equality, so PSCHC is true only when the first business
			// name is non-empty after trimming; a name of only spaces gives false.
			setBoolean("PSCHC", string.Equals(getString("rFSCHC_0020_0").Trim(), "", StringComparison.OrdinalIgnoreCase) ^ f);
			
			setBoolean("rbFSCHC", true);
			
			addTitle("Form 1040 Schedule C, Profit or Loss from Business");
			
			// The loop stops at the first empty name and does not trim it, so businesses after
			// that gap are never computed; i+1-1 is just i.
			for (int i = 0; !string.Equals(getString((String) "rFSCHC_0020_" + (i + 1 - 1)), "", StringComparison.OrdinalIgnoreCase); i++)
			{
				
				addMsg((String) "Schedule C #" + i + ", " + getString((String) "rFSCHC_0020_" + i));
				setBoolean((String) "rbFSCHC_0183_" + i, B((String) "rbFSCHC_0125_" + i));
				long j;
				long k;
				long l;
				long m;
				long n;
				long o;
				long p;
				long q;
				long r;
				long s;
				
				long t = setLong((String) "mFSCHC_0710_" + i, getLong((String) "mFSCHC_0650_" + i) + getLong((String) "mFSCHC_0670_" + i) + getLong((String) "mFSCHC_0680_" + i) + getLong((String) "mFSCHC_0690_" + i) + getLong((String) "mFSCHC_0700_" + i));
				
				long u = setLong((String) "mFSCHC_0730_" + i, t - getLong((String) "mFSCHC_0720_" + i));
				
				addMsg("42. Cost of goods sold", (float) u);
				
				j = setLong((String) "mFSCHC_0180_" + i, getLong((String) "mFSCHC_0150_" + i) - getLong((String) "mFSCHC_0170_" + i));
				k = setLong((String) "mFSCHC_0190_" + i, u);
				// Example: 1000 in mFSCHC_0150 minus 50 in mFSCHC_0170 gives j = 950; less k =
				// 380, that leaves 330.
				l = setLong((String) "mFSCHC_0200_" + i, j - k);
				
				addMsg("5. Gross Profit", (float) l);
				m = getLong((String) "mFSCHC_0210_" + i);
				
				n = setLong((String) "mFSCHC_0220_" + i, l + m);
				addMsg("7. Gross Income", (float) n);
				if (B("P4562"))
				{
					string g = "Form 1040 Schedule C,";
					
					// The first business matches titles beginning "Form 1040 Schedule C,", the
					// second "Form 1040 Schedule C-2,", and so on; the prefix test is ordinal and
					// case-sensitive.
					if (i > 0)
					{
						
						g = (String) "Form 1040 Schedule C-" + (i + 1) + ",";
					}
					
					for (int ii = 0; !isNull((String) "rF4562_0020_" + ii); ii++)
					{
						
						if (getString((String) "rF4562_0020_" + ii).StartsWith(g, StringComparison.Ordinal))
						{
							
							// Only the first matching row is used. Because mFSCHC_0280 lies inside
							// the 230 to 430 range summed below, this amount enters total
							// expenses. Without a match, the key keeps its earlier value.
							setLong((String) "mFSCHC_0280_" + i, getLong((String) "mF4562_0770_" + ii));
							break;
							
						}
						
					}
					
				}
				
				
				o = setLong((String) "mFSCHC_0460_" + i, getLong((String) "mFSCHC_0440_" + i) - getLong((String) "mFSCHC_0450_" + i));
				p = setLong((String) "mFSCHC_1010_" + i, getLong((String) "mFSCHC_0840_" + i) + getLong((String) "mFSCHC_0860_" + i) + getLong((String) "mFSCHC_0880_" + i) + getLong((String) "mFSCHC_0900_" + i) + getLong((String) "mFSCHC_0920_" + i) + getLong((String) "mFSCHC_0940_" + i) + getLong((String) "mFSCHC_0960_" + i) + getLong((String) "mFSCHC_0980_" + i) + getLong((String) "mFSCHC_1000_" + i));
				
				q = setLong((String) "mFSCHC_0490_" + i, p);
				addMsg("27. Other Expenses", (float) q);
				r = 0;
				
				for (int ii = 230; ii <= 430; ii += 10)
				{
					
					
					r += getLong((String) "mFSCHC_0" + ii + "_" + i);
					
				}
				
				// Total expense adds the 21 keys mFSCHC_0230 through mFSCHC_0430, the 0440 minus
				// 0450 difference, 0470, 0480 and the other-expense total.
				r = setLong((String) "mFSCHC_0500_" + i, r + o + getLong((String) "mFSCHC_0470_" + i) + getLong((String) "mFSCHC_0480_" + i) + q);
				addMsg("28. Total Expense", (float) r);
				
				s = setLong((String) "mFSCHC_0510_" + i, n - r);
				addMsg("29. Tentative profit (loss)", (float) s);
				long ft = 0;
				
				if (B("P8829"))
				{
					
					// Unlike the 4562 lookup, this title includes the business name and must match
					// exactly, ignoring case.
					string h = "Form 1040 Schedule C, " + getString((String) "rFSCHC_0020_" + i);
					
					if (i > 0)
					{
						
						h = (String) "Form 1040 Schedule C-" + (i + 1) + ", " + getString((String) "rFSCHC_0020_" + i);
					}
					
					for (int ii = 0; !isNull((String) "rF8829_0005_" + ii); ii++)
					{
						
						if (string.Equals(getString((String) "rF8829_0005_" + ii), h, StringComparison.OrdinalIgnoreCase))
						{
							
							ft = getLong((String) "mF8829_0450_" + ii);
							setLong((String) "mFSCHC_0520_" + i, ft);
							break;
							
						}
						
					}
					
					
				}
				
				// When no 8829 row matches, ft stays 0, so the error fires whenever mFSCHC_0703 is
				// non-zero.
				if (ft != getLong((String) "mFSCHC_0703_" + i))
				{
					
					addError("Must equal Form 8829 line 34", (String) "mFSCHC_0520_" + i);
					
				}
				
				// Re-reading picks up the stored mFSCHC_0520 value even when no 8829 row set it.
				ft = getLong((String) "mFSCHC_0520_" + i);
				
				long gt = setLong((String) "mFSCHC_0540_" + i, s - ft);
				
				// Only a loss with the rbFSCHC_0730 flag set is looked up. A matching row's
				// mF6198_0310 is negated, so 2000 there gives -2000.
				if (B((String) "rbFSCHC_0730_" + i) && gt < 0)
				{
					
					string i11 = "Form 1040 Schedule C, " + getString((String) "rFSCHC_0020_" + i);
					
					if (i > 0)
					{
						
						i11 = (String) "Form 1040 Schedule C-" + (i + 1) + ", " + getString((String) "rFSCHC_0020_" + i);
					}
					
					for (int ii = 0; !isNull((String) "rF6198_0009_" + ii); ii++)
					{
						
						if (string.Equals(getString((String) "rF6198_0009_" + ii), i11, StringComparison.OrdinalIgnoreCase))
						{
							
							gt = setLong((String) "mFSCHC_0540_" + i, -getLong((String) "mF6198_0310_" + ii));
							break;
							
						}
						
					}
					
				}
				
				
				// mFSCHC_0710A keeps the figure from before the substitution below.
				setLong((String) "mFSCHC_0710A_" + i, gt);
				setLong((String) "mFSCHC_0710_" + i, gt);
				// All four conditions must hold: rbFSCHC_0710B is set, gt is a loss, P8582 is set,
				// and the flag copied from rbFSCHC_0125 at the loop start is set.
				if (B((String) "rbFSCHC_0710B_" + i) && gt < 0 && B("P8582") && B((String) "rbFSCHC_0183_" + i))
				{
					
					gt = setLong((String) "mFSCHC_0710_" + i, getLong((String) "mFSCHC_0710C_" + i));
					// A user override of the marker is left as it is in both branches.
					if (!isOverride((String) "sFSCHC_0530_" + i))
					{
						
						setString((String) "sFSCHC_0530_" + i, "PAL");
					}
					
				}
				else
				{
					
					if (!isOverride((String) "sFSCHC_0530_" + i))
					{
						
						setString((String) "sFSCHC_0530_" + i, "");
					}
					
					gt = setLong((String) "mFSCHC_0710_" + i, gt);
				}
				
				
				// Writing gt back keeps mFSCHC_0540 equal to mFSCHC_0710, whichever branch ran.
				gt = setLong((String) "mFSCHC_0540_" + i, gt);
				
				addMsg("31. Net profit or (loss)", (float) gt);
			}
			
			setBoolean("rbFSCHC", true);
			
		}
	} // End of Class cform_schc
} // End of Namespace Dalraren.fschcy9
