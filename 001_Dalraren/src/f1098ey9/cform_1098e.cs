/*
 * Sets the P1098E flag from whether the first entry's rF1098E_0020 field is non-blank, then sets
 * the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1098ey9
{
    public class cform_1098e : TaxCalculation
    {
        public cform_1098e()
        {

        }
        public override void docalc()
        {
            bool a, b;
            a = true;
            b = getString("rF1098E_0020_0").Trim().Equals("");
            // b ^ true equals !b, so an empty or all-space field clears the flag.
            setBoolean("P1098E", b ^ a);
            addTitle("Form 1098-E, Student Loan Interest Statement");
            setBoolean("rbF1098E", true);

            setAcctNo("F1098E", "0020", "0090");



        }
    }
}
