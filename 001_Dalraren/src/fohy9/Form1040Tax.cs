/*
 * Supplies two helpers: a static bracket tax on an income, and the W-2 withholding for one state
 * summed across every entered W-2. CalcTax is pure arithmetic, while the withholding sum reads
 * indexed W-2 fields through the base class accessors.
 */
using System;
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class Form1040Tax:Dalraren.@base.TaxCalculation
	{
		/// <summary>
		/// Below 100000 the income is first moved to the middle of its 50-wide band, so 12345
		/// becomes 12325. Under 50 it becomes 0, and from 100000 up it is used as is.
		/// </summary>
		public static long CalcTax(long inc)
		{
			long retVal = ((long)0);
			long taxable = inc;
			if (taxable < ((long)50))
				taxable = ((long)0);
			else if (taxable < ((long)100000))
				taxable = inc / ((long)50) * ((long)50) + ((long)25);
			// Each bracket adds its rate on the excess to a constant equal to the tax at the
			// bracket start (30.9 is 5000 × 0.00618), and the +0.5 rounds before conversion. For
			// 12325 that is 2325 × 0.02473 + 92.7 ≈ 150.2, so the tax is 150.
			if (inc <= ((long)0))
				retVal = ((long)0);
			else if (taxable <= ((long)5000))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong(taxable * 0.00618 + 0.5);
			else if (taxable <= ((long)10000))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)5000)) * 0.01236 + 30.9 + 0.5);
			else if (taxable <= ((long)15000))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)10000)) * 0.02473 + 92.7 + 0.5);
			else if (taxable <= ((long)20010))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)15000)) * 0.03091 + 216.35 + 0.5);
			else if (taxable <= ((long)40000))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)20010)) * 0.03708 + 370.9 + 0.5);
			else if (taxable <= ((long)80000))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)40000)) * 0.04327 + 1112.5 + 0.5);
			else if (taxable <= ((long)100000))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)80000)) * 0.04945 + 2843.3 + 0.5);
			else if (taxable <= ((long)200100))
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)100000)) * 0.05741 + 3832.3 + 0.5);
			else
				retVal = com.ms.vjsharp.util.Utilities.doubleToLong((taxable - ((long)200100)) * 0.06240 + 9573.3 + 0.5);
			return retVal;
		} //CalcTax

		/// <summary>
		/// Walks W-2 entries from index 0 until rFW2_0050_ is null, so a gap in the numbering ends
		/// the scan. Each entry has four state slots, and a slot whose trimmed name starts with
		/// in_statename adds its paired amount.
		/// </summary>
		public virtual long getW2LocalWithholding(string in_statename)
		{
			long retVal = ((long)0);
			int x = 0;
			while (!isNull("rFW2_0050_" + x))
			{
				if ((com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0370_" + x))).StartsWith(in_statename, StringComparison.Ordinal))
					retVal += getLong("mFW2_0407_" + x);
				if ((com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0440_" + x))).StartsWith(in_statename, StringComparison.Ordinal))
					retVal += getLong("mFW2_0477_" + x);
				if ((com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0490_" + x))).StartsWith(in_statename, StringComparison.Ordinal))
					retVal += getLong("mFW2_0527_" + x);
				if ((com.ms.vjsharp.lang.StringImpl.trim(getString("stateFW2_0540_" + x))).StartsWith(in_statename, StringComparison.Ordinal))
					retVal += getLong("mFW2_0577_" + x);
				x++;
			}
			return retVal;
		} //getW2LocalWithholding
	}
}
