/*
 * Holds a rate table field and a W-2 withholding sum identical to
 * Form1040Tax.getW2LocalWithholding. That sum checks each W-2 from index 0 up until rFW2_0050_ is
 * null.
 */
using System;
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class SchoolDistrictSd100:Dalraren.@base.TaxCalculation
	{
		public int[][] m_sdrates;
		public virtual long getW2LocalWithholding(string in_statename)
		{
			long retVal = ((long)0);
			int x = 0;
			while (!isNull("rFW2_0050_" + x))
			{
				// The four state slots of a W-2 are tested independently, so one W-2 can add
				// several amounts when a name repeats.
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
