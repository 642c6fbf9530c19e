using System;
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{

    public class PoliticalContributionsCreditSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   AR-1800
        // '   Political Contributions Credit Schedule
        // '
        // '   AR-1800 calc uses idmap.txt entries (for 2009):
        // '   ID	Description	Line
        // '   0060	Filer Name         5
        // '   0070	Filer SSN 6
        // '   0075	Spouse Name          5   
        // '   0085	Spouse SSN 6
        // '   
        // '
        // Function Description:
        // In:  All user data clean.
        // Out: The credit, limited to 50 or 100, is placed in mFAR10_0760
        // 

        public override void docalc()
        {
            // Setting "rbFAR1800" to "true" allows access to this form.
            setBoolean("rbFAR1800", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form AR1800 Political Contributions Credit Schedule");
            // Line 11 - add 1800
            long mFAR18_0365 = setLong("mFAR18_0365",
                        getLongTotal("mFAR18_", "0210,0225,0240,0255,0270,0285,0300,0315,0330,0345"));
            setBoolean("PAR18", (mFAR18_0365 > 0));
            setLong("mFAR10_0760", Math.Min((!(B("")) ? 50 : 100), mFAR18_0365));
            // 1040 Page1 values are placed into appropriate places
            setString("ssnFAR18_0055", getString("ssnF1040_0030"));
            setString("sFAR18_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFAR18_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFAR18_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
        }
    }
}
