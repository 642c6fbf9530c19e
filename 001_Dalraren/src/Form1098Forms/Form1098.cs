/*
 * Sets the P1098 flag from the first entry's rF1098_0020 field, then sets the Form 1098 title and
 * rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.Form1098Forms
{
    public class cform_1098 : TaxCalculation
    {
        public cform_1098()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // A blank field gives true ^ true = false, and any text gives true.
            setBoolean("P1098",( getString("rF1098_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1098, Mortgage Interest Statement");
            setBoolean("rbF1098", true);
            setAcctNo("F1098", "0020", "0090");



        }
    }
}
