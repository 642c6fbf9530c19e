/*
 * Sets the P1099G flag from whether the first entry's rF1099G_0020 field is non-blank, then sets
 * the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099gy9
{

    public class cform_1099g : TaxCalculation
    {
        public cform_1099g()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // b ^ true is !b, so empty or all-space text clears the flag.
            setBoolean("P1099G",( getString("rF1099G_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-G, Certain Government and Qualified State Tuition Program Payments");
            setBoolean("rbF1099G", true);
            setAcctNo("F1099G", "0020", "0090");


        }
    }
}
