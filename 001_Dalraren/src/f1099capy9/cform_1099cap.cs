/*
 * Sets the P1099CAP flag from the first entry's rF1099CAP_0020 field, then sets the title and rb
 * flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1099capy9
{
    public class cform_1099cap : TaxCalculation
    {
        public cform_1099cap()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // Trimmed empty text gives true ^ true = false; any text gives true.
            setBoolean("P1099CAP", (getString("rF1099CAP_0020_0").Trim().Equals("")) ^ b);
            addTitle("Form 1099-CAP, Changes in Corporate and Capital Structure");
            setBoolean("rbF1099CAP", true);

            setAcctNo("F1099CAP", "0020", "0090");

        }
    }
}
