/*
 * Computes New York corporate tax figures by reading and writing named fields on the calculation
 * state inherited from TaxCalculation. Each docalc passes results to the others through field
 * names such as mFNY20_0190 and fFNY20_1960. NewYorkCt3Part5 builds income totals, several
 * alternative tax bases and a fixed amount by receipts, takes the largest, then works through
 * credits and payments. Before it picks its allocation factors it calls whichever Schedule A parts
 * are flagged, because it reads the factors those parts store. NewYorkCt4Part4 runs a shorter form
 * of the same chain, and the W-2GCWT and Y-203 classes set form flags, a ZIP field and Y-203
 * percentage and amount lines.
 */
namespace Dalraren.NewYork {

    /// <summary>
    /// Runs the CT-3 Part 5 chain in one pass from top to bottom. Fields read with getLong and
    /// never set here come from input or from other calculations. Later lines depend on values that
    /// earlier setLong calls in the same pass have just stored.
    /// </summary>
    public class NewYorkCt3Part5: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("New York CT3 Part 5");

            this.setBoolean("rbFNYCT3", true);

            // Income starts from mF1120_0490. Copying it into mFNY20_0110 makes it the first term
            // of the 0210 sum below.
            long t20_0110 = this.setLong("mFNY20_0110", getLong("mF1120_0490"));
            long t20_0120 = this.getLong("mFNY20_0120");
            long t20_0130 = this.getLong("mFNY20_0130");
            long t20_0140 = this.getLong("mFNY20_0140");
            long t20_0150 = this.getLong("mFNY20_0150");
            long t20_0160 = this.getLong("mFNY20_0160");
            long t20_0170 = this.getLong("mFNY20_0170");
            long t20_0180 = this.getLong("mFNY20_0180");
            long t20_0190 = this.getLong("mFNY20_0190");
            long t20_0200 = this.getLong("mFNY20_0200");
            // 0190 holds the tax written near the end, so it is left out of this total.
            long t20_0210 = setLong("mFNY20_0210", t20_0110 + t20_0120 + t20_0130 + t20_0140 + t20_0150 + t20_0160 + t20_0170 + t20_0180 + t20_0200);

            long t20_0220 = this.getLong("mFNY20_0220");
            long t20_0230 = this.getLong("mFNY20_0230");
            long t20_0240 = this.getLong("mFNY20_0240");
            long t20_0250 = this.getLong("mFNY20_0250");
            long t20_0260 = this.getLong("mFNY20_0260");
            long t20_0270 = this.getLong("mFNY20_0270");
            long t20_0280 = setLong("mFNY20_0280", t20_0220 + t20_0230 + t20_0240 + t20_0250 + t20_0260 + t20_0270);

            long t20_0290 = setLong("mFNY20_0290", t20_0210 - t20_0280);

            long t20_0300 = this.getLong("mFNY20_0300");

            long t20_0310 = setLong("mFNY20_0310", t20_0290 - t20_0300);

            long t20_0320 = setLong("mFNY20_0320", t20_0300 * this.getDouble("fFNY20_0380"));

            long t20_0330 = setLong("mFNY20_0330", t20_0310 * this.getDouble("fFNY20_0390"));

            long t20_0340 = setLong("mFNY20_0340", t20_0320 + t20_0330);

            long t20_0350 = getLong("mFNY20_0350");

            long t20_0360 = setLong("mFNY20_0360", t20_0340 + t20_0350);

            // Rate ladder on 0360. Below 290000 the rate is 6.5%, so 200000 gives 13000. At 290000
            // both of the lower branches give 18850, since 290000 × 0.065 = 18850. For 300000 the
            // result is 18850 + 10000 × 0.071 = 19560. For 360000 it is 18850 + 70000 × 0.071 +
            // 10000 × 0.0435 = 24255. From 390000 up the rate is a flat 7.1%, so 400000 gives
            // 28400.
            long t20_0370 = nsetLong("mFNY20_0370", t20_0360 >= 290000 ? t20_0360 >= 350000 ? t20_0360 >= 390000 ? t20_0360 * 0.071 : 18850.0 + (t20_0360 - 290000) * 0.071 + (t20_0360 - 350000) * 0.0435 : 18850.0 + (t20_0360 - 290000) * 0.071 : t20_0360 * 0.065);

            long t20_0400 = this.getLong("mFNY20_0400");
            long t20_0460 = this.getLong("mFNY20_0460");
            long t20_0520 = this.getLong("mFNY20_0520");

            long t20_0410 = this.getLong("mFNY20_0410");
            long t20_0470 = this.getLong("mFNY20_0470");
            long t20_0530 = this.getLong("mFNY20_0530");

            long t20_0420 = setLong("mFNY20_0420", t20_0400 - t20_0410);
            long t20_0480 = setLong("mFNY20_0480", t20_0460 - t20_0470);
            long t20_0540 = setLong("mFNY20_0540", t20_0520 - t20_0530);

            long t20_0430 = this.getLong("mFNY20_0430");
            long t20_0490 = this.getLong("mFNY20_0490");
            long t20_0550 = this.getLong("mFNY20_0550");

