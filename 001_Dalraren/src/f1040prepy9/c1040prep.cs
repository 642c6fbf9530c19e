/*
 * Declares c1040prep as a TaxCalculation subclass with no members of its own.
 */
using Dalraren.@base;
using Dalraren;
namespace Dalraren.f1040prepy9
{
	public class c1040prep : TaxCalculation
	{
	}
}
