using _calc = Dalraren.@base.TaxCalculation;

/// <summary>
/// FederalAgiModification--Kentucky Modifications
/// 
/// </summary>

namespace Dalraren.Kentucky
{
    public class FederalAgiModification : _calc
    {
        /// <summary>
        /// Do the calculation.
        /// </summary>
        public override void docalc()
        {
            addTitle("Kentucky Federal Adjusted Gross Income Modification");

            setBoolean("rbFKY740M", true);

            //~~~~~~~~~~~~~~~~~ Part1
            // Line 2:  Income from US Bonds.  Cannot be negative.
            long tmpC2 = setLong("mFKYSM_0105", getLongTotal("mFKYSM_", "0050,0055,0060,0065,0070,0075,0100"));

            // Line 6:  Deductions for IRAs and Self-Employed Health Insurance
            long tmpC6 = setLong("mFKYSM_0225", getLongTotal("mFKYSM_", "0185,0190,0195,0200,0205,0210,0220"));


            //line 7 - 13	
            long ln115 = getLong("mFKYSM_0110");
            // The second column's first line is not entered by hand: it is copied from the federal
            // field mF1040_0420 and also written to mFKYSM_0230.
            long ln235 = setLong("mFKYSM_0230", getLong("mF1040_0420"));

            long ln120 = getLong("mFKYSM_0115");
            long ln240 = getLong("mFKYSM_0235");

            // Pension Exclusion Calculation
            if (B("rbFKY740P"))
            {
                CallSub(new PensionExclusion());
            }
            else
                setBoolean("PKYSP", false);

            long ln125 = getLong("mFKYSM_0120");
            long ln245 = getLong("mFKYSM_0240");

            long ln130 = getLong("mFKYSM_0125");
            long ln250 = setLong("mFKYSM_0245", getLong("mF1040_0577"));

            long ln135 = getLong("mFKYSM_0130");
            long ln255 = getLong("mFKYSM_0250");

            long ln140 = getLong("mFKYSM_0135");
            long ln260 = getLong("mFKYSM_0255");

            long ln145 = getLong("mFKYSM_0140");
            long ln265 = getLong("mFKYSM_0260");

            long ln150 = getLong("mFKYSM_0145");
            long ln270 = getLong("mFKYSM_0265");

            long ln165 = getLong("mFKYSM_0150");
            long ln280 = getLong("mFKYSM_0270");

            long ln180 = getLong("mFKYSM_0175");
            long ln285 = getLong("mFKYSM_0280");

            //Part 2
            //Line14
            long ln190 = setLong("mFKYSM_0180", ln115 + ln120 + ln125 + ln130 + ln135 + ln140 + ln145 + ln150 + ln180);

            //Line15
            long ln290 = setLong("mFKYSM_0285", ln235 + ln240 + ln245 + ln250 + ln255 + ln260 + ln265 + ln270 + ln285);

            // PKYSM is true if any of the four totals is nonzero. KentuckyStateTaxes uses it to
            // add the modification page to the printed return.
            setBoolean("PKYSM", tmpC2 !=0 || tmpC6 !=0 || ln190 !=0  || ln290 !=0 );

            // The four results feed form 740 fields in the mFKY74_ family.
            setLong("mFKY74_0360", tmpC2);
            setLong("mFKY74_0365", tmpC6);

            setLong("mFKY74_0380", ln190);
            setLong("mFKY74_0385", ln290);
        }
    }
}
