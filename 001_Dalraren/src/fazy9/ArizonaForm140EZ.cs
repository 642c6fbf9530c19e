/*
 * Fills the e-file header fields for Form 140EZ: preparer details, the form code, the current date
 * and the signature dates, plus key names stored as literal text.
 */
using Dalraren.@base;

namespace Dalraren.fazy9
{
    public class ArizonaForm140EZ : TaxCalculation
    {
        public override void docalc()
        {
            setBoolean("rbFAZ40_BREAKFORMS", false);
            setBoolean("rbFAZ40_PACKEDFORMS", true);
            setString("sFAZ40_0300F1L10", "TAXSOFTWAR");
            setString("sFAZ40_0300F11L31", getString("rFPREP_1340"));
            setString("telFAZ40_0300F42L10", getString("telFPREP_1420"));
            setString("sFAZ40_0300F52L13", getString("chFPREP_1338"));

            setString("sFAZ40_0305F1L6", "200912");

            setString("sFAZ40_0305F7L6", "140EZ");
            {
                setDate("dFAZ40_0305F20L8", new java.util.Date());
                // Unlike 140A, this form writes the signature dates to the 0310 fields rather than
                // the 0320 fields.
                setDate("dFAZ40_0310F45L8", getDate("dF8879_0010"));
                setDate("dFAZ40_0310F53L8", getDate("dF8879_0030"));
            }

            setString("vdFAZ40_0330F71L8", "dFSUM_1150");
            setString("vsFAZ40_0305F53L4", "sFSUM_1160");
            setString("vsFAZ40_0305F57L1", "sFSUM_0280");

            setString("sFAZ40_0330F40L31", "rEMAIL");
            setString("sFAZ40_0330F1L39", "sFSUM_0190");

        }
    }
}
