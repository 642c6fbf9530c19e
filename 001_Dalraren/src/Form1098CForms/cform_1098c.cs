/*
 * Prepares Form 1098-C. P1098C is true only when the first entry's rF1098C_0020 field is
 * non-blank; after that the code sets the title and rb flag and calls setAcctNo.
 */
using System;
using Dalraren.@base;


namespace Dalraren.Form1098CForms
{
    public class cform_1098c : TaxCalculation
    {
        public cform_1098c()
        {

        }
        public override void docalc()
        {
            bool a, b;
            a = true;
            b = getString("rF1098C_0020_0").Trim().Equals("");
            // Trim makes an all-space value count as blank, and XOR with true then inverts the
            // result.
            setBoolean("P1098C", b ^ a);
            addTitle("Form 1098-C, Contributions of Motor Vehicles, Boats and Airplanes");
            setBoolean("rbF1098C", true);

            setAcctNo("F1098C", "0020", "0090");



        }
    }
}
