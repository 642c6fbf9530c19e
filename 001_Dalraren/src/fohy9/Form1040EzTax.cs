/*
 * Declares no members, so all its behaviour comes from TaxCalculation.
 */
using Dalraren.@base;
namespace Dalraren.fohy9
{
	public class Form1040EzTax:Dalraren.@base.TaxCalculation
	{
	}
}
