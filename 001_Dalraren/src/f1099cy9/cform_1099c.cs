/*
 * Sets the P1099C flag from the first entry's rF1099C_0020 field, then sets the Form 1099-C title
 * and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099cy9
{
    public class cform_1099c : TaxCalculation
    {
        public cform_1099c()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // A blank or all-space field makes the flag false.
            setBoolean("P1099C",( getString("rF1099C_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-C, Cancellation of Debt");
            setBoolean("rbF1099C", true);
            setAcctNo("F1099C", "0020", "0090");


        }
    }
}
