/*
 * Does the same W-2G setup as W2gVariant (presence flag, title and selection), plus a setAcctNo
 * call on FW2G fields 0020 and 0090.
 */
using System;
using Dalraren.@base;
namespace Dalraren.W2gForms
{
    public class cform_w2g : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("PW2G", !getString("rFW2G_0020_0").Trim().Equals(""));
            addTitle("Form W-2G, Certain Gambling Winnings");
            setBoolean("rbFW2G", true);
            setAcctNo("FW2G", "0020", "0090");
        }
    }
}
