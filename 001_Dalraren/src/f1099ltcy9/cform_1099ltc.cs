/*
 * Sets the P1099LTC flag from whether the first entry's rF1099LTC_0020 field is non-blank, then
 * sets the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099ltcy9
{
    public class cform_1099ltc : TaxCalculation
    {
        public cform_1099ltc()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // b ^ true is !b, so blank text clears the flag.
            setBoolean("P1099LTC",( getString("rF1099LTC_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-LTC, Long-Term Care and Accelerated Death Benefits");
            setBoolean("rbF1099LTC", true);

            setAcctNo("F1099LTC", "0020", "0090");


        }
    }
}
