/*
 * Declares a TaxCalculation subclass with no members of its own.
 */
using Dalraren.@base;
public class Va760Payment: TaxCalculation
{
}
