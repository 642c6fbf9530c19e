/*
 * Sets the P1099DIV flag from whether the first entry's rF1099DIV_0020 field is non-blank, then
 * sets the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099divy9
{
    public class cform_1099div : TaxCalculation
    {
        public cform_1099div()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // b ^ true is !b, so blank text clears the flag.
            setBoolean("P1099DIV",( getString("rF1099DIV_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-DIV, Dividends and Distribution");
            setBoolean("rbF1099DIV", true);
            setAcctNo("F1099DIV", "0020", "0090");


        }
    }
}
