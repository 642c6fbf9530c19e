using Dalraren;
using Dalraren.@base;
using com.ms.vjsharp;
using com.ms.vjsharp.util;
namespace Dalraren.fary9
{
    public class CapitalGainsSchedule : Dalraren.@base.TaxCalculation
    {


        // 
        // '   Instructions for completing Arkansas State Taxes Form AR1000D
        // '   Capital Gains Schedule
        // '
        // '   ARKANSAS STATE INCOME TAX RETURN-2009
        // '   CAPITAL GAIN SCHEDULE
        // '   Form AR1000D, 12/2009
        // '
        // '   Line 1a
        // '       The total net long-term capital gain or loss is taken from Form 1040,
        // '       or from Schedule D when one is present.
        // '
        // '   Line 7
        // '       Gains are reduced to 70 percent.  Each column, limited to a loss
        // '       of 3000, is entered on Arkansas Form AR1000F.
        // '
        // 
        // Function Description:
        // In:  All calculated, user data is clean.
        // Out: Line 7 values placed into Arkansas Form AR1000F
        // 

        public override void docalc()
        {
            // Setting "rbFAR1000D" to "true" allows access to this form.
            setBoolean("rbFAR1000D", true);
            // The following function creates a title for the form that is upper case, highlighted, and all dashed lines.
            addTitle("Arkansas State Taxes Form AR1000D Capital Gains Schedule");
            // Line 1a
            // In 1040 line 13
            long mFAR0D_0150 = setLong("mFAR0D_0150", (!(B("PSCHD")))
                    ? getLong("mF1040_0450") : getLong("mFSCHD_1835"));

            long mFAR0D_0160 = getLong("mFAR0D_0160");
            long mFAR0D_0155 = setLong("mFAR0D_0155", mFAR0D_0150 - mFAR0D_0160);
            long mFAR0D_0165 = getLong("mFAR0D_0165");
            long mFAR0D_0170 = getLong("mFAR0D_0170");
            long mFAR0D_0175 = setLong("mFAR0D_0175", mFAR0D_0155 + mFAR0D_0165);
            long mFAR0D_0180 = setLong("mFAR0D_0180", mFAR0D_0160 + mFAR0D_0170);

            long mFAR0D_0185 = nsetLong("mFAR0D_0185", (!(B("PSCHD"))) ? 0 : -getLong("mFSCHD_0877"));

            long mFAR0D_0195 = getLong("mFAR0D_0195");
            long mFAR0D_0190 = setLong("mFAR0D_0190", mFAR0D_0185 - mFAR0D_0195);
            long mFAR0D_0200 = getLong("mFAR0D_0200");
            long mFAR0D_0205 = getLong("mFAR0D_0205");
            long mFAR0D_0210 = setLong("mFAR0D_0210", mFAR0D_0190 + mFAR0D_0200);
            long mFAR0D_0215 = setLong("mFAR0D_0215", getLong("mFAR0D_0195") + mFAR0D_0205);
            long mFAR0D_0220 = setLong("mFAR0D_0220", mFAR0D_0175 - mFAR0D_0210);
            long mFAR0D_0225 = setLong("mFAR0D_0225", mFAR0D_0180 - mFAR0D_0215);
            long mFAR0D_0230 = setLong("mFAR0D_0230", (mFAR0D_0220 <= 0) ? mFAR0D_0220 : (long)Utilities.doubleToLong(mFAR0D_0220 * 0.70f + 0.5));
            long mFAR0D_0235 = setLong("mFAR0D_0235", (mFAR0D_0225 <= 0) ? mFAR0D_0225 : (long)Utilities.doubleToLong(mFAR0D_0225 * 0.70f + 0.5));
            long mFAR0D_0240 = nsetLong("mFAR0D_0240", (!(B("PSCHD"))) ? 0 : getLong("mFSCHD_0877"));
            long mFAR0D_0245 = setLong("mFAR0D_0245", mFAR0D_0240 - getLong("mFAR0D_0250"));
            long mFAR0D_0255 = getLong("mFAR0D_0255");
            long mFAR0D_0260 = getLong("mFAR0D_0260");
            long mFAR0D_0265 = setLong("mFAR0D_0265", mFAR0D_0245 + mFAR0D_0255);
            long mFAR0D_0270 = setLong("mFAR0D_0270", getLong("mFAR0D_0250") + mFAR0D_0260);
            long mFAR0D_0275 = setLong("mFAR0D_0275", (mFAR0D_0230 + mFAR0D_0265 >= -3000) ? mFAR0D_0230 + mFAR0D_0265 : -3000);
            long mFAR0D_0280 = setLong("mFAR0D_0280", (mFAR0D_0235 + mFAR0D_0270 >= -3000) ? mFAR0D_0235 + mFAR0D_0270 : -3000);
            setBoolean("PAR0D", (mFAR0D_0275 != 0 || mFAR0D_0280 != 0));
            setLong("mFAR10_0460", mFAR0D_0275);
            setLong("mFAR10_0465", mFAR0D_0280);
            // 1040 Page1 values are placed into appropriate places
            setString("ssnFAR0D_0055", getString("ssnF1040_0030"));
            setString("sFAR0D_0060", RPad(getString("rF1040_9020"), 32) + RPad(getString("sF1040_9021"), 3));
            setString("sFAR0D_0065", RPad(getString("sF1040_9060"), 32) + RPad(getString("sF1040_9061"), 3));
            setString("sFAR0D_0070", RPad(getString("rF1040_9000"), 16) + RPad(getString("sF1040_9010"), 1) + RPad(getString("sF1040_9040"), 16) + RPad(getString("sF1040_9050"), 1) + " ");
        }
    }
}
