using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaScheduleTEmpty: Dalraren.@base.TaxCalculation 
	{
	}
}
