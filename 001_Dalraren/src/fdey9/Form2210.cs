/*
 * Declares a TaxCalculation subclass that adds no members of its own.
 */
using Dalraren.@base;

namespace Dalraren.fdey9
{
	public class Form2210 : TaxCalculation
	{
	}
}
