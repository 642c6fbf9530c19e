/*
 * Runs the Form 8308 calculation: after the title and the rbF8308 flag, P8308 is set true when
 * rF8308_0080_0 is not null and false when it is, so the flag follows that field on every run.
 */
using System;
using Dalraren.@base;
namespace Dalraren.Form8308
{
    public class Form8308PartnershipSale : TaxCalculation
    {
        public Form8308PartnershipSale()
        {
        }
        public override void docalc()
        {
            addTitle("+Form 8308, Report of a sale or Exchange of certain partnership interests");
            setBoolean("rbF8308", true);
            if (!isNull("rF8308_0080_0"))
            {
                setBoolean("P8308", true);
            }
            else
            {
                setBoolean("P8308", false);
            }
        }

        override public Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }
    }
}
