/*
 * Clears the rbFMDC500 and PMDC5 flags, sets rbFMDC510 and PMDC0, and fills the 8453 state fields
 * with fixed codes. The category is PART when rbF1065 is set and CORP otherwise, and sF8453_STSV
 * is blanked.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form8453Maryland : TaxCalculation
    {

        // md510 Form 500

        public override void docalc()
        {

            addTitle("Form 500 Maryland");
            setBoolean("rbFMDC500", false);
            setBoolean("PMDC5", false);
            setBoolean("rbFMDC510", true);
            setBoolean("PMDC0", true);
            setString("sF8453_STGC", "MDST");
            setString("sF8453_STST", "MD510");
            if (B("rbF1065"))
            {
                setString("sF8453_STCA", "PART");
            }
            else
            {
                setString("sF8453_STCA", "CORP");
            }
            setString("sF8453_STSV", "");
        }
    }
}
