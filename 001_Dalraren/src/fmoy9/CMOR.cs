using System;

namespace Dalraren.fmoy9 {
    public class MissouriScheduleAPart2 : Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("Missouri Schedule A Part II");
            this.setBoolean("rbFMOAP2", true);
            int lineNumber;
            if (!this.B("rbFMOFA_2009")) {
                for (lineNumber = 100; lineNumber < 999; lineNumber++) {
                    this.setString("mFMOFA_0" + (object)lineNumber, "");
                }
                this.setBoolean("rbFMOFA_2009", true);
            }
            long fa0260 = this.setLong("mFMOFA_0260", !this.B("rbF1040") || !this.B("rbFSCHA") ? 0L : this.getLong("mF1040_0789"));
            long fa0265 = this.getLong("mFMOFA_0265");
            long fa0270 = this.getLong("mFMOFA_0270");
            long fa9250 = this.setLong("mFMOFA_9250", fa0265 + fa0270);
            long fa0275 = this.getLong("mFMOFA_0275");
            long fa0280 = this.getLong("mFMOFA_0280");
            long fa9260 = this.setLong("mFMOFA_9260", fa0275 + fa0280);
            long fa9270 = this.setLong("mFMOFA_9270", this.getLong("mFMOFA_0285") + this.getLong("mFMOFA_0290"));
            long fa9280 = this.setLong("mFMOFA_9280", this.getLong("mFMOFA_0295") + this.getLong("mFMOFA_0300"));
            long fa0305 = this.setLong("mFMOFA_0305", this.getLong("mF1040_0640"));
            long fa9210 = this.setLong("mFMOFA_9210", fa0260 + fa9250 + fa9260 + fa9270 + fa9280 + fa0305);
            long fa0310 = this.setLong("mFMOFA_0310", !this.B("rbFSCHA_0083") ? 0L : this.getLong("mFSCHA_0090"));
            long fa0315 = this.getLong("mFMOFA_0315");
            long fa0320;
            long fa0330;
            long fa0335;
            long fa0340;
            long fa0345;
            long fa0350;
            long fa0355;
            long fa0360;
            long fa0365;
            if (this.getLong("mF1040_0750") > (!this.B("rbF1040_FS3") ? 156400L : 78200L)) {
                fa0330 = this.setLong("mFMOFA_0330", this.getLong("mFWL28_0030"));
                fa0335 = this.setLong("mFMOFA_0335", this.getLong("mFWL28_0090"));
                fa0340 = this.setLong("mFMOFA_0340", this.getLong("mFSCHA_0090"));
                fa0345 = this.setLong("mFMOFA_0345", this.getLong("mFMOFA_0295"));
                fa0350 = this.nsetLong("mFMOFA_0350", fa0340 - fa0345);
                fa0355 = this.setLong("mFMOFA_0355", fa0350 * 100f / fa0330);
                fa0360 = this.setLong("mFMOFA_0360", fa0335 * fa0355 / 100f);
                fa0365 = this.nsetLong("mFMOFA_0365", fa0350 - fa0360);
                fa0320 = this.nsetLong("mFMOFA_0320", fa0365);
            }
            else {
                this.setLong("mFMOFA_0330", 0L);
                this.setLong("mFMOFA_0335", 0L);
                this.setLong("mFMOFA_0340", 0L);
                this.setLong("mFMOFA_0345", 0L);
                this.nsetLong("mFMOFA_0350", 0L);
                this.setLong("mFMOFA_0355", 0L);
                this.setLong("mFMOFA_0360", 0L);
                this.setLong("mFMOFA_0365", 0L);
                fa0320 = this.nsetLong("mFMOFA_0320", fa0310 - fa0315);
            }
            long fa0325 = this.nsetLong("mFMOFA_0325", fa9210 - fa0320);
            long federal0789A = this.getLong("mF1040_0789A");
            if (federal0789A > fa0325)
            {
                this.setBoolean("PMOAP2", false);
                fa0325 = federal0789A;
            }
            else
                this.setBoolean("PMOAP2", fa0325 > 0L);
            this.setLong("mFMO40_0430", fa0325);
        }
    }

    public class MissouriScheduleAPart3 : Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("Missouri Schedule A Part III");
            this.setBoolean("rbFMOAP3", true);
            long fb9035;
            long fb9040;
            long fb9045;
            long fb9050A;
            long fb0055;
            long fb0060;
            long fb0065;
            long fb0070;
            long fb0075;
            long fb0080;
            long fb0085;
            long fb0090;
            long fb0095;
            long fb0110;
            long fb0115;
            long fb0120;
            long fb0125;
            long fb0130;
            long fb0135;
            long fb0140;
            long fb0150;
            if (this.B("rbFMOFB_0015C1") || this.B("rbFMOFB_0015C2"))
            {
                fb9035 = this.setLong("mFMOFB_9035", this.getLong("mFMO40_9000"));
                fb9040 = this.setLong("mFMOFB_9040", this.getLong("mF1040_0557"));
                fb9045 = this.nsetLong("mFMOFB_9045", fb9035 - fb9040);
                fb9050A = this.setLong("mFMOFB_9050A", (long)(!this.B("") ? 85000 : 100000));
                fb0055 = this.nsetLong("mFMOFB_0055", fb9045 - fb9050A);
                fb0060 = this.getLong("mFMOFB_0060");
                fb0065 = this.getLong("mFMOFB_0065");
                fb0070 = this.setLong("mFMOFB_0070", fb0060 * 0.5);
                fb0075 = this.setLong("mFMOFB_0075", fb0065 * 0.5);
                fb0080 = this.setLong("mFMOFB_0080", Math.Min(33703L, fb0070));
                fb0085 = this.setLong("mFMOFB_0085", Math.Min(33703L, fb0075));
                fb0090 = this.setLong("mFMOFB_0090", Math.Min(fb0060, 6000L));
                fb0095 = this.setLong("mFMOFB_0095", Math.Min(fb0065, 6000L));
                fb0110 = this.setLong("mFMOFB_0110", Math.Max(fb0080, fb0090));
                fb0115 = this.setLong("mFMOFB_0115", Math.Max(fb0085, fb0095));
                fb0125 = this.setLong("mFMOFB_0125", fb0115 != 0L ? this.getLong("mFMOFB_0245") : 0L);
                fb0120 = this.setLong("mFMOFB_0120", fb0110 != 0L ? this.getLong("mFMOFB_0240") : 0L);
                fb0135 = this.nsetLong("mFMOFB_0135", fb0115 - fb0125);
                fb0130 = this.nsetLong("mFMOFB_0130", fb0110 - fb0120);
                fb0140 = this.setLong("mFMOFB_0140", fb0130 + fb0135);
                fb0150 = this.nsetLong("mFMOFB_0150", fb0140 - fb0055);
            }
            else
            {
                fb9035 = this.setLong("mFMOFB_9035", 0L);
                fb9040 = this.setLong("mFMOFB_9040", 0L);
                fb9045 = this.nsetLong("mFMOFB_9045", 0L);
                fb9050A = this.setLong("mFMOFB_9050A", 0L);
                fb0055 = this.getLong("mFMOFB_0055");
                fb0060 = this.getLong("mFMOFB_0060");
                fb0065 = this.getLong("mFMOFB_0065");
                fb0070 = this.setLong("mFMOFB_0070", 0L);
                fb0075 = this.setLong("mFMOFB_0075", 0L);
                fb0080 = this.setLong("mFMOFB_0080", 0L);
                fb0085 = this.setLong("mFMOFB_0085", 0L);
                fb0090 = this.setLong("mFMOFB_0090", 0L);
                fb0095 = this.setLong("mFMOFB_0095", 0L);
                fb0110 = this.setLong("mFMOFB_0110", 0L);
                fb0115 = this.setLong("mFMOFB_0115", 0L);
                fb0120 = this.getLong("mFMOFB_0120");
                fb0125 = this.getLong("mFMOFB_0125");
                fb0135 = this.nsetLong("mFMOFB_0135", 0L);
                fb0130 = this.nsetLong("mFMOFB_0130", 0L);
                fb0140 = this.setLong("mFMOFB_0140", 0L);
                fb0150 = this.nsetLong("mFMOFB_0150", 0L);
            }
            long fb9320;
            long fb9325;
            long fb9035B;
            long fb0165;
            long fb0170;
            long fb0200;
            long fb0195;
            long fb0205;
            long fb0210;
            long fb9365;
            long fb0215;
            if (this.B("rbFMOFB_0020C1"))
            {
                fb9320 = this.setLong("mFMOFB_9320", this.getLong("mFMO40_9000"));
                fb9325 = this.setLong("mFMOFB_9325", this.getLong("mF1040_0557"));
                fb9035B = this.nsetLong("mFMOFB_9035B", fb9320 - fb9325);
                fb0165 = this.setLong("mFMOFB_0165", (long)(!this.B("rbF1040_FS2") ? (!this.B("rbF1040_FS3") ? 25000 : 16000) : 32000));
                fb0170 = this.nsetLong("mFMOFB_0170", fb9035B - fb0165);
                fb0200 = this.getLong("mFMOFB_0200");
                fb0195 = this.setLong("mFMOFB_0195", this.getLong("mF1040_0480") + this.getLong("mF1040_0495") - fb0200);
                fb0205 = this.setLong("mFMOFB_0205", Math.Min(fb0195, 6000L));
                fb0210 = this.setLong("mFMOFB_0210", Math.Min(fb0200, 6000L));
                fb9365 = this.setLong("mFMOFB_9365", fb0205 + fb0210);
                fb0215 = this.nsetLong("mFMOFB_0215", fb9365 - fb0170);
            }
            else
            {
                fb9320 = this.setLong("mFMOFB_9320", 0L);
                fb9325 = this.setLong("mFMOFB_9325", 0L);
                fb9035B = this.nsetLong("mFMOFB_9035B", 0L);
                fb0165 = this.setLong("mFMOFB_0165", 0L);
                fb0170 = this.nsetLong("mFMOFB_0170", 0L);
                fb0200 = this.getLong("mFMOFB_0200");
                fb0195 = this.setLong("mFMOFB_0195", 0L);
                fb0205 = this.setLong("mFMOFB_0205", 0L);
                fb0210 = this.setLong("mFMOFB_0210", 0L);
                fb9365 = this.setLong("mFMOFB_9365", 0L);
                fb0215 = this.nsetLong("mFMOFB_0215", 0L);
            }
            long fb9035C;
            long fb9050C;
            long fb0225;
            long fb0230A;
            long fb0235A;
            long fb0230B;
            long fb0235B;
            long fb0240;
            long fb0245;
            long fb9060;
            long fb0250;
            if (this.B("rbFMOFB_0025C1") || this.B("rbFMOFB_0025C2") || (this.B("rbFMOFB_0030C1") || this.B("rbFMOFB_0030C2")))
            {
                fb9035C = this.setLong("mFMOFB_9035C", this.getLong("mFMO40_9000"));
                fb9050C = this.setLong("mFMOFB_9050C", (long)(!this.B("rbF1040_FS2") ? 85000 : 100000));
                fb0225 = this.nsetLong("mFMOFB_0225", fb9035C - fb9050C);
                fb0235B = this.getLong("mFMOFB_0235B");
                fb0230B = this.getLong("mFMOFB_0230B");
                fb0235A = this.getLong("mFMOFB_0235A");
                fb0230A = this.setLong("mFMOFB_0230A", this.getLong("mF1040_0557") - fb0235A - fb0235B - fb0230B);
                this.setLong("mFMOFB_0235", this.getLong("mFMOFB_0235A") + this.getLong("mFMOFB_0235B"));
                this.setLong("mFMOFB_0230", this.getLong("mFMOFB_0230A") + this.getLong("mFMOFB_0230B"));
                fb0245 = this.setLong("mFMOFB_0245", 0.5 * (fb0235A + fb0235B));
                fb0240 = this.setLong("mFMOFB_0240", 0.5 * (fb0230A + fb0230B));
                fb9060 = this.setLong("mFMOFB_9060", fb0245 + fb0240);
                fb0250 = this.nsetLong("mFMOFB_0250", fb9060 - fb0225);
            }
            else
            {
                fb9035C = this.setLong("mFMOFB_9035C", 0L);
                fb9050C = this.setLong("mFMOFB_9050C", 0L);
                fb0225 = this.nsetLong("mFMOFB_0225", 0L);
                fb0230A = this.setLong("mFMOFB_0230A", 0L);
                fb0235A = this.setLong("mFMOFB_0235A", 0L);
                fb0230B = this.setLong("mFMOFB_0230B", 0L);
                this.setLong("mFMOFB_0235", 0L);
                this.setLong("mFMOFB_0230", 0L);
                fb0235B = this.setLong("mFMOFB_0235B", 0L);
                fb0245 = this.setLong("mFMOFB_0245", 0L);
                fb0240 = this.setLong("mFMOFB_0240", 0L);
                fb9060 = this.setLong("mFMOFB_9060", 0L);
                fb0250 = this.setLong("mFMOFB_0250", 0L);
            }
            this.nsetLong("mFMOFB_0255", fb0150 + fb0215 + fb0250);
            this.nsetLong("mFMO40_0400", fb0150 + fb0215 + fb0250);
            this.setBoolean("PMOAP3", fb0150 > 0L || fb0215 > 0L || fb0250 > 0L);
            this.setBoolean("PMOFB", fb0150 > 0L || fb0215 > 0L || fb0250 > 0L);
            this.setLong("mFMOFB_0035", fb9035 <= 0L ? (fb9320 <= 0L ? fb9035C : fb9320) : fb9035);
            this.setLong("mFMOFB_0040", fb9040 <= 0L ? (fb9325 <= 0L ? 0L : fb9325) : fb9040);
            this.setLong("mFMOFB_0045", fb9045 <= 0L ? fb9035B : fb9045);
            this.setLong("mFMOFB_0050", fb9050A <= 0L ? (fb9050C <= 0L ? 0L : fb9050C) : fb9050A);
        }
    }

