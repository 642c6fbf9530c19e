/*
 * Declares an empty TaxCalculation subclass with no calculation of its own.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form505 : TaxCalculation
    {
    }
}
