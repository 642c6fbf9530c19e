/*
 * Prepares Form 502INJ by copying the taxpayer and spouse names and SSNs, then the address, state
 * and ZIP fields, from the 1040 fields into the form's own fields. It then adds the form title and
 * sets its two flags to true. No amounts are computed.
 */
using Dalraren.@base;
using Dalraren;

namespace Dalraren.Maryland
{
    public class Form502InjuredSpouse : TaxCalculation
    {

        // md502inj Form 502 INJ

        public override void docalc()
        {

            setString("sFMDIN_0020L15", getString("rF1040_9000"));
            setString("sFMDIN_0030L1", getString("sF1040_9010"));
            setString("sFMDIN_0040L20", getString("rF1040_9020"));
            setString("ssnFMDIN_0050", getString("ssnF1040_0010"));

            setString("sFMDIN_0070L15", getString("sF1040_9040"));
            setString("sFMDIN_0080L1", getString("sF1040_9050"));
            setString("sFMDIN_0090L20", getString("sF1040_9060"));
            setString("ssnFMDIN_0100", getString("ssnF1040_0030"));

            setString("sFMDIN_0120L30", getString("sF1040_0080"));
            setString("sFMDIN_0140L22", getString("sF1040_0083"));
            setString("stateFMDIN_0150", getString("stateF1040_0087"));
            setString("zipFMDIN_0160", getString("zipF1040_0087"));

            addTitle("Form 502INJ Injured Spouse Claim Form");
            setBoolean("rbFMD502INJ", true);
            setBoolean("PMDIN", true);
        }
    }
}
