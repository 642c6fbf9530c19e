using System;
using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
namespace Dalraren.fary9
{

    public class OtherDeductionsSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   AR-1000OD
        // '   Qualifing Charettable Contributions Affected by the 50% Limitation Schedule
        // '
        // '   AR-1000OD calc uses idmap.txt entries (for 2009):
        // '   ID	Description	Line
        // '   0060	Filer Name         5
        // '   0070	Filer SSN 6
        // '   0075	Spouse Name          5   
        // '   0085	Spouse SSN 6
        // '
        // Function Description:
        // In:  All user data clean.
        // Out: The total, limited to 10000, is placed in mFARDO_0135.
        // 

        public override void docalc()
        {
            // Setting "rbFAR1000OD" to "true" allows access to this form.
            setBoolean("rbFAR1000OD", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form AR1000OD");

            long mFARDO_0110 = getLong("mFARDO_0110");
            long mFARDO_0115 = getLong("mFARDO_0115");
            long mFARDO_0120 = getLong("mFARDO_0120");
            long mFARDO_0125 = getLong("mFARDO_0125");
            long mFARDO_0130 = setLong("mFARDO_0130", mFARDO_0110 + mFARDO_0115 + mFARDO_0120 + mFARDO_0125);
            long TEN_THOUSAND = 10000;
            long mFARDO_0135 = setLong("mFARDO_0135", Math.Min(mFARDO_0130, TEN_THOUSAND));
            // PARDO is set true if mFARDO_0135 is not 0.
            setBoolean("PARDO", (mFARDO_0135 != 0));
            // 1040 Page1 values are placed into appropriate places
            setString("ssnFARDO_0055", getString("ssnF1040_0030"));
            setString("sFARDO_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFARDO_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFARDO_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
        }
    }
}
