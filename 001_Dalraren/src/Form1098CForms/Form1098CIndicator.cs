/*
 * Sets the P1098CI flag from whether the first entry's rF1098CI_0030 field holds text, then sets
 * the form title and its rb flag.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Form1098CForms
{
    public class Form1098CIndicator : TaxCalculation
    {
        public override void docalc()
        {
            bool a, b;
            a = true;
            b = getString("rF1098CI_0030_0").Trim().Equals("");
            // XOR with true negates b, so a blank or all-whitespace field yields false.
            setBoolean("P1098CI", b ^ a);
            addTitle("Form 1098-C, Contributions of Motor Vehicles, Boats and Airplanes");
            setBoolean("rbF1098CI", true);


        }
    }
}
