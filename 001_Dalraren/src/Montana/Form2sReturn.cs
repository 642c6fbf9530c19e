using System;
using Dalraren.@base;

namespace Dalraren.Montana
{
    public class Form2sReturn : TaxCalculation
    {
        public override void docalc()
        {
            // The header codes are fixed values, and the preparer data is copied without change
            // from the rFPREP_, telFPREP_ and chFPREP_ fields.
            setString("sFMT2S_0300F1L10", "TYA");
            setString("sFMT2S_0300F11L31", getString("rFPREP_1340"));
            setString("telFMT2S_0300F42L10", getString("telFPREP_1420"));
            setString("sFMT2S_0300F52L13", getString("chFPREP_1338"));

            setString("sFMT2G_BLOCK", "0150,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205");

            setString("sFMT2S_0305F1L1", "S");

            setString("sFMT2S_0305F3L1", "1");

            setString("sFMT2S_0305F4L1", "X");

            setBoolean("rbFMT2S_BREAKFORMS", false);
            setBoolean("rbFMT2S_PACKEDFORMS", true);

            addTitle("Montana Form 2S - Full Year Resident Short Form Individual Tax Return");

            setBoolean("rbFMT2S", true);
            setBoolean("PMT2S", true);
            setBoolean("PMT02", false);

            setString("sFMT2S_0305F1", "Z");
            // A filing status box is chosen only when none of FSM, FSQ or FSH is set; otherwise no
            // box is marked. If several are set, FS2 is chosen over FS4, and FS4 over FS1.
            if (!B("rbF1040_FSM") && !B("rbF1040_FSQ") && !B("rbF1040_FSH"))
            {
                if (B("rbF1040_FS2")) setBoolean("rbFMT2S_0305F2C2", true);
                else if (B("rbF1040_FS4")) setBoolean("rbFMT2S_0305F2C4", true);
                else if (B("rbF1040_FS1")) setBoolean("rbFMT2S_0305F2C1", true);
            }

            // Counts exemption boxes: each setBoolean call stores a box and adds 1 when its result
            // is true. The first box is always set to true, and the other two follow the federal
            // flags 0772 and 0774.
            long temp1 = setLong("mFMT2S_0305F10", ((setBoolean("rbFMT2S_0305F7", true) ? 1 : 0) +
                                                    (setBoolean("rbFMT2S_0305F8", B("rbF1040_0772")) ? 1 : 0) +
                                                    (setBoolean("rbFMT2S_0305F9", B("rbF1040_0774")) ? 1 : 0)));

            long temp2 = setLong("mFMT2S_0305F21", ((setBoolean("rbFMT2S_0305F11", B("rbF1040_0340_065")) ? 1 : 0) +
                                                    (setBoolean("rbFMT2S_0305F12", B("rbF1040_0776")) ? 1 : 0) +
                                                    (setBoolean("rbFMT2S_0305F13", B("rbF1040_0778")) ? 1 : 0)));

            setString("sFMT2S_0305F22L9", getString("rF1040_0170_0"));
            setString("sFMT2S_0305F31L9", getString("rF1040_0170_1"));
            setString("sFMT2S_0305F40L9", getString("rF1040_0170_2"));
            setString("sFMT2S_0305F49L9", getString("rF1040_0170_3"));
            setString("sFMT2S_0305F58L9", getString("rF1040_0170_4"));

            setString("sFMT2S_0310F1L9", getString("rF1040_0170_5"));
            setString("sFMT2S_0310F10L9", getString("rF1040_0170_6"));
            setString("sFMT2S_0310F19L9", getString("rF1040_0170_7"));
            setString("sFMT2S_0310F28L9", getString("rF1040_0170_8"));
            setString("sFMT2S_0310F37L9", getString("rF1040_0170_9"));

            setString("sFMT2S_0310F46L9", getString("sF1040_0171_0"));
            setString("sFMT2S_0310F55L9", getString("sF1040_0171_1"));
            setString("sFMT2S_0310F64L9", getString("sF1040_0171_2"));

            setString("sFMT2S_0315F1L9", getString("sF1040_0171_3"));
            setString("sFMT2S_0315F10L9", getString("sF1040_0171_4"));
            setString("sFMT2S_0315F19L9", getString("sF1040_0171_5"));
            setString("sFMT2S_0315F28L9", getString("sF1040_0171_6"));
            setString("sFMT2S_0315F37L9", getString("sF1040_0171_7"));
            setString("sFMT2S_0315F46L9", getString("sF1040_0171_8"));
            setString("sFMT2S_0315F55L9", getString("sF1040_0171_9"));

            setString("ssnFMT2S_0315F64L9", getString("ssnF1040_0175_0"));
            setString("ssnFMT2S_0320F1L9", getString("ssnF1040_0175_1"));
            setString("ssnFMT2S_0320F10L9", getString("ssnF1040_0175_2"));
            setString("ssnFMT2S_0320F19L9", getString("ssnF1040_0175_3"));
            setString("ssnFMT2S_0320F28L9", getString("ssnF1040_0175_4"));
            setString("ssnFMT2S_0320F37L9", getString("ssnF1040_0175_5"));
            setString("ssnFMT2S_0320F46L9", getString("ssnF1040_0175_6"));
            setString("ssnFMT2S_0320F55L9", getString("ssnF1040_0175_7"));
            setString("ssnFMT2S_0320F64L9", getString("ssnF1040_0175_8"));
            setString("ssnFMT2S_0325F1L9", getString("ssnF1040_0175_9"));

            // Relationship words go through DEPCode, so any word it does not recognise becomes an
            // empty string on the form.
            setString("sFMT2S_0325F10L3", DEPCode(getString("sF1040_0177_0")));
            setString("sFMT2S_0325F13L3", DEPCode(getString("sF1040_0177_1")));
            setString("sFMT2S_0325F16L3", DEPCode(getString("sF1040_0177_2")));
            setString("sFMT2S_0325F19L3", DEPCode(getString("sF1040_0177_3")));
            setString("sFMT2S_0325F22L3", DEPCode(getString("sF1040_0177_4")));
            setString("sFMT2S_0325F25L3", DEPCode(getString("sF1040_0177_5")));
            setString("sFMT2S_0325F28L3", DEPCode(getString("sF1040_0177_6")));
            setString("sFMT2S_0325F31L3", DEPCode(getString("sF1040_0177_7")));
            setString("sFMT2S_0325F34L3", DEPCode(getString("sF1040_0177_8")));
            setString("sFMT2S_0325F37L3", DEPCode(getString("sF1040_0177_9")));

            long temp3 = setLong("mFMT2S_0305F15L2", (getLong("mF1040_0240") +
                                                       getLong("mF1040_0247") +
                                                       getLong("mF1040_0350")));

            long temp4 = setLong("mFMT2S_0305F17L2", (temp1 +
                                                       temp2 +
                                                       temp3));

            long mFMT2S_0350 = setLong("mFMT2S_0350", getLong("mF1040_0375"));
            long mFMT2S_0355 = setLong("mFMT2S_0355", getLong("mF1040_0380"));
            long mFMT2S_0360 = setLong("mFMT2S_0360", getLong("mF1040_0394"));
            long mFMT2S_0365 = setLong("mFMT2S_0365", (getLong("mF1040_0480") +
                                                        getLong("mF1040_0495") +
                                                        getLong("mF1040_0557")));
            long mFMT2S_0370 = setLong("mFMT2S_0370", (getLong("mF1040_0420") +
                                                        getLong("mF1040_0430") +
                                                        getLong("mF1040_0552")));
            long mFMT2S_0375 = setLong("mFMT2S_0375", (mFMT2S_0350 +
                                                        mFMT2S_0355 +
                                                        mFMT2S_0360 +
                                                        mFMT2S_0365 +
                                                        mFMT2S_0370));

            long mFMT2S_0380 = setLong("mFMT2S_0380", getLong("mF1040_0740"));

            long mFMT2S_0385 = setLong("mFMT2S_0385", (mFMT2S_0375 - mFMT2S_0380));

            long mFMT2S_0390 = getLong("mFMT2S_0390");

            long mFMT2S_0420;
            long temp5 = getLong("mFMT2S_0395");
            long temp6 = getLong("mFMT2S_0400");
            long temp7 = getLong("mFMT2S_0405");
            long temp8 = getLong("mFMT2S_0410");
            long temp9 = getLong("mFMT2S_0415");

            mFMT2S_0420 = setLong("mFMT2S_0420", (temp5 + temp6 +temp7 +temp8  +temp9));
            long mFMT2S_0425 = setLong("mFMT2S_0425", (mFMT2S_0385 + mFMT2S_0390 - mFMT2S_0420));

            long mFMT2S_0430 = setLong("mFMT2S_0430", Math.Max(Math.Min((long)(mFMT2S_0425 * 0.2f),
                                                                        (!B("rbF1040_MARS") && !B("rbF1040_MARJS") ? 3560 : 7120)),
                                                               (!B("rbF1040_MARS") && !B("rbF1040_MARJS") ? 1580 : 3160)));
            long mFMT2S_0435 = setLong("mFMT2S_0435", (1900 * temp4));

            long mFMT2S_0440 = nsetLong("mFMT2S_0440", mFMT2S_0425 - mFMT2S_0430 - mFMT2S_0435);

            long mFMT2S_0445 = setLong("mFMT2S_0445", Form2Return.CalcTax(mFMT2S_0440));

            long mFMT2S_0450 = setLong("mFMT2S_0450", getW2StateWithholding("MT"));

            if (B("rbFMT2EC")) CallSub(new ElderlyHomeownerRenterCredit());
            else setBoolean("PMTEX", false);

            long mFMT2S_0455 = setLong("mFMT2S_0455", !B("PMTEX") ? 0 : getLong("mFMTEX_0115"));

            long mFMT2S_0460 = setLong("mFMT2S_0460", (mFMT2S_0450 + mFMT2S_0455));

            long mFMT2S_0485 = setLong("mFMT2S_0485", getLongTotal("mFMT2S_", "0465,0470,0475,0480"));

            long mFMT2S_0505 = setLong("mFMT2S_0505", getLongTotal("mFMT2S_", "0490,0495,0500"));

            long mFMT2S_0510 = setLong("mFMT2S_0510", (mFMT2S_0445 + mFMT2S_0485 + mFMT2S_0505));

            long mFMT2S_0515 = nsetLong("mFMT2S_0515", mFMT2S_0510 - mFMT2S_0460);
            long mFMT2S_0520 = nsetLong("mFMT2S_0520", mFMT2S_0460 - mFMT2S_0510);
        }

