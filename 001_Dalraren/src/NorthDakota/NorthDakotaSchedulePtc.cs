/*
 * Only sets the North Dakota title and turns on PNDPC.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{

	public class NorthDakotaSchedulePtc: TaxCalculation 
	{

		public override void docalc()
		{
			addTitle("North Dakota State Taxes");
			setBoolean("PNDPC", true);
		}
	}

}
