/*
 * Fills the FVAFE schedule from F2106, F2106S, FSCHC and FSCHF fields in three stages. It sets the
 * schedule flags, sums paired F2106 and F2106S lines and scales their fractions to integers. It
 * then loads at most two slots, Schedule C rows first and Schedule F rows into any slot left. The
 * slot index i1 is shared by the fill stages and is added to a base number to name each target.
 * Slot 0 writes 0050, 0092 and so on, and slot 1 writes 0051, 0093.
 */
using Dalraren.@base;
namespace Dalraren.fvay9
{
    /// <summary>
    /// State attachment calculations.
    /// </summary>
    public class cvaschfed : TaxCalculation
    {
        public override void  docalc()
        {
            setBoolean("rbFVASCHFED", true);
            setBoolean("PVAFE", (B("") || B("PSCHC") || B("P2106") || B("P2106S") || B("P2106Z") || B("P2106ZS") || B("PSCHF") ? true : false));
            setLong("mFVAFE_0068", (getLong("mF2106_0145") + getLong("mF2106_0215")));
            setLong("mFVAFE_0069", (getLong("mF2106S_0145") + getLong("mF2106S_0215")));
            setLong("mFVAFE_0070", (getLong("mF2106_0175") + getLong("mF2106_0245")));
            setLong("mFVAFE_0071", (getLong("mF2106S_0175") + getLong("mF2106S_0245")));
            setLong("mFVAFE_0072", (getLong("mF2106_0185") + getLong("mF2106_0256")));
            setLong("mFVAFE_0073", (getLong("mF2106S_0185") + getLong("mF2106S_0256")));
            // Fractions are stored scaled by 10000, so 0.25 becomes 2500.
            setLong("mFVAFE_0074L5", (getDouble("fF2106_0155") * 10000));
            setLong("mFVAFE_0075L5", (getDouble("fF2106S_0155") * 10000));
            setLong("mFVAFE_0076L5", (getDouble("fF2106_0225") * 10000));
            setLong("mFVAFE_0077L5", (getDouble("fF2106S_0225") * 10000));
            int i1 = 0;
            if (B(""))
            {
                setString("sFVAFE_00" + (92 + i1) + "L1", "C");
                setLong("mFVAFE_00" + (50 + i1), getLong("mFSCHCE_0090"));
                setLong("mFVAFE_00" + (62 + i1), getLong("mFSCHCE_0140"));
                setLong("mFVAFE_00" + (64 + i1), getLong("mFSCHCE_0150"));
                setLong("mFVAFE_00" + (66 + i1), getLong("mFSCHCE_0160"));
                i1++;
            }
            int i2 = 0;
            // Schedule C rows are read from index 0 until one has an empty rFSCHC_0020. i1 may
            // already be 1 from the block above, which leaves only one slot.
            while (!isEmpty("rFSCHC_0020_" + i2))
            {
                setString("sFVAFE_00" + (92 + i1) + "L1", "C");
                setLong("mFVAFE_00" + (50 + i1), getLong("mFSCHC_0200_" + i2));
                setLong("mFVAFE_00" + (52 + i1), getLong("mFSCHC_0307_" + i2));
                setString("sFVAFE_00" + (54 + i1) + "L6", getString("sFSCHC_0030_" + i2));
                setLong("mFVAFE_00" + (58 + i1), getLong("mFSCHC_0293_" + i2));
                setLong("mFVAFE_00" + (60 + i1), getLong("mFSCHC_0800_" + i2));
                setLong("mFVAFE_00" + (62 + i1), getLong("mFSCHC_0830_" + i2));
                setLong("mFVAFE_00" + (64 + i1), getLong("mFSCHC_0840_" + i2));
                setLong("mFVAFE_00" + (66 + i1), getLong("mFSCHC_0850_" + i2));
                i2++;
                i1++;
                if (i1 >= 2) { break; }
            }
            i2 = 0;
            // Schedule F rows only take slots left over by Schedule C. For example, one C row
            // writes C to 0092 and fills 0050, and the first F row then writes F to 0093 and fills
            // 0051. F rows do not write the 62, 64 and 66 bases.
            while (i1 < 2 && !isEmpty("rFSCHF_0020_" + i2))
            {
                setString("sFVAFE_00" + (92 + i1) + "L1", "F");
                setLong("mFVAFE_00" + (50 + i1), getLong("mFSCHF_0110_" + i2));
                setLong("mFVAFE_00" + (52 + i1), getLong("mFSCHF_0360_" + i2));
                setString("sFVAFE_00" + (54 + i1) + "L6", getString("rFSCHF_0030_" + i2));
                setLong("mFVAFE_00" + (58 + i1), getLong("mFSCHF_0320_" + i2));
                setLong("mFVAFE_00" + (60 + i1), getLong("mFSCHF_0930_" + i2));
                i2++;
                i1++;
                if (i1 >= 2) { break; }
            }
            // Each used slot gets sFST_0110 as its L3 default only when that field is empty, so a
            // value already there is kept.
            if (i1 > 0 && isEmpty("sFVAFE_0056L3")) { setString("sFVAFE_0056L3", getString("sFST_0110")); }
            if (i1 > 1 && isEmpty("sFVAFE_0057L3")) { setString("sFVAFE_0057L3", getString("sFST_0110")); }
        }

    }

}
