/*
 * Sets the P1098T flag from whether the first entry's rF1098T_0020 field is non-blank, then sets
 * the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;



namespace Dalraren.f1098ty9
{
    public class cform_1098t : TaxCalculation
    {
        public cform_1098t()
        {

        }

        public override void docalc()
        {
            bool a, b;
            a = true;
            b = getString("rF1098T_0020_0").Trim().Equals("");
            // b ^ true equals !b, so an empty or all-space field clears the flag.
            setBoolean("P1098T", b ^ a);
            addTitle("Form 1098-T, Tuition Payments Statement");
            setBoolean("rbF1098T", true);

            setAcctNo("F1098T", "0020", "0090");



        }
    }
}
