/*
 * Sets the P1099B flag from the first entry's rF1099B_0020 field, then sets the Form 1099-B title
 * and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.f1099by9
{
    public class cform_1099b : TaxCalculation
    {
        public cform_1099b()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // Trimmed empty text gives true ^ true = false; any text gives true.
            setBoolean("P1099B",( getString("rF1099B_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-B, Proceeds From Broker and Barter Exchange Transactions");
            setBoolean("rbF1099B", true);

            setAcctNo("F1099B", "0020", "0090");

        }
    }
}
