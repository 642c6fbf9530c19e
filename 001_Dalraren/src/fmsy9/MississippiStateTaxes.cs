/*
 * Runs the Mississippi state return and its Schedule N. The main routine clears rbF1040_SOXML,
 * records the state code and runs one of two child-relation checks chosen by flags. It then lists
 * its PDF pages in numbered rbFSTATE_n/sFSTATE_n slots, ending with a slot set to false.
 * MississippiScheduleN totals five fields and sets PMS108N, one of the flags that adds the second
 * schedule 108 page.
 */
namespace Dalraren.fmsy9
{
    /// <summary>
    /// main calculation routine for the MS State tax return
    /// </summary>
    public class MississippiStateTaxes : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Mississippi State Taxes");

            setBoolean("rbF1040_SOXML", false);

            string sStateF1040_0087S;

            if (Dalraren.@base.DalraRenApplet.ini.isTest())
                sStateF1040_0087S = "MS";
            else
                sStateF1040_0087S = "MS";

            setString("stateF1040_0087S", sStateF1040_0087S);

            int iIdx = 1;

            // The 105 form wins when both flags are set, because its block clears the 205 flag
            // before that flag is tested. Whichever form is not chosen has its page flag cleared.
            if (B("rbFMS80105"))
            {
                CallSub(new MississippiChildRelationCheck105());
                setBoolean("rbFMS80205", false);
            }
            else
                setBoolean("PMS105", false);

            if (B("rbFMS80205"))
            {
                CallSub(new MississippiChildRelationCheck205());
                setBoolean("rbFMS80105", false);
            }
            else
                setBoolean("PMS205", false);

            if (B("PMS105"))
            {
                setBoolean("rbFSTATE_" + iIdx, true);
                setString("sFSTATE_" + iIdx, "dms/fms80_105_1y9.pdf");
                iIdx++;

                setBoolean("rbFSTATE_" + iIdx, true);
                setString("sFSTATE_" + iIdx, "dms/fms80_105_2y9.pdf");
                iIdx++;
            }

            if (B("PMS205"))
            {
                setBoolean("rbFSTATE_" + iIdx, true);
                setString("sFSTATE_" + iIdx, "dms/fms80_205_1y9.pdf");
                iIdx++;

                setBoolean("rbFSTATE_" + iIdx, true);
                setString("sFSTATE_" + iIdx, "dms/fms80_205_2y9.pdf");
                iIdx++;
            }

            // Page 1 of schedule 108 is listed once if either PMS108A or PMS108B is set. Page 2 is
            // listed once if either PMS108I or PMS108N is set.
            if (B("PMS108A") || B("PMS108B"))
            {
                setBoolean("rbFSTATE_" + iIdx, true);
                setString("sFSTATE_" + iIdx, "dms/fms80_108_1y9.pdf");
                iIdx++;
            }

            if (B("PMS108I") || B("PMS108N"))
            {
                setBoolean("rbFSTATE_" + iIdx, true);
                setString("sFSTATE_" + iIdx, "dms/fms80_108_2y9.pdf");
                iIdx++;
            }

            // PMS08 is true when any of the four 108 flags is set.
            setBoolean("PMS08", B("PMS108A") || B("PMS108B") || B("PMS108I") || B("PMS108N"));

            setBoolean("rbFSTATE_" + iIdx, false);
        }
    }

    public class MississippiFormEntry : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            // Forces the 105 form on, so its check runs and the 205 flag is cleared.
            setBoolean("rbFMS80105", true);
            CallSub(new MississippiStateTaxes());
        }
    }

    public class MississippiScheduleN : Dalraren.@base.TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Mississippi Schedule N");
            setBoolean("rbFMSSCHN", true);
            // The 0295 field gets the total of the fields ending 0250 through 0290. For values
            // 100, 0, 50, 0, 0 that is 150 and PMS108N becomes true, while a zero total clears it.
            // The state routine reads PMS108N when listing pages, so the flag only counts there if
            // this runs first.
            long mFMS08_0295 = setLong("mFMS08_0295",
                                      getLongTotal("mFMS08_", "0250,0260,0270,0280,0290"));
            setBoolean("PMS108N", mFMS08_0295 != 0L);
        }
    }
}
