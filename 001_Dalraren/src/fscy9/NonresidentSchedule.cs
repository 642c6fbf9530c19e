namespace Dalraren.fscy9
{

    using Dalraren.@base;

    public class NonresidentSchedule : TaxCalculation
    {

        public override void docalc()
        {
            addTitle("South Carolina State Nonresident Schedule");
            setBoolean("rbFSCSCHNR", true);
            setString("sFSCRR_0015L10", getString("rF1040_9000"));
            setString("sFSCRR_0020L14", getString("rF1040_9020"));
            setString("sFSCRR_0025L10", getString("sF1040_9040"));
            setString("sFSCRR_0030L14", getString("sF1040_9060"));
            long L101 = setLong("mFSCRR_0045", getLong("mF1040_0375"));
            long L102 = setLong("mFSCRR_0055", getLong("mF1040_0380"));
            long L103 = setLong("mFSCRR_0065", getLong("mF1040_0394"));
            long L104 = setLong("mFSCRR_0075", getLong("mF1040_0420"));
            long L105 = setLong("mFSCRR_0080", getLong("mF1040_0430"));
            long L106 = setLong("mFSCRR_0090", getLong("mF1040_0440"));
            long L107 = setLong("mFSCRR_0100", getLong("mF1040_0450"));
            long L108 = setLong("mFSCRR_0110", getLong("mF1040_0470"));
            long L109 = setLong("mFSCRR_0120", getLong("mF1040_0480"));
            long L110 = setLong("mFSCRR_0130", getLong("mF1040_0495"));
            long L111 = setLong("mFSCRR_0140", getLong("mF1040_0510"));
            long L112 = setLong("mFSCRR_0150", getLong("mF1040_0520"));
            long L113 = setLong("mFSCRR_0160", getLong("mF1040_0552"));
            long L114 = setLong("mFSCRR_0170", getLong("mF1040_0557"));
            long L115 = setLong("mFSCRR_0175", getLong("mF1040_0590"));
            long L11;

            long L116 = getLong("mFSCRR_0050");
            long L117 = getLong("mFSCRR_0060");
            long L118 = getLong("mFSCRR_0070");
            long L119 = getLong("mFSCRR_0085");
            long L120 = getLong("mFSCRR_0095");
            long L121 = getLong("mFSCRR_0105");
            long L122 = getLong("mFSCRR_0115");
            long L123 = getLong("mFSCRR_0125");
            long L124 = getLong("mFSCRR_0135");
            long L125 = getLong("mFSCRR_0145");
            long L126 = getLong("mFSCRR_0155");
            long L127 = getLong("mFSCRR_0165");
            long L128 = getLong("mFSCRR_0180");
            L11 = setLong("mFSCRR_0185", L101 + L102 + L103 + L104 + L105 + L106 + L107 + L108 + L109 + L110 + L111 + L112 + L113 + L114 + L115);
            long L12 = setLong("mFSCRR_0190", L116 + L117 + L118 + L119 + L120 + L121 + L122 + L123 + L124 + L125 + L126 + L127 + L128);

            long L131 = setLong("mFSCRR_0195", getLong("mF1040_0623"));
            long L13;
            long L132 = setLong("mFSCRR_0205", getLong("mF1040_0624"));
            long L14;
            long L133 = setLong("mFSCRR_0215", getLong("mF1040_0635"));
            long L15;
            long L134 = setLong("mFSCRR_0225", getLong("mF1040_0637"));
            long L16;
            long L135 = setLong("mFSCRR_0235", getLong("mF1040_0640"));
            long L17;
            long L136 = setLong("mFSCRR_0245", getLong("mF1040_0650"));
            long L18;
            long L137 = setLong("mFSCRR_0255", getLong("mF1040_0670"));
            long L19;
            long L138 = setLong("mFSCRR_0265", getLong("mF1040_0680"));
            long L20;
            long L139 = setLong("mFSCRR_0275", getLong("mF1040_0697"));
            long L21;
            long L140 = setLong("mFSCRR_0285", getLong("mF1040_0700"));
            long L22;
            long L141 = setLong("mFSCRR_0295", getLong("mF1040_0702"));
            long L23;
            long L142 = setLong("mFSCRR_0305", getLong("mF1040_0705"));
            L13 = getLong("mFSCRR_0200");
            L14 = getLong("mFSCRR_0210");
            L15 = getLong("mFSCRR_0220");
            L16 = getLong("mFSCRR_0230");
            L17 = getLong("mFSCRR_0240");
            L18 = getLong("mFSCRR_0250");
            L19 = getLong("mFSCRR_0260");
            L20 = getLong("mFSCRR_0270");
            L21 = getLong("mFSCRR_0280");
            L22 = getLong("mFSCRR_0290");
            L23 = getLong("mFSCRR_0300");
            long L24 = getLong("mFSCRR_0310");

            long L151 = getLong("mFSCRR_0315");
            long L152 = getLong("mFSCRR_0330");
            long L153 = getLong("mFSCRR_0335");
            long L154 = setLong("mFSCRR_0330", L131 + L132 + L133 + L134 + L135 + L136 + L137 + L138 + L139 + L140 + L141 + L142 + L151);
            long L155 = setLong("mFSCRR_0335", L13 + L14 + L15 + L16 + L17 + L18 + L19 + L20 + L21 + L22 + L23 + L24);
            long L156 = setLong("mFSCRR_0340", L11 - L154);
            long L157 = setLong("mFSCRR_0345", L12 - L155);
            long L158 = getLong("mFSCRR_0350");
            long L159 = setLong("mFSCRR_0355", 0.440f * getLong("mFSCHD_1835"));
            long L160 = getLong("mFSCRR_0365");
            if (L160 != 0)
                setDate("dFSCRR_9360", getDate("dF8879_0010"));
            long L161 = getLong("mFSCRR_0375");
            if (L161 != 0)
                setDate("dFSCRR_9370", getDate("dF8879_0040"));
            long L162 = getLong("mFSCRR_0390");
            long L163 = setLong("mFSCRR_0400", B("rbF1040_0772") ? 15000 - L160 : 0);
            if (L163 != 0)
                setDate("dFSCRR_9395", getDate("dF8879_0010"));
            long L164 = setLong("mFSCRR_0410", B("rbF1040_0776") ? 15000 - L161 : 0);
            if (L164 != 0)
                setDate("dFSCRR_9405", getDate("dF8879_0040"));
            // Each date field is rendered into its text line with SouthCarolinaCalc.DATE6,
            // including date fields not set in this method.
            setString("sFSCRR_0360L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9360")));
            setString("sFSCRR_0370L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9370")));
            setString("sFSCRR_0380L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9380")));
            setString("sFSCRR_0385L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9385")));
            setString("sFSCRR_0395L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9395")));
            setString("sFSCRR_0405L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9405")));
            long L165 = setLong("mFSCRR_0465", getLong("mFSC40_0305F8") * 3200);
            setString("sFSCRR_9415L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9415")));
            setString("sFSCRR_9425L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9425")));
            setString("sFSCRR_9435L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9435")));
            setString("sFSCRR_9445L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9445")));
            setString("sFSCRR_9455L6", SouthCarolinaCalc.DATE6(getDate("dFSCRR_9455")));
            long L166 = getLong("mFSCRR_0470");
            long L167 = getLong("mFSCRR_0475");
            long L168 = getLong("mFSCRR_0480");
            // Totals the subtractions from line 0355 through line 0480.
            long L169 = setLong("mFSCRR_0485", L159 + L160 + L161 + L162 + L163 + L164 + L165 + L166 + L167 + L168);
            // The subtraction total as a negative figure, added to line 0350 below.
            long L170 = setLong("mFSCRR_0490", -L169);
            long L171 = setLong("mFSCRR_0495", L158 + L170);
            long L172, L173, L174, L175, L176;
            // The percentage is the second column's adjusted total over the first's. A zero first
            // total yields 0 instead of dividing by zero. For example, 30000 over 80000 gives
            // 37.5.
            double L177 = setDouble("fFSCRR_9500", L156 != 0 ? L157 * 100d / L156 : 0);
            setLong("mFSCRR_0500", 100 * L177);
            L172 = 0;
            if (B("rbFSCHA"))
            {
                long L178 = getLong("mFSCHA_0090");
                if (B("rbFSCHA_0510"))
                {
                    long L179 = getLong("mFSCHA_0090");
                    long L180 = getLong("mFWL28_0030");
                    long L181, L182, L183;
                    double L184 = L179 * 100d / L180;
                    L181 = getLong("mFWL28_0090");
                    L182 = com.ms.vjsharp.util.Utilities.doubleToLong(L184 * L181 / 100 + 0.5d);
                    L183 = L179 - L182;
                    L178 = L183;
                }
                else
                {
                    long L185 = getLong("mF1040_0789");
                    long L186 = getLong("mF1040_0789A");
                    long L187 = L185 - L186;
                    if (L187 < 0)
                        L187 = 0;
                    long L188 = System.Math.Min(L187, L178);
                    L172 = L188;
                }
                L172 = setLong("mFSCRR_0505", getLong("mF1040_0789")) - setLong("mFSCRR_0510", L172) - getLong("mFSCRR_0515");
            }
            else
            {
                setLong("mFSCRR_0505", 0);
                setLong("mFSCRR_0510", 0);
            }
            L172 = setLong("mFSCRR_0520", L172);
            L173 = setLong("mFSCRR_0525", getLong("mF1040_0810"));
            L174 = setLong("mFSCRR_0530", L172 + L173);
            L175 = setLong("mFSCRR_0535", L177 * L174 / 100d);
            L176 = setLong("mFSCRR_0540", L171 - L175);
            setBoolean("PSCRR", L176 > 0);
            nsetLong("mFSC40_0370", L176);
        }

        /// <summary>
        /// Hides the protected Object.MemberwiseClone with a public virtual method that returns the
        /// base shallow copy.
        /// </summary>
        public new virtual object MemberwiseClone()
        {
            return base.MemberwiseClone();
        }
    }

}
