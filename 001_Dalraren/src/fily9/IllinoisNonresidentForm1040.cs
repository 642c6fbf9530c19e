/*
 * Declares an Illinois nonresident calculation that adds no members of its own.
 */
using Dalraren.@base;

namespace Dalraren.fily9
{
	public class IllinoisNonresidentForm1040:Dalraren.@base.TaxCalculation
	{
	}
}
