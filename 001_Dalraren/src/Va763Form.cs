/*
 * Declares an empty TaxCalculation subclass without fields or overrides.
 */
using Dalraren.@base;
public class Va763Form: TaxCalculation
{
}
