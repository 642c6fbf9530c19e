/*
 * Adds the title of the state tax selection page and computes no amounts.
 */
using Dalraren.@base;

namespace Dalraren.fstatesy9
{
	public class cstatess:TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("State Tax Selection Page");
		}
	}
}
