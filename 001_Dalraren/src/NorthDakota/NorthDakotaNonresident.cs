/*
 * Computes a tax prorated by the ratio of two column totals. It copies names and SSNs and sets two
 * groups of radio flags from the leading digit of two text fields. It then builds a column from
 * F1040 amounts beside a column the user enters. Each column is reduced by its adjustments, and
 * the entered share becomes a percentage with four implied decimals. That percentage is applied to
 * a tax taken either from farm averaging or from NorthDakotaReturn.CalcTax, and the result is
 * written to mFND01_0425 and flagged with PNDNR.
 */
using Dalraren.@base;

namespace Dalraren.NorthDakota
{
    public class NorthDakotaNonresident : TaxCalculation
    {
        public override void docalc()
        {
            setString("sFNDNR_0010", getString("rF1040_0060A"));
            setString("ssnFNDNR_0015", getString("ssnF1040_0010"));
            setString("sFNDNR_0040", getString("sF1040_0070"));
            setString("ssnFNDNR_0045", getString("ssnF1040_0030"));
            addTitle("North Dakota State Taxes");
            setBoolean("rbFND01_0305F4", true);
            // A value starting with 1, 2 or 3 sets the matching radio; any other start leaves all
            // three false.
            setBoolean("rbFNDNR_9020C1", com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFNDNR_0020"), "1"));
            setBoolean("rbFNDNR_9020C2", com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFNDNR_0020"), "2"));
            setBoolean("rbFNDNR_9020C3", com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFNDNR_0020"), "3"));
            setBoolean("rbFNDNR_9050C1", com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFNDNR_0050"), "1"));
            setBoolean("rbFNDNR_9050C2", com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFNDNR_0050"), "2"));
            setBoolean("rbFNDNR_9050C3", com.ms.vjsharp.lang.StringImpl.startsWith(getString("sFNDNR_0050"), "3"));
            // Rows 70 to 140 are computed from the federal return, while the paired rows 75 higher
            // (145 to 210) are read as entered, so each computed row sits beside its entered
            // counterpart.
            long line70 = setLong("mFNDNR_0070", getLong("mF1040_0375"));
            long line145 = getLong("mFNDNR_0145");
            long line75 = setLong("mFNDNR_0075", getLong("mF1040_0380") + getLong("mF1040_0394"));
            long line150 = getLong("mFNDNR_0150");
            long line80 = setLong("mFNDNR_0080", getLong("mF1040_0440"));
            long line155 = getLong("mFNDNR_0155");
            long line85 = setLong("mFNDNR_0085", getLong("mF1040_0450") + getLong("mF1040_0470"));
            long line160 = getLong("mFNDNR_0160");
            long line90 = setLong("mFNDNR_0090", getLong("mF1040_0480") + getLong("mF1040_0495"));
            long line165 = getLong("mFNDNR_0165");
            long line95 = setLong("mFNDNR_0095", getLong("mF1040_0510"));
            long line170 = getLong("mFNDNR_0170");
            long line100 = setLong("mFNDNR_0100", getLong("mF1040_0520"));
            long line175 = getLong("mFNDNR_0175");
            // Which F1040 amounts go into row 105 depends on rbF1040 and then rbF1040A; with
            // neither set, only mF1040_0552 is used.
            long line105 = setLong("mFNDNR_0105", (B("rbF1040") ? getLong("mF1040_0420") + getLong("mF1040_0430") + getLong("mF1040_0552") + getLong("mF1040_0557") + getLong("mF1040_0590") : (B("rbF1040A") ? getLong("mF1040_0552") + getLong("mF1040_0557") : getLong("mF1040_0552"))));
            long line180 = getLong("mFNDNR_0180");
            long line110 = setLong("mFNDNR_0110", line70 + line75 + line80 + line85 + line90 + line95 + line100 + line105);
            long line185 = setLong("mFNDNR_0185", line145 + line150 + line155 + line160 + line165 + line170 + line175 + line180);
            long line115 = setLong("mFNDNR_0115", getLong("mF1040_0623") + getLong("mF1040_0702") + getLong("mF1040_0705"));
            long line190 = getLong("mFNDNR_0190");
            long line120 = setLong("mFNDNR_0120", getLong("mF1040_0637"));
            long line195 = getLong("mFNDNR_0195");
            long line125 = setLong("mFNDNR_0125", getLong("mF1040_0640") + getLong("mF1040_0645") + getLong("mF1040_0650"));
            long line200 = getLong("mFNDNR_0200");
            long line130 = setLong("mFNDNR_0130", getLong("mF1040_0700"));
            long line205 = getLong("mFNDNR_0205");
            long line135 = setLong("mFNDNR_0135", getLong("mF1040_0624") + getLong("mF1040_0635") + getLong("mF1040_0680") + getLong("mF1040_0697"));
            long line210 = getLong("mFNDNR_0210");
            long line140 = setLong("mFNDNR_0140", getLong("mFND01_0375") + getLong("mFND01_0410"));
            // The entered column total less its entered adjustments; row 220 below does the same
            // for the computed column, but subtracts mFND01_0375 and mFND01_0405 directly instead
            // of row 140.
            long line215 = nsetLong("mFNDNR_0215", line185 - line190 - line195 - line200 - line205 - line210);
            long line220 = setLong("mFNDNR_0220", line110 - line115 - line120 - line125 - line130 - line135 - getLong("mFND01_0375") - getLong("mFND01_0405"));
            // Ratio scaled by 10000: line215 of 20000 over line220 of 80000 gives 2500; a share
            // above the total is capped at 10000, and a zero total gives 0.
            long line225 = setLong("mFNDNR_0225L5", (line215 <= line220) ? ((line220 != 0L) ? (10000f * line215) / line220 : 0f) : 10000f);
            long line9000 = setLong("mFNDNR_9000", getLong("mFND01_0420"));
            long m_fs = 1L;
            if (B("rbF1040_FS1"))
            {
                m_fs = 1L;
                setBoolean("rbFND01_0305F12C1", true);
            }
            else if (B("rbF1040_FS2"))
            {
                m_fs = 2L;
                setBoolean("rbFND01_0305F12C2", true);
            }
            else if (B("rbF1040_FS3"))
            {
                m_fs = 3L;
                setBoolean("rbFND01_0305F12C3", true);
            }
            else if (B("rbF1040_FS4"))
            {
                m_fs = 4L;
                setBoolean("rbFND01_0305F12C4", true);
            }
            else if (B("rbF1040_FS5"))
            {
                m_fs = 5L;
                setBoolean("rbFND01_0305F12C5", true);
            }

            // When PNDFA is set, the figure NorthDakotaFarmAveraging left in mFNDFA_0130 replaces
            // the CalcTax result on mFND01_0420.
            long line230 = nsetLong("mFNDNR_0230", (B("PNDFA")) ? getLong("mFNDFA_0130") : NorthDakotaReturn.CalcTax(m_fs, line9000));
            // Applies the ratio: 2500 times a tax of 4000, over 10000, gives 1000.
            long line235 = setLong("mFNDNR_0235", (line225 * line230) / 10000f);
            setBoolean("PNDNR", line235 > 0L);
            // NorthDakotaCredit, which NorthDakotaReturn calls later, reads this value from
            // mFND01_0425.
            setLong("mFND01_0425", line235);
        }
    }
}
