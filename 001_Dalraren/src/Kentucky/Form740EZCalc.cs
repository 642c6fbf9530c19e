/*
 * Fills Kentucky Form 740EZ. It sets fixed header and packing fields and copies preparer details.
 * It then computes tax on mF1040_0750 less a fixed 1970 through KentuckyReturn740.CalcTax,
 * subtracts 20, and removes a percentage from KentuckyReturn740.getFamilySizeTax. It adds
 * mFKY74_0535 and compares the result with Kentucky W-2 withholding to fill either the refund
 * lines or the amount-due line. It finishes by setting PKY740EZ.
 */
using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// Form740EZCalc--Kentucky Form 740EZ
/// 
/// </summary>
namespace Dalraren.Kentucky
{
    public class Form740EZCalc : _calc
    {
        /// <summary>
        /// Do the calculation.
        /// </summary>
        public override void docalc()
        {
            // LAN BARCODE
            setString("sFKY74_0300F1L10", "EXAMPLEVND");
            setString("sFKY74_0300F11L31", getString("rFPREP_1340")); // PIDENTIFICATION NUMBER
            setString("telFKY74_0300F42L10", getString("telFPREP_1420")); // PPHONE NUMBER
            setString("sFKY74_0300F52L13", getString("chFPREP_1338")); // PPROFESSIONAL CODE

            // FORM 4
            setLong("mFKY74_FSIZE", 5);
            setLong("mFKY74_FMULT", 100);
            setString("sFKY74_0320F79CV", "V");
            setBoolean("rbFKY74_0320F80CN", !B("") ? true : false);

            setBoolean("rbFKY74_BREAKFORMS", false);
            setBoolean("rbFKY74_PACKEDFORMS", true);

            addTitle("Kentucky 740EZ");

            //  Line 5: KY Adjusted Gross Income
            long tmFKY74_0355 = setLong("mFKY74_0355", getLong("mF1040_0750"));	// V
            //  Line 7: Deduct
            long taxpayer = setLong("mFKY74_0405", 1970L);							// V
            //  Line 8: Subtract Line 7 from Line 5
            long tmFKY74_0415 = nsetLong("mFKY74_0415", tmFKY74_0355 - taxpayer);

            long da_0425 = setLong("mFKY74_0425", KentuckyReturn740.CalcTax(1, tmFKY74_0415));	// V
            //  Exemption Factor
            long da_0475 = setLong("mFKY74_0475", 20);							// V
            //  Line 9 minus Line 10
            long da_0485 = nsetLong("mFKY74_0485", da_0425 - da_0475);			// V
            //  Exemption Multiplier
            long da_0490 = KentuckyReturn740.getFamilySizeTax(tmFKY74_0355, 1);
            long da_0495 = setLong("mFKY74_0495", da_0490 * da_0485 / 100d);		// V
            long da_0530 = nsetLong("mFKY74_0530", da_0485 - da_0495);			// V
            long portionFedStateTaxes = getLong("mFKY74_0535");
            // mFKY74_0535 is read, not computed here, and is added to the tax after the
            // family-size reduction.
            long da_0540 = setLong("mFKY74_0540", da_0530 + portionFedStateTaxes);	// V

            // Withholding comes from the W-2 state withholding total for "KY".
            long da_0545 = setLong("mFKY74_0545", getW2StateWithholding("KY"));					// Caption changed.
            // Refund or Tax Due
            if (da_0545 > da_0540)
            {
                long da_0565 = setLong("mFKY74_0565", da_0545 - da_0540);
                long da_0590 = setLong("mFKY74_0590", getLongTotal("mFKY74_", "0570,0575,0580,0585"));
                nsetLong("mFKY74_0600", da_0565 - da_0590);
                // The amount-due line is zeroed so that only one side of the refund/due split
                // carries a value.
                setLong("mFKY74_0635", 0L);
            }
            else
            {
                // Tax is at least the withholding, so every refund-side line is zeroed and the
                // whole difference goes to mFKY74_0635. Example: tax 1000, withholding 800 gives
                // 200.
                setLong("mFKY74_0565", 0L);
                setLong("mFKY74_0590", 0L);
                setLong("mFKY74_0600", 0L);
                setLong("mFKY74_0635", da_0540 - da_0545);
            }

            setBoolean("PKY740EZ", true);
        }
    }
}