            long t20_0440 = setLong("mFNY20_0440", t20_0420 + t20_0430);
            long t20_0500 = setLong("mFNY20_0500", t20_0480 + t20_0490);
            long t20_0560 = setLong("mFNY20_0560", t20_0540 + t20_0550);

            long t20_0450 = this.getLong("mFNY20_0450");
            long t20_0510 = this.getLong("mFNY20_0510");
            long t20_0570 = this.getLong("mFNY20_0570");

            long t20_0580 = setLong("mFNY20_0580", t20_0560 - t20_0570);

            long t20_0590 = this.getLong("mFNY20_0590");

            long t20_0600 = setLong("mFNY20_0600", t20_0580 - t20_0590);

            long t20_0610 = this.getLong("mFNY20_0610");

            long t20_0620 = setLong("mFNY20_0620", t20_0600 - t20_0610);

            long t20_0630 = setLong("mFNY20_0630", t20_0610 * this.getDouble("fFNY20_0670"));

            if(this.B("rbFNYCT3SCHA1"))
                this.CallSub(new Dalraren.NewYork.cnyct3scha_p1());
            else
                this.setBoolean("PNYCT3SCHA1", false);
            if(this.B("rbFNYCT3SCHA2"))
                this.CallSub(new Dalraren.NewYork.cnyct3scha_p2());
            else
                this.setBoolean("PNYCT3SCHA2", false);
            if(this.B("rbFNYCT3SCHA3"))
                this.CallSub(new Dalraren.NewYork.cnyct3scha_p3());
            else
                this.setBoolean("PNYCT3SCHA3", false);
            if(this.B("rbFNYCT3SCHA4"))
                this.CallSub(new Dalraren.NewYork.cnyct3scha_p4());
            else
                this.setBoolean("PNYCT3SCHA4", false);

            // Picks one factor by priority: the Part 1 result if PNYCT3SCHA1 is set, otherwise
            // Part 2, otherwise Part 3, otherwise 0.0. When none of the three is flagged, 0640
            // becomes zero.
            this.setDouble("fFNY20_0680", this.B("PNYCT3SCHA1") ? this.getDouble("fFNY20_1960") : (this.B("PNYCT3SCHA2") ? this.getDouble("fFNY20_2040") : (this.B("PNYCT3SCHA3") ? this.getDouble("fFNY20_2360") : 0.0)));

            long t20_0640 = setLong("mFNY20_0640", t20_0620 * this.getDouble("fFNY20_0680"));

            long t20_0650 = setLong("mFNY20_0650", t20_0630 + t20_0640);

            long t20_0660 = nsetLong("mFNY20_0660", t20_0650 * 0.0015);

            double t20_0690 = this.getDouble("fFNY20_0690");

            long t20_0700 = setLong("mFNY20_0700", t20_0290);
            long t20_0710 = this.getLong("mFNY20_0710");
            long t20_0720 = this.getLong("mFNY20_0720");
            long t20_0730 = this.getLong("mFNY20_0730");
            long t20_0740 = this.getLong("mFNY20_0740");
            long t20_0750 = this.getLong("mFNY20_0750");
            long t20_0760 = this.getLong("mFNY20_0760");
            long t20_0770 = this.getLong("mFNY20_0770");
            long t20_0780 = this.getLong("mFNY20_0780");

            long t20_0790 = setLong("mFNY20_0790", t20_0700 + t20_0710 + t20_0720 + t20_0730 + t20_0740 + t20_0750 + t20_0760 + t20_0770 + t20_0780);

            long t20_0800 = this.getLong("mFNY20_0800");
            long t20_0810 = this.getLong("mFNY20_0810");
            long t20_0820 = this.getLong("mFNY20_0820");

            long t20_0830 = setLong("mFNY20_0830", t20_0790 + t20_0800 + t20_0810);

            // 0250 was taken out inside 0280, and here it is added back into this base.
            long t20_0840 = setLong("mFNY20_0840", t20_0250);
            long t20_0850 = setLong("mFNY20_0850", t20_0830 + t20_0840);

            long t20_0860 = this.getLong("mFNY20_0860");

            long t20_0870 = setLong("mFNY20_0870", t20_0850 - t20_0860);

            long t20_0880 = this.getLong("mFNY20_0880");
            long t20_0890 = this.getLong("mFNY20_0890");

            long t20_0900 = setLong("mFNY20_0900", t20_0880 + t20_0890);

            long t20_0910 = this.getLong("mFNY20_0910");

            long t20_0920 = setLong("mFNY20_0920", t20_0900 - t20_0910);

            long t20_0930 = setLong("mFNY20_0930", t20_0870 - t20_0920);

            this.setDouble("fFNY20_1000", this.B("PNYCT3SCHA1") ? this.getDouble("fFNY20_1960") : (this.B("PNYCT3SCHA2") ? this.getDouble("fFNY20_2040") : (this.B("PNYCT3SCHA4") ? this.getDouble("fFNY20_2680") : 0.0)));

            long t20_0940 = setLong("mFNY20_0940", t20_0930 * this.getDouble("fFNY20_1000"));

