/*
 * Turns indexed tax-return fields into double-quoted export values.
 */
using System;

namespace Dalraren.@base
{
	
	public class Export
	{
		public TaxReturnHashtable TaxReturn;
		/// <summary>
		/// Reads the key field_ic, for example name_2 for field name and ic 2, then trims it and
		/// wraps it in quotes. An empty value becomes a quoted single space. TaxReturn must be
		/// assigned first, because the constructor leaves it null.
		/// </summary>
		public virtual System.String QuotedField(System.String field, int ic)
		{
			System.String xx = TaxReturn.getField(field + "_" + ic).Trim();
			if (xx.Equals(""))
			{
				xx = " ";
			}
			xx = "\"" + xx + "\"";
			return xx;
		}

		public Export()
		{
			TaxReturn = null;
		}
	}
}
