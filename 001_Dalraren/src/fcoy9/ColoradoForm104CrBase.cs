/*
 * Declares a TaxCalculation subclass that adds no members of its own.
 */
namespace Dalraren.fcoy9
{
	public class ColoradoForm104CrBase : Dalraren.@base.TaxCalculation
	{
	}
}
