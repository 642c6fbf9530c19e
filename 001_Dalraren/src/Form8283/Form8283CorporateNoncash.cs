/*
 * Runs the corporate Form 8283 calculation: after the title and the rbF8283C flag, P8283C is true
 * exactly when sF8283C_0010_0 is not null.
 */
using System;
using Dalraren.@base;
namespace Dalraren.Form8283
{
    public class Form8283CorporateNoncash : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form 8283 Noncash Charitable Contributions for Corporations and Partnerships");
            setBoolean("rbF8283C", true);
            setBoolean("P8283C", isNull("sF8283C_0010_0") != true);
        }
        override public Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }

        public Form8283CorporateNoncash()
        {
        }
    }
}
