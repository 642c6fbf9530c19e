/*
 * Sets the P1099A flag from the first entry's rF1099A_0020 field, then sets the Form 1099-A title
 * and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099ay9
{
    public class cform_1099a : TaxCalculation
    {
        public cform_1099a()
        {

        }

        public override void docalc()
        {
            bool b = true;
            // Trimmed empty text gives true ^ true = false; any text gives true.
            setBoolean( "P1099A",( getString("rF1099A_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-A, Acquisition or Abandonment of Secured Property");
            setBoolean("rbF1099A", true);

            setAcctNo("F1099A", "0020", "0090");



        }
    }
}
