/*
 * Runs the Form 8082 calculation: it sets the title and the rbF8082 and P8082 flags, then records
 * errors on the fields that fail its checks.
 */
using System;
using Dalraren.@base;
namespace Dalraren.Form8082
{
    public class Form8082Notice : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Form 8082 Notice of Inconsistent Treatment or Admistrative Adjustment Request AAR");
            setBoolean("rbF8082", true);
            setBoolean("P8082", true);
            // rbF8082_0030 is rejected only when rbF1065 is also set. The EIN and sF8082_0090 are
            // required in every case.
            if (B("rbF1065") && B("rbF8082_0030"))
            {
                addError("No entry allowed for E-File", "rbF8082_0030");
            }
            if (isNull("einF8082_0080"))
            {
                addError("This is required", "einF8082_0080");
            }
            if (isNull("sF8082_0090") == true)
            {
                addError("This is required", "sF8082_0090");
            }
        }

        public Form8082Notice()
        {
        }

        override public Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }
    }
}
