/*
 * Sets the P1099PATR flag from whether the first entry's rF1099PATR_0020 field is non-blank, then
 * sets the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099patry9
{
    public class cform_1099patr : TaxCalculation
    {
        public cform_1099patr()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // b ^ true is !b, so blank text clears the flag.
            setBoolean("P1099PATR",( getString("rF1099PATR_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-PATR, Taxable Distributions Received From Cooperatives");
            setBoolean("rbF1099PATR", true);

            setAcctNo("F1099PATR", "0020", "0090");


        }
    }
}
