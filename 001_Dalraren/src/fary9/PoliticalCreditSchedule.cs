using System;
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{

    public class PoliticalCreditSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   AR-1000ms
        // '   Political Contributions Credit Schedule
        // '   ARMS00 - 12/2009
        // '
        // '   AR-1000ms calc uses idmap.txt entries (for 2009):
        // '   ID	Description	Line
        // '   0060	Filer Name         5
        // '   0070	Filer SSN 6
        // '   0075	Spouse Name          5   
        // '   0085	Spouse SSN 6
        // '   0150	 Contribution entries. 12
        // '   
        // '   The entries -9000 to -9095 are joined into line 12.
        // '
        // Function Description:
        // In:  All user data clean.
        // Out: Line 12 is bulit from lines 13-32.
        // 

        public override void docalc()
        {
            // Setting "rbFAR1000MS" to "true" allows access to this form.
            bool TRUE = true;
            setBoolean("rbFAR1000MS", TRUE);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form ARMS00 Political Contributions Credit Schedule");
            // This joins the 20 entry fields sFARMS_9000 to sFARMS_9095, separated by spaces.
            string rtn = "";

            long i;
            for (i = 9000; i < 9100; i += 5)
            {
                rtn = rtn + " " + getString("sFARMS_" + i);
            }

            // take away the leading and ending spaces.
            setString("sFARMS_0150", rtn.Trim());
            // if all fields are blank then PARMS is false
            // else PARMS is true.
            setBoolean("PARMS", !(isEmpty("sFARMS_0150")));
            // Filler for all other bloody fields.
            setString("ssnFARMS_0055", getString("ssnF1040_0030"));
            setString("sFARMS_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFARMS_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFARMS_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
        }
    }
}