            long t20_0950 = setLong("mFNY20_0950", t20_0920 * this.getDouble("fFNY20_1010"));

            long t20_0960 = setLong("mFNY20_0960", t20_0940 + t20_0950);

            long t20_0970 = setLong("mFNY20_0970", t20_0350);

            long t20_0980 = setLong("mFNY20_0980", t20_0960 - t20_0970);

            long t20_0990 = nsetLong("mFNY20_0990", t20_0980 * 0.015);

            long t20_1020 = setLong("mFNY20_1020", t20_0370);
            long t20_1030 = setLong("mFNY20_1030", t20_0660);

            long t20_1040 = getLong("mFNY20_1040");

            // Fixed amount chosen by 1040. Example values: 30000000 gives 5000, 2000000 gives
            // 3500, 600000 gives 500, 300000 gives 175, 150000 gives 75, and 100000 or less gives
            // 25. Every boundary is exclusive on the upper side, so exactly 250000 falls to 75.
            long t20_1050 = this.setLong("mFNY20_1050", t20_1040 > 25000000 ? 5000 : (t20_1040 > 1000000 ? 3500 : (t20_1040 > 500000 ? 500 : (t20_1040 > 250000 ? 175 : (t20_1040 <= 100000 ? 25 : 75)))));

            // Keeps the largest of 0990, 1020, 1030 and 1050. Example: 15000, 24255, 3000 and 175
            // give 24255.
            long t20_1060 = setLong("mFNY20_1060", java.lang.Math.max(t20_0990, java.lang.Math.max(t20_1020, java.lang.Math.max(t20_1030, t20_1050))));

            long t20_1070 = getLong("mFNY20_1070");
            long t20_1080 = getLong("mFNY20_1080");

            // The tax is stored in mFNY20_0190, where the CT-47 and CT-43 credit forms read it.
            long t20_0190b = setLong("mFNY20_0190", t20_1060 + t20_1080);

            if(this.B("rbFNYCT47"))
                this.CallSub(new Dalraren.NewYork.NyCt47Credit());
            else {
                this.setBoolean("PNY47", false);
                this.setLong("mFNY20_1420", 0);
            }
            if(this.B("rbFNYCT43"))
                this.CallSub(new Dalraren.NewYork.NewYorkCt43Form());
            else {
                this.setBoolean("PNY43", false);
                this.setLong("mFNY20_1390", 0);
            }

            // The prefix and the comma list name 35 fields, mFNY20_1360 through mFNY20_1700 in
            // steps of ten. This runs after the CT-47 and CT-43 branches, so it sees the 1420 and
            // 1390 values they set or zeroed.
            long t20_1710 = this.setLong("mFNY20_1710", this.getLongTotal("mFNY20_", "1360,1370,1380,1390,1400,1410,1420,1430,1440,1450,1460,1470,1480,1490,1500,1510,1520,1530,1540,1550,1560,1570,1580,1590,1600,1610,1620,1630,1640,1650,1660,1670,1680,1690,1700"));

            long t20_1800 = this.setLong("mFNY20_1800", this.getLongTotal("mFNY20_", "1730,1740,1750,1760,1770,1780,1790"));

            long t20_1710b = this.setLong("mFNY20_1710", this.getLongTotal("mFNY20_", "1360,1370,1380,1390,1400,1410,1420,1430,1440,1450,1460,1470,1480,1490,1500,1510,1520,1530,1540,1550,1560,1570,1580,1590,1600,1610,1620,1630,1640,1650,1660,1670,1680,1690,1700"));
            long t20_1720 = this.getLong("mFNY20_1720");
            long t20_1100 = this.setLong("mFNY20_1100", t20_1710b);

            long t20_1110 = this.nsetLong("mFNY20_1110", t20_0190b - t20_1100);

            // The amount after credits cannot fall below the larger of 0990 and the fixed amount
            // 1050. Example: a tax of 10000 with credits of 9900 gives 1110 = 100; with 0990 = 0
            // and 1050 = 175, 1130 = 175.
            long t20_1120 = this.setLong("mFNY20_1120", java.lang.Math.max(t20_0990, t20_1050));
            long t20_1130 = this.setLong("mFNY20_1130", java.lang.Math.max(t20_1110, t20_1120));

            long t20_1140 = this.getLong("mFNY20_1140");
            // 1150 is nonzero only when 1140 is zero or less. In that case 1130 of 1000 or less
            // gives 0, up to 100000 gives 25%, and above that gives 30%. Example: 40000 gives
            // 10000 and 200000 gives 60000.
            long t20_1150 = this.setLong("mFNY20_1150", t20_1140 <= 0 ? (t20_1130 <= 100000 ? (t20_1130 <= 1000 ? 0.0 : t20_1130 * 0.25) : t20_1130 * 0.3) : 0.0);

            long t20_1160 = this.setLong("mFNY20_1160", t20_1130 + t20_1140 + t20_1150);

