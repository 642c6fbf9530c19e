/*
 * Splits the amount in mFND01_0420 into a part capped by mFSCHJ_0020 and the rest, and taxes the
 * rest with NorthDakotaReturn.CalcTax for the filing status. One third of the capped part is added
 * to each of three entered amounts. Entered and computed taxes are then summed and entered
 * reductions subtracted. The result goes to mFNDNR_0230 or mFND01_0425, depending on the final
 * condition, and PNDFA is set when the result is positive.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class NorthDakotaFarmAveraging : TaxCalculation
    {
        public override void docalc()
        {
            setString("sFNDFA_0010", getString("rF1040_0060A"));
            setString("ssnFNDFA_0015", getString("ssnF1040_0010"));
            addTitle("North Dakota State Taxes");
            setBoolean("rbFND01_0305F6", true);
            long line20 = setLong("mFNDFA_0020", getLong("mFND01_0420"));
            // Example: line20 of 30000 and mFSCHJ_0020 of 9000 give line25 of 9000 and line30 of
            // 21000, and line45 below becomes 3000; integer division drops any remainder, so 10000
            // would give 3333.
            long line25 = setLong("mFNDFA_0025", java.lang.Math.min(line20, getLong("mFSCHJ_0020")));
            long line30 = setLong("mFNDFA_0030", line20 - line25);
            // Defaults to 1 when no filing-status radio is set; CalcTax treats 2 and 5 alike.
            long m_fs = 1L;
            if (B("rbF1040_FS1"))
            {
                m_fs = 1L;
            }
            else if (B("rbF1040_FS2"))
            {
                m_fs = 2L;
            }
            else if (B("rbF1040_FS3"))
            {
                m_fs = 3L;
            }
            else if (B("rbF1040_FS4"))
            {
                m_fs = 4L;
            }
            else if (B("rbF1040_FS5"))
            {
                m_fs = 5L;
            }

            long line35 = setLong("mFNDFA_0035", NorthDakotaReturn.CalcTax(m_fs, line30));
            long line40 = getLong("mFNDFA_0040");
            long line45 = setLong("mFNDFA_0045", line25 / 3L);
            long line50 = nsetLong("mFNDFA_0050", line40 + line45);
            long line55 = getLong("mFNDFA_0055");
            long line60 = getLong("mFNDFA_0060");
            long line65 = setLong("mFNDFA_0065", line45);
            long line70 = setLong("mFNDFA_0070", line60 + line65);
            long line75 = getLong("mFNDFA_0075");
            long line80 = getLong("mFNDFA_0080");
            long line85 = setLong("mFNDFA_0085", line45);
            long line90 = setLong("mFNDFA_0090", line80 + line85);
            long line95 = getLong("mFNDFA_0095");
            long line100 = setLong("mFNDFA_0100", line35 + line55 + line75 + line95);
            long line105 = setLong("mFNDFA_0105", line100);
            long line110 = getLong("mFNDFA_0110");
            long line115 = getLong("mFNDFA_0115");
            long line120 = getLong("mFNDFA_0120");
            long line125 = setLong("mFNDFA_0125", line110 + line115 + line120);
            // Entered reductions in rows 110 to 120 come off the total here, and PNDFA below
            // follows whether the result is above zero.
            long line130 = nsetLong("mFNDFA_0130", line105 - line125);
            setBoolean("PNDFA", line130 > 0L);
            if (B(""))
            {
                setLong("mFNDNR_0230", line130);
            }
            else
            {
                setLong("mFND01_0425", line130);
            }
        }
    }
}