#if false // second copy: the fuller MissouriScheduleAPart1 is built from MissouriScheduleAPart1.cs
    public class MissouriScheduleAPart1 : Dalraren.@base.TaxCalculation {
        public override void docalc()
        {
            this.addTitle("Missouri Schedule A Part I");
        }
    }
#endif

    public class MissouriScheduleL : Dalraren.@base.TaxCalculation {
        public override void docalc()
        {
            this.setLong("mFMOSL_0015", this.getLong("mFSCHL_0050"));
            this.setLong("mFMOSL_0020", this.getLong("mFSCHL_0060"));
            this.setLong("mFMOSL_0025", this.getLong("mFSCHL_0070"));
            this.setLong("mFMOSL_0030", this.getLong("mFSCHL_0100"));
            this.setLong("mFMOSL_0035", this.getLong("mFSCHL_0240"));
            long sl0040 = this.setLong("mFMOSL_0040", this.getLong("mFSCHL_0250"));
            this.setLong("mFMO40_0430", sl0040);
            this.setBoolean("PMOSL", true);
            this.setBoolean("rbFMOSL", true);
        }
    }

    public class MissouriIncomePercentage : Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("Missouri Income Percentage");
            if (this.B("rbFMONR_0025C1"))
                this.setString("stateFMONR_0035", this.getString("stateFMONR_9035"));
            else if (this.B("rbFMONR_0025C2"))
                this.setString("stateFMONR_0035", this.getString("stateFMONR_9000"));
            else if (this.B("rbFMONR_0025C3") && this.B("rbFMONR_9030"))
                this.setString("stateFMONR_0035", this.getString("stateFMONR_9400"));
            else if (this.B("rbFMONR_0025C3") && this.B("rbFMONR_9050"))
                this.setString("stateFMONR_0035", this.getString("stateFMONR_9070"));
            if (this.B("rbFMONR_0030C1"))
                this.setString("stateFMONR_0040", this.getString("stateFMONR_9040"));
            else if (this.B("rbFMONR_0030C2"))
                this.setString("stateFMONR_0040", this.getString("stateFMONR_9080"));
            else if (this.B("rbFMONR_0030C3") && this.B("rbFMONR_9110"))
                this.setString("stateFMONR_0040", this.getString("stateFMONR_9120"));
            else if (this.B("rbFMONR_0030C3") && this.B("rbFMONR_9130"))
                this.setString("stateFMONR_0040", this.getString("stateFMONR_9150"));
            this.setBoolean("rbFMONRI", true);
            long nr9000 = this.setLong("mFMONR_9000", this.getLongTotal("mFMONR_", "0095,0105,0115,0125,0135,0145,0155,0165,0175,0185,0195,0205,0215,0225,0235"));
            long nr9010 = this.setLong("mFMONR_9010", this.getLongTotal("mFMONR_", "0100,0110,0120,0130,0140,0150,0160,0170,0180,0190,0200,0210,0220,0230,0240"));
            long nr0245 = this.getLong("mFMONR_0245");
            long nr0250 = this.getLong("mFMONR_0250");
            long nr9020 = this.nsetLong("mFMONR_9020", nr9000 - nr0245);
            long nr9030 = this.nsetLong("mFMONR_9030", nr9010 - nr0250);
            this.setLong("mFMONR_9032", this.getLong("mFMO40_0360"));
            this.setLong("mFMONR_9034", this.getLong("mFMO40_0365"));
            this.setLong("mFMONR_9036", this.getLong("mFMO40_0370"));
            this.setLong("mFMONR_9038", this.getLong("mFMO40_0375"));
            long nr0255 = this.setLong("mFMONR_0255", nr9020 + this.getLong("mFMONR_9032") - this.getLong("mFMONR_9036"));
            long nr0260 = this.setLong("mFMONR_0260", nr9030 + this.getLong("mFMONR_9034") - this.getLong("mFMONR_9038"));
            long nr0065 = this.setLong("mFMONR_0065", nr0255);
            long nr0070 = this.setLong("mFMONR_0070", nr0260);
            long nr0075 = this.setLong("mFMONR_0075", this.getLong("mFMO40_0380"));
            long nr0080 = this.setLong("mFMONR_0080", this.getLong("mFMO40_0385"));
            long nr0085;
            if (nr0075 > 0L)
                nr0085 = this.setLong("mFMONR_0085", nr0065 * 100f / nr0075);
            else
                nr0085 = this.setLong("mFMONR_0085", 0L);
            long nr0090;
            if (nr0080 > 0L)
                nr0090 = this.setLong("mFMONR_0090", nr0070 * 100f / nr0080);
            else
                nr0090 = this.setLong("mFMONR_0090", 0L);
            this.setLong("mFMO40_0510", nr0085);
            this.setLong("mFMO40_0515", nr0090);
            this.setBoolean("PMONR", true);
            this.setBoolean("rbFMO40_0305F29C1", this.B("rbFMONR_0025C1") || this.B("rbFMONR_0025C2") || this.B("rbFMONR_0025C3"));
            this.setBoolean("rbFMONR_0015C1", this.B("rbFMONR_0025C1") || this.B("rbFMONR_0025C2") || this.B("rbFMONR_0025C3"));
            this.setBoolean("rbFMO40_0305F30C1", this.B("rbFMONR_0030C1") || this.B("rbFMONR_0030C2") || this.B("rbFMONR_0030C3"));
            this.setBoolean("rbFMONR_0020C1", this.B("rbFMONR_0030C1") || this.B("rbFMONR_0030C2") || this.B("rbFMONR_0030C3"));
        }
    }

    public class MissouriPropertyTaxCredit : Dalraren.@base.TaxCalculation {
        public override void docalc()
        {
            this.setDate("dFMOPT_0020", this.getDate("dF8879_0010"));
            this.setDate("dFMOPT_0025", this.getDate("dF8879_0040"));
            if (this.B(""))
                this.setString("sFMOPT_0070", "1");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "1");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "2");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "3");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "4");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "5");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "6");
            else if (this.B(""))
                this.setString("sFMOPT_0070", "7");
            this.addTitle("Missouri Property Tax Credit");
            this.setBoolean("rbFMOPTS", true);
            long pt0030 = this.setLong("mFMOPT_0030", this.getLong("mFMO40_9000"));
            long pt0035 = this.nsetLong("mFMOPT_0035", this.getLong("mF1040_0553") - this.getLong("mF1040_0557"));
            long pt0040 = this.setLong("mFMOPT_0040", this.getLong("mFMOFA_0090") + this.getLong("mFMOFA_0095"));
            long pt0045 = this.getLong("mFMOPT_0045");
            long pt0050 = this.getLong("mFMOPT_0050");
            long pt0055 = this.getLong("mFMOPT_0055");
            long pt0060 = this.getLong("mFMOPT_0060");
            long pt0065 = this.setLong("mFMOPT_0065", pt0030 + pt0035 + pt0040 + pt0045 + pt0050 + pt0055 + pt0060);
            long pt0075 = this.setLong("mFMOPT_0075", (long)(!this.B("") ? 0 : 2000));
            long pt0080 = this.setLong("mFMOPT_0080", pt0065 - pt0075);
            long pt0115 = this.getLong("mFMOPT_0115");
            this.setBoolean("rbFMOPT_0095C1", this.B("PMOCP"));
            this.setBoolean("PMORT", this.B("rbFMOPT_0085C1"));
            if (this.B("rbFMOPT_0085C1"))
            {
                long rt0035 = (long)(0.5f + this.getLong("mFMORT_0025") * this.getLong("mFMORT_0030") / 100f);
                rt0035 = this.setLong("mFMORT_0035", rt0035);
                this.setLong("mFMOPT_0090", rt0035);
            }
            if (pt0080 > 30000L)
            {
                this.setLong("mFMOPT_0105", 0L);
                this.setLong("mFMOPT_0100", 0L);
                this.setLong("mFMOPT_0110", 0L);
                this.setBoolean("PMOPT", false);
            }
            else
            {
                long pt0090 = this.getLong("mFMOPT_0090");
                if (this.B("rbFMOCRP"))
                    this.CallSub((Dalraren.@base.TaxCalculation)new Dalraren.fmoy9.MissouriRentCertification());
                else
                {
                    this.setBoolean("PMOCP", false);
                    this.setLong("mFMOPT_0100", 0L);
                }
                long pt0105 = this.setLong("mFMOPT_0105", this.getLong("mFMOPT_0100") * 0.2);
                this.setLong("mFMOPT_0110", Math.Min(1100L, pt0090 + pt0105));
                this.setBoolean("PMOPT", true);
            }
            this.setLong("mFMO40_0565", pt0115);
        }
    }
}
