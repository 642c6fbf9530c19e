/*
 * Adds only an empty constructor; all behavior comes from TaxCalculation.
 */
using Dalraren.@base;

namespace Dalraren
{
    namespace Form1310Calcs
    {
        public class Form1310Calc : TaxCalculation
        {
            public Form1310Calc() { }
        }
    }

}
