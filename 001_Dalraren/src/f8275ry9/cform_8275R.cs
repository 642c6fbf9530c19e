/*
 * Runs the Form 8275-R calculation, which only sets the title and switches on the rbF8275R and
 * P8275R flags.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f8275ry9
{
    public class cform_8275R : TaxCalculation
    {
        public cform_8275R()
        { }

        public override void docalc()
        {

            addTitle("Form 8275-R - Regulation Disclosure Statement");

            setBoolean("rbF8275R", true);
            setBoolean("P8275R", true);
        }

        public override Object MemberwiseClone()
        {
            // The instance is passed to Clone as an Object before the base copy is returned.
            Object thisObject = this;
            Clone(thisObject);
            return base.MemberwiseClone();
        }
    }
}