            long t20_1730 = this.getLong("mFNY20_1730");
            long t20_1740 = this.getLong("mFNY20_1740");
            long t20_1750 = this.getLong("mFNY20_1750");
            long t20_1760 = this.getLong("mFNY20_1760");
            long t20_1770 = this.getLong("mFNY20_1770");
            long t20_1780 = this.getLong("mFNY20_1780");
            long t20_1790 = this.getLong("mFNY20_1790");
            long t20_1800b = setLong("mFNY20_1800", t20_1730 + t20_1740 + t20_1750 + t20_1760 + t20_1770 + t20_1780 + t20_1790);
            long t20_1170 = setLong("mFNY20_1170", t20_1800b);
            long t20_1180 = nsetLong("mFNY20_1180", t20_1160 - t20_1170);
            long t20_1190 = this.getLong("mFNY20_1190");
            long t20_1200 = this.getLong("mFNY20_1200");
            long t20_1210 = this.getLong("mFNY20_1210");
            long t20_1220 = setLong("mFNY20_1220", t20_1180 + t20_1190 + t20_1200 + t20_1210);

            long t20_1230 = this.getLong("mFNY20_1230");
            long t20_1240 = this.getLong("mFNY20_1240");
            long t20_1250 = this.getLong("mFNY20_1250");
            long t20_1260 = this.getLong("mFNY20_1260");
            long t20_1270 = setLong("mFNY20_1270", t20_1160 + t20_1190 + t20_1200 + t20_1210 + t20_1230 + t20_1240 + t20_1250 + t20_1260);

            // The two lines pass opposite differences of 1270 and 1170. Example: 1270 = 5000 and
            // 1170 = 3000 pass 2000 to 1280 and −2000 to 1290.
            long t20_1280 = nsetLong("mFNY20_1280", t20_1270 - t20_1170);
            long t20_1290 = nsetLong("mFNY20_1290", t20_1170 - t20_1270);

            long t20_1300 = this.getLong("mFNY20_1300");
            long t20_1310 = nsetLong("mFNY20_1310", t20_1290 - t20_1300);

            long t20_1320 = this.getLong("mFNY20_1320");
            long t20_1330 = nsetLong("mFNY20_1330", t20_1310 - t20_1320);

