/*
 * Declares a calculation subclass that adds no members of its own beyond the base class.
 */
using Dalraren.@base;

namespace Dalraren.WestVirginia
{
	public class WestVirginiaIt140NrsForm: Dalraren.@base.TaxCalculation 
	{
	}
}