       /// <summary>
       /// Maps a relationship word to a three-letter code by comparing its upper-cased form, so
       /// "grandchild" and "GrandChild" both give "GRC". Any word outside the fifteen listed,
       /// including spaced forms such as "foster child", gives an empty string. A null word throws
       /// NullReferenceException at the first ToUpper call.
       /// </summary>
       public static string DEPCode(string word)
        {
            string ret = "";
            if (word.ToUpper().Equals("CHILD")) ret = "CHI";
            else if (word.ToUpper().Equals("FOSTERCHILD")) ret = "FOS";
            else if (word.ToUpper().Equals("GRANDCHILD")) ret = "GRC";
            else if (word.ToUpper().Equals("GRANDPARENT")) ret = "GRP";
            else if (word.ToUpper().Equals("PARENT")) ret = "PAR";
            else if (word.ToUpper().Equals("BROTHER")) ret = "BRO";
            else if (word.ToUpper().Equals("SISTER")) ret = "SIS";
            else if (word.ToUpper().Equals("AUNT")) ret = "AUN";
            else if (word.ToUpper().Equals("UNCLE")) ret = "UNC";
            else if (word.ToUpper().Equals("NEPHEW")) ret = "NEP";
            else if (word.ToUpper().Equals("NIECE")) ret = "NIC";
            else if (word.ToUpper().Equals("NONE")) ret = "NON";
            else if (word.ToUpper().Equals("SON")) ret = "SON";
            else if (word.ToUpper().Equals("DAUGHTER")) ret = "DAU";
            else if (word.ToUpper().Equals("OTHER")) ret = "OTH";

            return ret;
        }
    }
}