            long t20_1340 = this.getLong("mFNY20_1340");
            long t20_1350 = this.getLong("mFNY20_1350");
        }
    }

    /// <summary>
    /// Stores fFNY20_1960 as the plain average of three ratios. Each ratio is 60% of a numerator
    /// over its denominator, and a zero denominator gives a ratio of 0.0.
    /// </summary>
    public class cnyct3scha_p1: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("New York CT3 Schedule A Part 1");

            this.setBoolean("rbFNYCT3SCHA1", true);
            this.setBoolean("PNYCT3SCHA1", true);

            long t20_1830 = this.getLong("mFNY20_1830");
            long t20_1840 = this.getLong("mFNY20_1840");
            // Example: 1830 = 100000 gives 1850 = 60000. With 1840 = 200000 the ratio is 0.3.
            // Multiplying by 1.0 makes the division floating point.
            long t20_1850 = setLong("mFNY20_1850", t20_1830 * 0.6);
            double t20_1860 = setDouble("fFNY20_1860", t20_1840 != 0 ? t20_1850 * 1.0 / t20_1840 : 0.0);

            long t20_1870 = this.getLong("mFNY20_1870");
            long t20_1880 = this.getLong("mFNY20_1880");
            long t20_1890 = setLong("mFNY20_1890", t20_1870 * 0.6);
            double t20_1900 = setDouble("fFNY20_1900", t20_1880 != 0 ? t20_1890 * 1.0 / t20_1880 : 0.0);

            long t20_1910 = this.getLong("mFNY20_1910");
            long t20_1920 = this.getLong("mFNY20_1920");
            long t20_1930 = setLong("mFNY20_1930", t20_1910 * 0.6);
            double t20_1940 = setDouble("fFNY20_1940", t20_1920 != 0 ? t20_1930 * 1.0 / t20_1920 : 0.0);

            double t20_1950 = setDouble("fFNY20_1950", t20_1860 + t20_1900 + t20_1940);

            // The sum is always divided by 3, even when some ratios are 0.0. Example: 0.3, 0.5 and
            // 0 give 0.8 / 3 ≈ 0.2667.
            double t20_1960 = setDouble("fFNY20_1960", t20_1950 / 3.0);
        }
    }

    public class cnyct3scha_p2: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("New York CT3 Schedule A Part 2");

            this.setBoolean("rbFNYCT3SCHA2", true);
            this.setBoolean("PNYCT3SCHA2", true);

            long t20_2020 = this.getLong("mFNY20_2020");
            long t20_2030 = this.getLong("mFNY20_2030");
            double t20_2040 = setDouble("fFNY20_2040", t20_2030 != 0 ? t20_2020 * 1.0 / t20_2030 : 0.0);
        }
    }

    public class cnyct3scha_p3: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("New York CT3 Schedule A Part 4");

            this.setBoolean("rbFNYCT3SCHA3", true);
            this.setBoolean("PNYCT3SCHA3", true);

            long t20_2050 = this.getLong("mFNY20_2050");
            long t20_2060 = this.getLong("mFNY20_2060");
            long t20_2070 = this.getLong("mFNY20_2070");
            long t20_2080 = this.getLong("mFNY20_2080");
            long t20_2090 = this.getLong("mFNY20_2090");
            long t20_2100 = this.getLong("mFNY20_2100");
            long t20_2110 = this.getLong("mFNY20_2110");
            long t20_2120 = this.getLong("mFNY20_2120");
            long t20_2130 = this.getLong("mFNY20_2130");
            long t20_2140 = this.getLong("mFNY20_2140");
            // The ten inputs alternate: 2050, 2070, 2090, 2110 and 2130 form the numerator, and
            // the fields between them form the denominator.
            long t20_2150 = setLong("mFNY20_2150", t20_2050 + t20_2070 + t20_2090 + t20_2110 + t20_2130);
            long t20_2160 = setLong("mFNY20_2160", t20_2060 + t20_2080 + t20_2100 + t20_2120 + t20_2140);
            double t20_2170 = setDouble("fFNY20_2170", t20_2160 != 0 ? t20_2150 * 1.0 / t20_2160 : 0.0);

            long t20_2180 = this.getLong("mFNY20_2180");
            long t20_2190 = this.getLong("mFNY20_2190");
            long t20_2200 = this.getLong("mFNY20_2200");
            long t20_2210 = this.getLong("mFNY20_2210");
            long t20_2220 = this.getLong("mFNY20_2220");
            long t20_2230 = this.getLong("mFNY20_2230");
            long t20_2240 = this.getLong("mFNY20_2240");
            long t20_2250 = this.getLong("mFNY20_2250");
            long t20_2260 = this.getLong("mFNY20_2260");
            long t20_2270 = this.getLong("mFNY20_2270");
            long t20_2280 = setLong("mFNY20_2280", t20_2180 + t20_2200 + t20_2220 + t20_2240 + t20_2260);
            long t20_2290 = setLong("mFNY20_2290", t20_2190 + t20_2210 + t20_2230 + t20_2250 + t20_2270);
            double t20_2300 = setDouble("fFNY20_2300", t20_2290 != 0 ? t20_2280 * 1.0 / t20_2290 : 0.0);

            double t20_2310 = this.getDouble("fFNY20_2310");

            long t20_2320 = this.getLong("mFNY20_2320");
            long t20_2330 = this.getLong("mFNY20_2330");
            double t20_2340 = setDouble("fFNY20_2340", t20_2330 != 0 ? t20_2320 * 1.0 / t20_2330 : 0.0);

            // Adds the two computed ratios, the stored value fFNY20_2310 and the 2320 / 2330
            // ratio.
            double t20_2350 = setDouble("fFNY20_2350", t20_2170 + t20_2300 + t20_2310 + t20_2340);
            // When the four-way sum is exactly zero, 2300 is stored instead of the sum.
            double t20_2360 = setDouble("fFNY20_2360", t20_2350 == 0 ? t20_2300 : t20_2350);
        }
    }

    public class cnyct3scha_p4: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("New York CT3 Schedule A Part 4");

            this.setBoolean("rbFNYCT3SCHA4", true);
            this.setBoolean("PNYCT3SCHA4", true);

            long t20_2370 = this.getLong("mFNY20_2370");
            long t20_2430 = this.getLong("mFNY20_2430");

            long t20_2380 = this.getLong("mFNY20_2380");
            long t20_2440 = this.getLong("mFNY20_2440");

            long t20_2390 = this.getLong("mFNY20_2390");
            long t20_2450 = this.getLong("mFNY20_2450");

            long t20_2400 = this.getLong("mFNY20_2400");
            long t20_2460 = this.getLong("mFNY20_2460");

            long t20_2410 = this.getLong("mFNY20_2410");
            long t20_2470 = this.getLong("mFNY20_2470");

            // The 2370 to 2410 fields form the numerator and 2430 to 2470 the denominator. A zero
            // denominator gives 0.0.
            long t20_2420 = setLong("mFNY20_2420", t20_2370 + t20_2380 + t20_2390 + t20_2400 + t20_2410);
            long t20_2480 = setLong("mFNY20_2480", t20_2430 + t20_2440 + t20_2450 + t20_2460 + t20_2470);
            double t20_2490 = setDouble("fFNY20_2490", t20_2480 != 0 ? t20_2420 * 1.0 / t20_2480 : 0.0);

            long t20_2500 = this.getLong("mFNY20_2500");
            long t20_2560 = this.getLong("mFNY20_2560");
            long t20_2510 = this.getLong("mFNY20_2510");
            long t20_2570 = this.getLong("mFNY20_2570");
            long t20_2520 = this.getLong("mFNY20_2520");
            long t20_2580 = this.getLong("mFNY20_2580");
            long t20_2530 = this.getLong("mFNY20_2530");
            long t20_2590 = this.getLong("mFNY20_2590");
            long t20_2540 = this.getLong("mFNY20_2540");
            long t20_2600 = this.getLong("mFNY20_2600");
            long t20_2550 = setLong("mFNY20_2550", t20_2500 + t20_2510 + t20_2520 + t20_2530 + t20_2540);
            long t20_2610 = setLong("mFNY20_2610", t20_2560 + t20_2570 + t20_2580 + t20_2590 + t20_2600);
            double t20_2620 = setDouble("fFNY20_2620", t20_2610 != 0 ? t20_2550 * 1.0 / t20_2610 : 0.0);

            double t20_2630 = this.getDouble("fFNY20_2630");

            long t20_2640 = this.getLong("mFNY20_2640");
            long t20_2650 = this.getLong("mFNY20_2650");
            double t20_2660 = setDouble("fFNY20_2660", t20_2650 != 0 ? t20_2640 * 1.0 / t20_2650 : 0.0);

            double t20_2670 = setDouble("fFNY20_2670", t20_2490 + t20_2620 + t20_2630 + t20_2660);
            // As in Part 3, a zero sum falls back to the second ratio, 2620.
            double t20_2680 = setDouble("fFNY20_2680", t20_2670 == 0 ? t20_2620 : t20_2670);
        }
    }

    /// <summary>
    /// Runs a shorter form of the Part 5 chain. The CT-3 step that removes credits from the tax is
    /// left out, so 1130 is simply the largest of the four candidates.
    /// </summary>
    public class NewYorkCt4Part4: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            this.addTitle("New York CT4 Part 4");

            this.setBoolean("rbFNYCT4", true);

            setLong("mFNY20_1710", getLongTotal("mFNY20_", "1360,1370,1380,1390,1400,1410,1420,1430,1440,1450,1460,1470,1480,1490,1500,1510,1520,1530,1540,1550,1560,1570,1580,1590,1600,1610,1620,1630,1640,1650,1660,1670,1680,1690,1700"));
            setLong("mFNY20_1800", getLongTotal("mFNY20_", "1730,1740,1750,1760,1770,1780,1790"));

            long t20_0110 = setLong("mFNY20_0110", getLong("mF1120_0490"));
            long t20_0120 = this.getLong("mFNY20_0120");
            long t20_0130 = this.getLong("mFNY20_0130");
            long t20_0180 = this.getLong("mFNY20_0180");
            long t20_0190 = this.getLong("mFNY20_0190");
            // Unlike the Part 5 total, this sum includes 0190 as it stands when this runs.
            long t20_0210 = setLong("mFNY20_0210", t20_0110 + t20_0120 + t20_0130 + t20_0180 + t20_0190);

            long t20_0250 = this.getLong("mFNY20_0250");
            long t20_0260 = this.getLong("mFNY20_0260");
            long t20_0270 = this.getLong("mFNY20_0270");
            long t20_0280 = setLong("mFNY20_0280", t20_0250 + t20_0260 + t20_0270);

            // 0360 here is the income total less the 0250 to 0270 deductions, with none of the
            // factor steps that Part 5 uses.
            long t20_0360 = setLong("mFNY20_0360", t20_0210 - t20_0280);

            // Same rate ladder as Part 5. For example, 360000 gives 24255.
            long t20_0370 = nsetLong("mFNY20_0370", t20_0360 >= 290000 ? t20_0360 >= 350000 ? t20_0360 >= 390000 ? t20_0360 * 0.071 : 18850.0 + (t20_0360 - 290000) * 0.071 + (t20_0360 - 350000) * 0.0435 : 18850.0 + (t20_0360 - 290000) * 0.071 : t20_0360 * 0.065);

            long t20_0400 = this.getLong("mFNY20_0400");
            long t20_0460 = this.getLong("mFNY20_0460");
            long t20_0520 = this.getLong("mFNY20_0520");

            long t20_0410 = this.getLong("mFNY20_0410");
            long t20_0470 = this.getLong("mFNY20_0470");
            long t20_0530 = this.getLong("mFNY20_0530");

            long t20_0420 = setLong("mFNY20_0420", t20_0400 - t20_0410);
            long t20_0480 = setLong("mFNY20_0480", t20_0460 - t20_0470);
            long t20_0540 = setLong("mFNY20_0540", t20_0520 - t20_0530);

            long t20_0430 = this.getLong("mFNY20_0430");
            long t20_0490 = this.getLong("mFNY20_0490");
            long t20_0550 = this.getLong("mFNY20_0550");

            long t20_0440 = setLong("mFNY20_0440", t20_0420 + t20_0430);
            long t20_0500 = setLong("mFNY20_0500", t20_0480 + t20_0490);
            long t20_0560 = setLong("mFNY20_0560", t20_0540 + t20_0550);

            long t20_0450 = this.getLong("mFNY20_0450");
            long t20_0510 = this.getLong("mFNY20_0510");
            long t20_0570 = this.getLong("mFNY20_0570");

            // 0650 comes directly from 0560 − 0570, without the 0590 and 0610 steps.
            long t20_0650 = setLong("mFNY20_0650", t20_0560 - t20_0570);

            long t20_0660 = nsetLong("mFNY20_0660", t20_0650 * 0.0015);

            long t20_0700 = setLong("mFNY20_0700", t20_0360);
            long t20_0710 = this.getLong("mFNY20_0710");
            long t20_0840 = setLong("mFNY20_0840", t20_0250);
            long t20_0850 = setLong("mFNY20_0850", t20_0700 + t20_0710 + t20_0840);
            long t20_0860 = this.getLong("mFNY20_0860");
            long t20_0980 = setLong("mFNY20_0980", t20_0850 -  t20_0860);

            long t20_0990 = nsetLong("mFNY20_0990", t20_0980 * 0.015);

            long t20_1020 = setLong("mFNY20_1020", t20_0370);
            long t20_1030 = setLong("mFNY20_1030", t20_0660);

            long t20_1040 = getLong("mFNY20_1040");

            long t20_1050 = this.setLong("mFNY20_1050", t20_1040 > 25000000 ? 5000 : (t20_1040 > 1000000 ? 3500 : (t20_1040 > 500000 ? 500 : (t20_1040 > 250000 ? 175 : (t20_1040 <= 100000 ? 25 : 75)))));

            // 1130 is the largest of 0990, 1020, 1030 and 1050, with no credit subtraction.
            long t20_1130 = setLong("mFNY20_1130", java.lang.Math.max(t20_0990, java.lang.Math.max(t20_1020, java.lang.Math.max(t20_1030, t20_1050))));

            long t20_1140 = getLong("mFNY20_1140");
            // Same rule as Part 5: 1150 is nonzero only when 1140 is zero or less. For example,
            // 1130 = 500 gives 0.
            long t20_1150 = setLong("mFNY20_1150", t20_1140 <= 0 ? (t20_1130 <= 100000 ? (t20_1130 <= 1000 ? 0.0 : t20_1130 * 0.25) : t20_1130 * 0.3) : 0.0);

            long t20_1160 = setLong("mFNY20_1160", t20_1130 + t20_1140 + t20_1150);

            long t20_1730 = this.getLong("mFNY20_1730");
            long t20_1740 = this.getLong("mFNY20_1740");
            long t20_1750 = this.getLong("mFNY20_1750");
            long t20_1760 = this.getLong("mFNY20_1760");
            long t20_1770 = this.getLong("mFNY20_1770");
            long t20_1780 = this.getLong("mFNY20_1780");
            long t20_1790 = this.getLong("mFNY20_1790");
            long t20_1800 = setLong("mFNY20_1800", t20_1730 + t20_1740 + t20_1750 + t20_1760 + t20_1770 + t20_1780 + t20_1790);
            long t20_1170 = setLong("mFNY20_1170", t20_1800);
            long t20_1180 = nsetLong("mFNY20_1180", t20_1160 - t20_1170);
            long t20_1190 = this.getLong("mFNY20_1190");
            long t20_1200 = this.getLong("mFNY20_1200");
            long t20_1210 = this.getLong("mFNY20_1210");
            long t20_1220 = setLong("mFNY20_1220", t20_1180 + t20_1190 + t20_1200 + t20_1210);

            long t20_1230 = this.getLong("mFNY20_1230");
            long t20_1240 = this.getLong("mFNY20_1240");
            long t20_1250 = this.getLong("mFNY20_1250");
            long t20_1260 = this.getLong("mFNY20_1260");
            long t20_1270 = setLong("mFNY20_1270", t20_1160 + t20_1190 + t20_1200 + t20_1210 + t20_1230 + t20_1240 + t20_1250 + t20_1260);

            long t20_1280 = nsetLong("mFNY20_1280", t20_1270 - t20_1170);
            long t20_1290 = nsetLong("mFNY20_1290", t20_1170 - t20_1270);

            long t20_1300 = this.getLong("mFNY20_1300");
            long t20_1310 = nsetLong("mFNY20_1310", t20_1290 - t20_1300);

            long t20_1320 = this.getLong("mFNY20_1320");
            long t20_1330 = nsetLong("mFNY20_1330", t20_1310 - t20_1320);
        }
    }

    /// <summary>
    /// Sets the W-2GCWT flags and rewrites the ZIP field from strip's result.
    /// </summary>
    public class NewYorkW2GcwtForm: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            bool b = true;
            this.addTitle("New York W-2GCWT");
            this.setBoolean("rbFNYW2GCWT", b);
            // b is true, so the XOR gives the negation of isNull. PNYWT is true exactly when
            // isNull returns false for rFNYWT_0020.
            this.setBoolean("PNYWT", this.isNull("rFNYWT_0020") ^ b);
            this.setString("zipFNYWT_0148", strip(this.getString("zipFNYWT_0148"), "0123456789"));
        }
    }

    /// <summary>
    /// Computes the Y-203 amount and the Y-203A allocation percentages and amounts, and sets the
    /// PNYY203 and PNYY203A flags from their results.
    /// </summary>
    public class NewYorkY203Form: Dalraren.@base.TaxCalculation {
        public override void docalc() {
            bool b = true;

            this.addTitle("New York Y-203");

            // Copies mFNY20-independent data: the SSN comes from the 1040 field ssnF1040_0010.
            this.setString("ssnFNYY203_0005", this.getString("ssnF1040_0010"));
            this.setBoolean("rbFNYY203", b);

            long y203_0040 = this.getLong("mFNYY203_0040");
            long y203_0050 = this.getLong("mFNYY203_0050");
            long y203_0060 = this.setLong("mFNYY203_0060", y203_0040 + y203_0050);

            long y203_0070 = this.getLong("mFNYY203_0070");

            long y203_0080 = this.nsetLong("mFNYY203_0080", y203_0060 - y203_0070);

            // 0090 is 0.5% of 0080, so 200000 gives 1000. PNYY203 is set from whether this value
            // is nonzero.
            long t20_1060 = this.setLong("mFNYY203_0090", y203_0080 * 0.005);

            this.setBoolean("PNYY203", t20_1060 != 0);

            long t03_0110 = this.getLong("mFNYY203A_0110L3");
            long t03_0120 = this.getLong("mFNYY203A_0120L3");
            long t03_0130 = this.getLong("mFNYY203A_0130L3");
            long t03_0140 = this.getLong("mFNYY203A_0140L3");
            long t03_0150 = this.getLong("mFNYY203A_0150L3");
            long t03_0160 = this.getLong("mFNYY203A_0160L3");
            // 0170 sums 0120 to 0160, and 0180 is 0110 less that sum.
            long t03_0170 = this.setLong("mFNYY203A_0170L3", t03_0120 + t03_0130 + t03_0140 + t03_0150 + t03_0160);
            long t03_0180 = this.nsetLong("mFNYY203A_0180L3", t03_0110 - t03_0170);
            long t03_0190 = this.getLong("mFNYY203A_0190L3");
            long t03_0200 = this.getLong("mFNYY203A_0200L3");
            long t03_0205 = this.nsetLong("mFNYY203A_0205L3", t03_0190 - t03_0200);
            long t03_0210 = this.nsetLong("mFNYY203A_0210L3", t03_0180 - t03_0205);
            long t03_0220 = this.setLong("mFNYY203A_0220L3", t03_0180);

            // Percentage of 0210 over 0220. It is 0.0 when 0220 is zero and capped at 100.0 when
            // 0210 exceeds 0220. Example: 30000 over 120000 gives 25.0.
            double t03_0230 = this.setDouble("fFNYY203A_0230", t03_0220 != 0 ? t03_0210 <= t03_0220 ? t03_0210 * 100.0 / t03_0220 : 100.0 : 0.0);

            long t03_0240 = this.getLong("mFNYY203A_0240");

            // Applies that percentage to 0240. Example: 25.0 × 8000 / 100 gives 2000.
            long t03_0250 = this.setLong("mFNYY203A_0250", t03_0230 * t03_0240 / 100.0);

            long t04_0390 = this.getLong("mFNYY203A_0390");
            long t04_0400 = this.getLong("mFNYY203A_0400");
            long t04_0410 = this.getLong("mFNYY203A_0410");
            long t04_0420 = this.getLong("mFNYY203A_0420");
            long t04_0430 = this.getLong("mFNYY203A_0430");
            long t04_0440 = this.getLong("mFNYY203A_0440");

            long t04_0450 = setLong("mFNYY203A_0450", t04_0390 + t04_0410 + t04_0430);
            long t04_0460 = setLong("mFNYY203A_0460", t04_0400 + t04_0420 + t04_0440);

            double t04_0470 = setDouble("fFNYY203A_0470", t04_0450 != 0 ? t04_0460 <= t04_0450 ? t04_0460 * 100.0 / t04_0450 : 100.0 : 0.0);

            long t04_0480 = this.getLong("mFNYY203A_0480");
            long t04_0490 = this.getLong("mFNYY203A_0490");

            // The second percentage is stored in fFNYY203A_0500, from 0490 over 0480.
            double t04_0470b = setDouble("fFNYY203A_0500", t04_0480 != 0 ? t04_0490 <= t04_0480 ? t04_0490 * 100.0 / t04_0480 : 100.0 : 0.0);

            long t04_0510 = this.getLong("mFNYY203A_0510");
            long t04_0520 = this.getLong("mFNYY203A_0520");
            double t04_0530 = setDouble("fFNYY203A_0530", t04_0510 != 0 ? t04_0520 <= t04_0510 ? t04_0520 * 100.0 / t04_0510 : 100.0 : 0.0);

            double t04_0540 = setDouble("fFNYY203A_0540", t04_0470 + t04_0470b + t04_0530);
            // Averages only the nonzero percentages. Example: 50, 0 and 80 give 130 / 2 = 65. When
            // all three are zero the result is 0.0, which avoids dividing by a zero count.
            double t04_0550 = setDouble("fFNYY203A_0550", t04_0470 != 0 || t04_0470b != 0 || t04_0530 != 0 ? t04_0540 / ((t04_0470 == 0 ? 0 : 1) + (t04_0470b == 0 ? 0 : 1) + (t04_0530 == 0 ? 0 : 1)) : 0.0);

            long t04_0560 = this.getLong("mFNYY203A_0560");
            // Applies the averaged percentage to 0560. Example: 65 with 0560 = 10000 gives 6500.
            long t04_0570 = this.setLong("mFNYY203A_0570", t04_0560 * t04_0550 / 100.0);

            // PNYY203A is set when either allocated amount, 0250 or 0570, is nonzero.
            this.setBoolean("PNYY203A", t03_0250 != 0 || t04_0570 != 0);
        }
    }
}
