/*
 * Sets the P1099INT flag from whether the first entry's rF1099INT_0020 field is non-blank, then
 * sets the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1099inty9
{
    public class cform_1099int : TaxCalculation
    {
        public cform_1099int()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // b ^ true is !b, so blank text clears the flag.
            setBoolean("P1099INT",( getString("rF1099INT_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-INT - Investor Reporting of Interest");
            setBoolean("rbF1099INT", true);
            setAcctNo("F1099INT", "0020", "0090");


        }
    }
}
