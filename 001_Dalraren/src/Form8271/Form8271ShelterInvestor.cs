/*
 * Fills the Form 8271 year-end field from the year end of the flagged return type, with a
 * fallback. P8271 is set only when rF8271_0030_0 is not an empty string.
 */
using System;
using Dalraren.@base;

namespace Dalraren.Form8271
{
    public class Form8271ShelterInvestor : TaxCalculation
    {
        public Form8271ShelterInvestor()
        { }

        override public void docalc()
        {
            addTitle("Form 8271 - Investor Reporting of Tax Shelter");
            setBoolean("rbF8271", true);
            setBoolean("P8271", !String.Equals(getString("rF8271_0030_0"), ""));
            String yearEnd = "";
            // These checks have no else, so if several return flags are set the later one wins:
            // F1041 over F1120S over F1065.
            if (B("rbF1065") == true)
            {
                yearEnd = getString("dF1065_0020");
            }
            if (B("rbF1120S") == true)
            {
                yearEnd = getString("dF1120S_0020");
            }
            if (B("rbF1041") == true)
            {
                yearEnd = getString("dF1041_0020");
            }
            // A blank or whitespace-only year end falls back to "12/31/" followed by getTaxYear().
            if (String.Equals((yearEnd).Trim(), ""))
            {
                yearEnd = "12/31/" + getTaxYear();
            }
            setString("dF8271_0020", yearEnd);
        }
        
        public override Object MemberwiseClone()
        {
            Clone(this);
            return base.MemberwiseClone();
        }
    }
}
