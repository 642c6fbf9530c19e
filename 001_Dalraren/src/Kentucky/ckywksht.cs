/*
 * Computes Kentucky Worksheets A and B in one pass and posts each capped tax difference into the
 * 740 return: Worksheet A to mFKY74_0680 and Worksheet B to mFKY74_0650. Each worksheet taxes a
 * larger and a smaller amount with KentuckyReturn740.CalcTax and keeps the smaller of the
 * difference and an entered limit. The identifier fields are copied from the federal 1040.
 */
using System;
using com.ms.vjsharp.util;

namespace Dalraren.Kentucky
{
    public class ckywksht : Dalraren.@base.TaxCalculation
    {
        public override void  docalc()
        {
            addTitle("Kentucky Worksheets");
            setBoolean("rbFKYWKSHT", true);
            setString("ssnFKYWA_0010", getString("ssnF1040_0010"));
            setString("sFKYWA_0015", getString("rF1040_9000"));
            // This PKYWA value, set from whether a state is entered, is replaced further down by
            // whether lineA80 is nonzero, so the later value is the one kept.
            setBoolean("PKYWA", isEmpty("stateFKYWA_0020") ^ true);
            // lineA25 is taxed as it stands for lineA65; lineA55 adds lineA30 to it and subtracts
            // lineA40 and lineA50 before being taxed for lineA60.
            long lineA25 = setLong("mFKYWA_0025", getLong("mFKY74_0415") + getLong("mFKY74_0410"));
            long lineA30 = getLong("mFKYWA_0030");
            long lineA35 = setLong("mFKYWA_0035", lineA25 + lineA30);
            long lineA40 = getLong("mFKYWA_0040");
            long lineA45 = nsetLong("mFKYWA_0045", lineA35 - lineA40);
            long lineA50 = getLong("mFKYWA_0050");
            long lineA55 = nsetLong("mFKYWA_0055", lineA45 - lineA50);
            long lineA60 = setLong("mFKYWA_0060", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), lineA55));
            long lineA65 = setLong("mFKYWA_0065", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), lineA25));
            long lineA70 = nsetLong("mFKYWA_0070", lineA65 - lineA60);
            long lineA75 = getLong("mFKYWA_0075");
            // For example, a tax difference of 300 with 250 entered on lineA75 gives 250.
            long lineA80 = setLong("mFKYWA_0080", Math.Min(lineA70, lineA75));
            setBoolean("PKYWA", (lineA80 == 0 ? 0 : 1) != 0);
            setLong("mFKY74_0680", lineA80);
            long lineB75 = setLong("mFKYWB_0075", getLong("mFKY74_0415"));
            long lineB80 = getLong("mFKYWB_0080");
            long lineB85 = nsetLong("mFKYWB_0085", lineB75 - lineB80);
            long lineB90 = setLong("mFKYWB_0090", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), lineB75));
            long lineB95 = setLong("mFKYWB_0095", KentuckyReturn740.CalcTax(getLong("mFKY74_0305F26L2"), lineB85));
            long lineB100 = nsetLong("mFKYWB_0100", lineB90 - lineB95);
            long lineB105 = getLong("mFKYWB_0105");
            long lineB110 = setLong("mFKYWB_0110", Math.Min(lineB100, lineB105));
            // The factor is shown as a whole number scaled by 100000, so 0.25 becomes "25000";
            // zero leaves the field blank.
            if (getDouble("fFKYWB_9050") == 0.0)
            {
                setString("sFKYWB_0050L8", "");
            }
            else
            {
                setString("sFKYWB_0050L8", Utilities.doubleToLong(getDouble("fFKYWB_9050") * 100000.0).ToString());
            }
            setBoolean("PKYWB", (lineB110 == 0 ? 0 : 1) != 0);
            setLong("mFKY74_0650", lineB110);
        }
    }
}
