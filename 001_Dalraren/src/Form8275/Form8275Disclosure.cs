/*
 * Runs the Form 8275 calculation, which only sets the title and turns on the rbF8275 and P8275
 * flags, with no checks or computed values.
 */
using System;
using Dalraren.@base;
namespace Dalraren.Form8275
{
    public class Form8275Disclosure : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form 8275 - Disclosure Statement");
            setBoolean("rbF8275", true);
            setBoolean("P8275", true);
        }
        override public Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }

        public Form8275Disclosure()
        {
        }
    }
}
