/*
 * Sets the P1099OID flag from the first entry's rF1099OID_0020 field, then sets the title and rb
 * flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;

namespace Dalraren.f1099oidy9
{
    public class cform_1099oid : TaxCalculation
    {
        public cform_1099oid()
        {

        }
        public override void docalc()
        {
            bool b = true;
            // Trimmed empty text makes the flag false; any text makes it true.
            setBoolean("P1099OID",( getString("rF1099OID_0020_0").Trim().Equals(""))^b);
            addTitle("Form 1099-OID, Original Issue Discount");
            setBoolean("rbF1099OID", true);


            setAcctNo("F1099OID", "0020", "0090");


        }
    }
}
