/*
 * Sets the Form 1099-MISC title, then the P1099MISC flag from the first entry's rF1099MISC_0020
 * field, then the rb flag, and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099miscy9
{
    public class cform_1099misc : TaxCalculation
    {
        public override void docalc()
        {
            bool b = true;
            addTitle("Form 1099-MISC, Miscellaneous Income");
            // A blank field gives true ^ true = false.
            setBoolean("P1099MISC",( getString("rF1099MISC_0020_0").Trim().Equals(""))^b);
            setBoolean("rbF1099MISC", true);


            setAcctNo("F1099MISC", "0020", "0090");
        }
    }
}
