/*
 * Declares a Form 4835 calculation class that has no members of its own.
 */
namespace Dalraren.Form4835
{
	public class Form4835Calc:Dalraren.@base.TaxCalculation
	{
	}
}
