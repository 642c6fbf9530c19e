using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class SocialSecurityWorksheet : TaxCalculation
    {
        public override void docalc()
        {
            addTitle("Montana Worksheet VIII - Social Security Benefits");

            setBoolean("rbFMFW", true);

            long mFMTFW_0015 = setLong("mFMTFW_0015", getLong("mFWL20_0010"));
            long mFMTFW_0120 = getLong("mFMTFW_0120");
            long mFMTFW_0020td = setLong("mFMTFW_0020", mFMTFW_0015 * 0.5f);
            long mFMTFW_0125 = setLong("mFMTFW_0125", mFMTFW_0120 * 0.5f);
            long mFMTFW_0025 = setLong("mFMTFW_0025", (getLongTotal("mFMT02_", "0355,0360,0370,0380,0385,0395,0400,0405,0415,0425,0430,0435,0440,0460")));
            long mFMTFW_0130 = setLong("mFMTFW_0130", (getLongTotal("mFMT02_", "0830,0835,0845,0855,0860,0865,0870,0875,0885,0895,0900,0905,0910,0925")));

            // The mFMTV1_ lists skip 0025 and 0220, and the mFMTV2_ lists below skip 0110 and
            // 0305. These are the four fields this method writes at its end, so its own results
            // are not summed back into its inputs.
            long mFMTFW_0030 = setLong("mFMTFW_0030", (getLongTotal("mFMTV1_", "0005,0010,0015,0020,0030,0035,0040,0045,0050,0055,0060,0065,0070,0075,0080,0085,0090,0095,0100") + 
                                                        getLong("mFMT02_0365")));
 
            long mFMTFW_0135 = setLong("mFMTFW_0135", (getLongTotal("mFMTV1_", "0200,0205,0210,0215,0225,0230,0235,0240,0245,0250,0255,0260,0265,0270,0275,0280,0285,0290,0295") +
                                                        getLong("mFMT02_0840")));

            long mFMTFW_0035 = setLong("mFMTFW_0035", mFMTFW_0020td + mFMTFW_0025 + mFMTFW_0030);

            long mFMTFW_0140 = setLong("mFMTFW_0140", mFMTFW_0125 + mFMTFW_0130 + mFMTFW_0135);

            long mFMTFW_0040 = setLong("mFMTFW_0040", (getLongTotal("mFMT02_", "0470,0475,0480,0485,0490,0495,0500,0505,0515,0520") +
                (getLongTotal("mFMTV2_", "0010,0015,0020,0025,0030,0035,0040,0045,0050,0055,0060,0065,0070,0075,0080,0085,0090,0095,0100,0105,0115," +
                                        "0120,0125,0130,0135,0140,0145,0150,0155,0160,0165,0170,0175"))));

            long mFMTFW_0145 = setLong("mFMTFW_0145", (getLongTotal("mFMT02_", "0935,0940,0945,0950,0955,0960,0965,0970,0980,0985") +
                getLongTotal("mFMTV2_", "0200,0205,0210,0215,0220,0225,0230,0235,0240,0245,0250,0255,0260,0265,0270,0275,0280,0285,0290,0300,0310,0315,0320,0325,0330,0335,0340," +
                                        "0345,0350,0355,0360,0365,0370")));

            long mFMTFW_0045 = nsetLong("mFMTFW_0045", (mFMTFW_0035 - mFMTFW_0040));

            long mFMTFW_0150 = nsetLong("mFMTFW_0150", (mFMTFW_0140 - mFMTFW_0145));

            // First-column bases are 32000 for MARJS, 25000 for MARS or FS1, 16000 for SCC, SCN or
            // HH, and 0 otherwise; the second column only ever uses 16000 or 0.
            long mFMTFW_0050 = setLong("mFMTFW_0050", (B("rbF1040_MARJS") ? 32000 :
                                                       B("rbF1040_MARS") || B("rbF1040_FS1") ? 25000 :
                                                       (!B("rbF1040_SCC") && !B("rbF1040_SCN") && !B("rbF1040_HH") ? 0 : 16000)));

            long mFMTFW_0155 = setLong("mFMTFW_0155",
                      (!B("rbF1040_SCC") && !B("rbF1040_SCN") && !B("rbF1040_HH") ? 0 : 16000));

            long mFMTFW_0055 = nsetLong("mFMTFW_0055", (mFMTFW_0045 - mFMTFW_0050));

            long mFMTFW_0160 = nsetLong("mFMTFW_0160", (mFMTFW_0150 - mFMTFW_0155));

            // The second bases follow the same order of checks: 12000, 9000, 6000 or 0.
            long mFMTFW_0060 = setLong("mFMTFW_0060", (B("rbF1040_MARJS") ? 12000 :
                                                       B("rbF1040_MARS") || B("rbF1040_FS1") ? 9000 :
                                                       (!B("rbF1040_SCC") && !B("rbF1040_SCN") && !B("rbF1040_HH") ? 0 : 6000)));

            long mFMTFW_0165 = setLong("mFMTFW_0165", (!B("rbF1040_SCC") && !B("rbF1040_SCN") && !B("rbF1040_HH") ? 0 : 6000));

            long mFMTFW_0065 = nsetLong("mFMTFW_0065", (mFMTFW_0055 - mFMTFW_0060));

            long mFMTFW_0170 = nsetLong("mFMTFW_0170", (mFMTFW_0160 - mFMTFW_0165));

            long mFMTFW_0070 = setLong("mFMTFW_0070", Math.Min(mFMTFW_0055, mFMTFW_0060));

            long mFMTFW_0175 = setLong("mFMTFW_0175", Math.Min(mFMTFW_0160, mFMTFW_0165));

            long mFMTFW_0075 = setLong("mFMTFW_0075", mFMTFW_0070 * 0.5f);

           long  mFMTFW_0180 = setLong("mFMTFW_0180", mFMTFW_0175 * 0.5f);

            long mFMTFW_0080 = setLong("mFMTFW_0080", Math.Min(mFMTFW_0020td, mFMTFW_0075));

            long mFMTFW_0185 = setLong("mFMTFW_0185", Math.Min(mFMTFW_0125, mFMTFW_0180));

            long mFMTFW_0085 = nsetLong("mFMTFW_0085", mFMTFW_0065 * 0.85);

            long mFMTFW_0190 = nsetLong("mFMTFW_0190", mFMTFW_0170 * 0.85);

            long mFMTFW_0090 = setLong("mFMTFW_0090", mFMTFW_0080 + mFMTFW_0085);

            long mFMTFW_0195 = setLong("mFMTFW_0195", mFMTFW_0185 + mFMTFW_0190);          

            long mFMTFW_0095 = setLong("mFMTFW_0095", mFMTFW_0015 * 0.85);

            long mFMTFW_0200 = setLong("mFMTFW_0200", mFMTFW_0120 * 0.85);

            long mFMTFW_0100 = setLong("mFMTFW_0100", Math.Min(mFMTFW_0090, mFMTFW_0095));

            long mFMTFW_0205 = setLong("mFMTFW_0205", Math.Min(mFMTFW_0195, mFMTFW_0200));

            long mFMTFW_0105 = setLong("mFMTFW_0105", getLong("mFWL20_0180"));

            long mFMTFW_0210 = getLong("mFMTFW_0210");

            long mFMTFW_0110 = nsetLong("mFMTFW_0110", (mFMTFW_0100 - mFMTFW_0105));
              setLong("mFMTV1_0025", mFMTFW_0110);

            long mFMTFW_0215 = nsetLong("mFMTFW_0215", (mFMTFW_0205 - mFMTFW_0210));
              setLong("mFMTV1_0220", mFMTFW_0215);

            long mFMTFW_0115 = nsetLong("mFMTFW_0115", (mFMTFW_0105 - mFMTFW_0100));
              setLong("mFMTV2_0110", mFMTFW_0115);

            long mFMTFW_0220 = nsetLong("mFMTFW_0220", (mFMTFW_0210 - mFMTFW_0205));
              setLong("mFMTV2_0305", mFMTFW_0220);


            setBoolean("PMTFW", mFMTFW_0110 != 0 || mFMTFW_0215 != 0 || mFMTFW_0115 != 0 || mFMTFW_0220 != 0);

        }
    }
}
