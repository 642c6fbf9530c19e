using System;

using Dalraren.@base;

namespace Dalraren.Form8582Cr {

/// <summary>
/// Worksheet calculation for Form 8582-CR; its state is the inherited field store plus values it
/// reads from Form 1040, 8582, 8815 and 8839 fields.
/// </summary>
public class Form8582CrWorksheet : Dalraren.@base.TaxCalculation {
        public override void docalc() {
                // Marks the form as present and adds its title before any lines are computed.
                setBoolean("rbF8582CR",true);
                addTitle("Form 8582-CR Passive Activity Credit Limitations");
                // start computing
                // line 1b
                long l_1b = getLong("mF8582CR_0010");
                // line 1c
                long l_1c = getLong("mF8582CR_0020");
                // line 1d
                long l_1d = setLong("mF8582CR_0030",l_1b + l_1c);
                // line 2b
                long l_2b = getLong("mF8582CR_0040");
                // line 2c
                long l_2c = getLong("mF8582CR_0050");
                // line 2d
                long l_2d = setLong("mF8582CR_0060",l_2b + l_2c);
                // line 3b
                long l_3b = getLong("mF8582CR_0070");
                // line 3c
                long l_3c = getLong("mF8582CR_0080");
                // line 3d
                long l_3d = setLong("mF8582CR_0090",l_3b + l_3c);
                // line 4b
                long l_4b = getLong("mF8582CR_0100");
                // line 4c
                long l_4c = getLong("mF8582CR_0110");
                // line 4d
                long l_4d = setLong("mF8582CR_0120",l_4b + l_4c);
                // line 5
                long l_5 = setLong("mF8582CR_0130",l_1d + l_2d + l_3d + l_4d);
                // line 6
                long l_6 = getLong("mF8582CR_0140");
                // line 7
                long l_7 = nsetLong("mF8582CR_0150",l_5 - l_6);
                if(l_1d != 0) {
                        setBoolean("rbF8582CR_II",true);
                }
                // part II
                // line 8
                long l_8;
                // line 9
                long l_9;
                // lines 10 and 11
                long l_10_11;
                // line 12
                long l_12;
                // line 13
                long l_13;
                // line 14a
                long l_14a;
                // line 14b
                long l_14b;
                // line 14c
                long l_14c;
                // line 15
                long l_15;
                // line 16
                long l_16;
                // lines 17a, 17b, and 17c
                long l_17_abc;
                if(B("rbF8582CR_II")) {
                        // line 8
                        l_8 = setLong("mF8582CR_0160",java.lang.Math.min(l_1d,l_7));
                        // line 9
                        l_9 = setLong("mF8582CR_0170",(B("rbF1040_FS3") ? (B("rbF1040_FS3L") ? 75000 : 0) : 150000));
                        // line 10x
                        l_10_11 = getLong("mF1040_0770") - getLong("mF1040_0557") + getLong("mF1040_0626") + getLong("mF1040_0650") + getLong("mF1040_0640") + getLong("mF1040_0628") + getLong("mF1040_0630");
                        // The same set of Form 1040 fields is summed, and each of the three forms
                        // adds its own amount only when its presence flag is set. Part III repeats
                        // this sum at 330.
                        if(B("P8582")) {
                                l_10_11 += getLong("mF8582_0135");
                        }
                        if(B("P8815")) {
                                l_10_11 += getLong("mF8815_0290");
                        }
                        if(B("P8839")) {
                                l_10_11 += getLong("mF8839_0440");
                        }
                        l_10_11 = nsetLong("mF8582CR_0180",l_10_11);
                        // line 12
                        l_12 = nsetLong("mF8582CR_0190",l_9 - l_10_11);
                        // line 13
                        l_13 = setLong("mF8582CR_0200",java.lang.Math.min((B("rbF1040_FS3") ? 12500 : 25000),l_12 * 0.5));
                        // lines 14a, 14b, and 14c
                        if(B("P8582")) {
                                // line 14a
                                l_14a = setLong("mF8582CR_0203",getLong("mF8582_0135"));
                                // line 14b
                                l_14b = setLong("mF8582CR_0206",getLong("mF8582_0170"));
                                // line 14c
                                l_14c = setLong("mF8582CR_0210",l_14a + l_14b);
                        }
                        else {
                                // line 14a
                                l_14a = setLong("mF8582CR_0203",0);
                                // line 14b
                                l_14b = setLong("mF8582CR_0206",0);
                                // line 14c
                                l_14c = setLong("mF8582CR_0210",0);
                        }
                        // line 15
                        l_15 = nsetLong("mF8582CR_0220",l_13 - l_14c);
                        // line 16
                        l_16 = setLong("mF8582CR_0230",this.CalcTax(getLong("mF1040_0820")) - this.CalcTax(getLong("mF1040_0820") - l_15));
                        // line 17a, 17b, and 17c
                        l_17_abc = setLong("mF8582CR_0240",java.lang.Math.min(l_8,l_16));
                }
                else {
                        // Part II does not apply, so every part II line is stored as zero and
                        // later parts see l_17_abc as 0.
                        l_8 = setLong("mF8582CR_0160",0);
                        l_9 = setLong("mF8582CR_0170",0);
                        l_10_11 = setLong("mF8582CR_0180",0);
                        l_12 = setLong("mF8582CR_0190",0);
                        l_13 = setLong("mF8582CR_0200",0);
                        l_14a = setLong("mF8582CR_0203",0);
                        l_14b = setLong("mF8582CR_0206",0);
                        l_14c = setLong("mF8582CR_0210",0);
                        l_15 = setLong("mF8582CR_0220",0);
                        l_16 = setLong("mF8582CR_0230",0);
                        l_17_abc = setLong("mF8582CR_0240",0);
                }
                if(l_2d != 0) {
                        setBoolean("rbF8582CR_III",true);
                }
                // part III
                // line 17
                long l_17;
                // line 18
                long l_18;
                // line 19
                long l_19;
                // line 20
                long l_20;
                // line 21
                long l_21;
                // lines 22a, 22b, and 22c
                long l_22_abc;
                // line 23
                long l_23;
                // line 24
                long l_24;
                // line 25
                long l_25;
                // line 26
                long l_26;
                // line 27
                long l_27;
                // line 28a
                long l_28a;
                if(B("rbF8582CR_III")) {
                        // line 17
                        l_17 = setLong("mF8582CR_0260",l_7);
                        // line 18
                        l_18 = setLong("mF8582CR_0270",l_17_abc);
                        // line 19
                        l_19 = setLong("mF8582CR_0280",l_17 - l_18);
                        if(l_19 == 0) {
                                // line 20
                                l_20 = setLong("mF8582CR_0290",0);
                                // line 21
                                l_21 = setLong("mF8582CR_0300",0);
                                // line 22a
                                l_22_abc = setLong("mF8582CR_0310",0);
                                // line 22b
                                l_22_abc = setLong("mF8582CR_0320",0);
                                // line 22c
                                l_22_abc = setLong("mF8582CR_0330",0);
                                // lines 23a, 23b, and 23c
                                long l_23ai = setLong("mF8582CR_0333",0);
                                // The values of these locals are not used again; only the stored
                                // field values matter.
                                long l_23ii = setLong("mF8582CR_0336",0);
                                l_23 = setLong("mF8582CR_0340",0);
                                // line 24
                                l_24 = setLong("mF8582CR_0350",0);
                                // line 25
                                l_25 = setLong("mF8582CR_0360",0);
                                // line 26
                                l_26 = setLong("mF8582CR_0370",0);
                                // line 27
                                l_27 = setLong("mF8582CR_0380",0);
                                // line 28a, 28b, and 28c
                                l_28a = setLong("mF8582CR_0390",0);
                        }
                        else {
                                // line 20
                                l_20 = setLong("mF8582CR_0290",java.lang.Math.min(l_2d,l_19));
                                // line 21
                                l_21 = setLong("mF8582CR_0300",(B("rbF1040_FS3") ? (B("rbF1040_FS3L") ? 125000 : 0) : 250000));
                                // line 22a
                                l_22_abc = getLong("mF1040_0770") - getLong("mF1040_0557") + getLong("mF1040_0626") + getLong("mF1040_0650") + getLong("mF1040_0640") + getLong("mF1040_0628") + getLong("mF1040_0630");
                                if(B("P8582")) {
                                        l_22_abc += getLong("mF8582_0135");
                                }
                                if(B("P8815")) {
                                        l_22_abc += getLong("mF8815_0290");
                                }
                                if(B("P8839")) {
                                        l_22_abc += getLong("mF8839_0440");
                                }
                                l_22_abc = nsetLong("mF8582CR_0310",l_22_abc);
                                // line 22b
                                l_22_abc = nsetLong("mF8582CR_0320",l_21 - l_22_abc);
                                // line 22c
                                l_22_abc = setLong("mF8582CR_0330",java.lang.Math.min((B("rbF1040_FS3") ? (B("rbF1040_FS3L") ? 12500 : 0) : 25000),l_22_abc * 0.5));
                                // lines 23a, 23b, and 23c
                                if(B("P8582")) {
                                        // line 23a
                                        long l_23ai = setLong("mF8582CR_0333",getLong("mF8582_0135"));
                                        // line 23b
                                        long l_23ii = setLong("mF8582CR_0336",getLong("mF8582_0170"));
                                        // line 23c
                                        l_23 = setLong("mF8582CR_0340",l_23ai + l_23ii);
                                }
                                else {
                                        // line 23a
                                        long l_23ai = setLong("mF8582CR_0333",0);
                                        // line 23b
                                        long l_23ii = setLong("mF8582CR_0336",0);
                                        // line 23c
                                        l_23 = setLong("mF8582CR_0340",0);
                                }
                                // line 24
                                l_24 = nsetLong("mF8582CR_0350",l_22_abc - l_23);
                                // line 25
                                l_25 = setLong("mF8582CR_0360",this.CalcTax(getLong("mF1040_0820")) - this.CalcTax(getLong("mF1040_0820") - l_24));
                                // line 26
                                l_26 = setLong("mF8582CR_0370",l_18);
                                // line 27
                                l_27 = setLong("mF8582CR_0380",l_25 - l_26);
                                // line 28a, 28b, and 28c
                                l_28a = setLong("mF8582CR_0390",java.lang.Math.min(l_20,l_27));
                        }
                }
                else {
                        // Part III does not apply, so all of its lines are zero and l_19 and l_28a
                        // are 0 for part IV.
                        l_17 = setLong("mF8582CR_0260",0);
                        l_18 = setLong("mF8582CR_0270",0);
                        l_19 = setLong("mF8582CR_0280",0);
                        l_20 = setLong("mF8582CR_0290",0);
                        l_21 = setLong("mF8582CR_0300",0);
                        l_22_abc = setLong("mF8582CR_0310",0);
                        l_22_abc = setLong("mF8582CR_0320",0);
                        l_22_abc = setLong("mF8582CR_0330",0);
                        long l_23ai = setLong("mF8582CR_0333",0);
                        long l_23ii = setLong("mF8582CR_0336",0);
                        l_23 = setLong("mF8582CR_0340",0);
                        l_24 = setLong("mF8582CR_0350",0);
                        l_25 = setLong("mF8582CR_0360",0);
                        l_26 = setLong("mF8582CR_0370",0);
                        l_27 = setLong("mF8582CR_0380",0);
                        l_28a = setLong("mF8582CR_0390",0);
                }
                // part IV
                if(l_3d != 0) {
                        setBoolean("rbF8582CR_IV",true);
                }
                // part IV
                // line 29
                long l_29;
                // line 30
                long l_30;
                // line 31
                long l_31;
                // line 32
                long l_32;
                // line 33a, 33b, and 33c
                long l_33_abc;
                if(B("rbF8582CR_IV")) {
                        if(B("rbF8582CR_III")) {
                                // line 29
                                l_29 = setLong("mF8582CR_0400",l_19);
                        }
                        else {
                                // line 29
                                l_29 = setLong("mF8582CR_0400",l_7 - l_17_abc);
                        }
                        // line 30
                        l_30 = setLong("mF8582CR_0410",l_28a);
                        // line 31
                        l_31 = setLong("mF8582CR_0420",l_29 - l_30);
                        // line 32
                        l_32 = setLong("mF8582CR_0430",java.lang.Math.min(l_3d,l_31));
                        long taxpart2 = getLong("mF1040_0820");
                        long taxpart1 = this.CalcTax(taxpart2);
                        long adjSpecAll = (B("rbF1040_FS3") ? (B("rbF1040_FS3L") ? 12500 : 0) : 25000);
                        long adjSpecPPAL = 0;
                        long adjSpecOther = 0;
                        if(B("P8582")) {
                                adjSpecPPAL = getLong("mF8582_0135");
                                adjSpecOther = getLong("mF8582_0170");
                        }
                        long sumSpecAdj = (adjSpecAll - adjSpecPPAL - adjSpecOther);
                        long taxpart4 = (taxpart2 - sumSpecAdj);
                        l_33_abc = this.CalcTax(taxpart4);
                        long taxpart3 = (taxpart1 - l_33_abc);
                        long addpart4 = (l_17_abc + l_28a);
                        l_33_abc = setLong("mF8582CR_0440",taxpart3-addpart4);
                        l_33_abc = setLong("mF8582CR_0450",java.lang.Math.min(l_32,l_33_abc));
                }
                else {
                        // Part IV does not apply, so its lines are zero.
                        l_29 = setLong("mF8582CR_0400",0);
                        l_30 = setLong("mF8582CR_0410",0);
                        l_31 = setLong("mF8582CR_0420",0);
                        l_32 = setLong("mF8582CR_0430",0);
                        l_33_abc = setLong("mF8582CR_0440",0);
                        l_33_abc = setLong("mF8582CR_0450",0);
                }
                // line 34
                long l_34;
                l_34 = setLong("mF8582CR_0460",l_6 + l_17_abc + l_28a + l_33_abc);
                // The form counts as needed only when this total is positive.
                setBoolean("P8582CR",l_34 > 0);
        }

        /// <summary>
        /// Picks the filing status from the first of the five status flags that is set, in order 1
        /// to 5, and uses status 1 when none is set. It then calls the static overload.
        /// </summary>
        public virtual long CalcTax(long i) {
                int in_fs = 1;
                if(B("rbF1040_FS1")) {
                        in_fs = 1;
                }
                else if(B("rbF1040_FS2")) {
                        in_fs = 2;
                }
                else if(B("rbF1040_FS3")) {
                        in_fs = 3;
                }
                else if(B("rbF1040_FS4")) {
                        in_fs = 4;
                }
                else if(B("rbF1040_FS5")) {
                        in_fs = 5;
                }
                return CalcTax(i,in_fs);
        }

        /// <summary>
        /// Computes tax as a whole number from amount i and status in_fs. Amounts of 0 or less give
        /// 0, amounts from 1 to 14 give 1, and 15 to 24 give 2. Amounts of at least 25 but under
        /// 100000 are moved to the middle of a bucket first: a 25-wide bucket below 3000 (2010
        /// becomes 2012) and a 50-wide one above (40030 becomes 40025). Amounts of 100000 or more
        /// are used as given.
        /// </summary>
        public static long CalcTax(long i,int in_fs) {
                // Compute the income tax
                double tax = 0.0;
                if(i <= 0) {
                        tax = 0;
                }
                else if(i < 15) {
                        tax = 1;
                }
                else if(i < 25) {
                        tax = 2;
                }
                else {
                        if(i < 100000) {
                                if(i < 5) {
                                        i = 0;
                                }
                                else if(i < 3000) {
                                        i = (i / 25) * 25 + 12;
                                }
                                else if(i < 100000) {
                                        i = (i / 50) * 50 + 25;
                                }
                        }
                        if(i <= 0) {
                                tax = 0;
                        }
                        else if(in_fs == 2 || in_fs == 5) {
                                if(i < 15650) {
                                        tax = (0.10) * i;
                                }
                                else if(i < 63700) {
                                        tax = (0.15) * (i - 15650) + 1565.00;
                                }
                                else if(i < 128500) {
                                        tax = (0.25) * (i - 63700) + 8772.50;
                                }
                                else if(i < 195850) {
                                        tax = (0.28) * (i - 128500) + 24972.50;
                                }
                                else if(i < 349700) {
                                        tax = (0.33) * (i - 195850) + 43830.50;
                                }
                                else {
                                        tax = (0.35) * (i - 349700) + 94601.00;
                                }
                        }
                        else if(in_fs == 3) {
                                if(i < 7825) {
                                        tax = (0.10) * i;
                                }
                                else if(i < 31850) {
                                        tax = (0.15) * (i - 7825) + 782.50;
                                }
                                else if(i < 64250) {
                                        tax = (0.25) * (i - 31850) + 4386.25;
                                }
                                else if(i < 97925) {
                                        tax = (0.28) * (i - 64250) + 12486.25;
                                }
                                else if(i < 174850) {
                                        tax = (0.33) * (i - 97925) + 21915.25;
                                }
                                else {
                                        tax = (0.35) * (i - 174850) + 47300.50;
                                }
                        }
                        else if(in_fs == 4) {
                                if(i < 11200) {
                                        tax = (0.10) * i;
                                }
                                else if(i < 42650) {
                                        tax = (0.15) * (i - 11200) + 1120.00;
                                }
                                else if(i < 110100) {
                                        tax = (0.25) * (i - 42650) + 5837.50;
                                }
                                else if(i < 178350) {
                                        tax = (0.28) * (i - 110100) + 22700.00;
                                }
                                else if(i < 349700) {
                                        tax = (0.33) * (i - 178350) + 41810.00;
                                }
                                else {
                                        tax = (0.35) * (i - 349700) + 98355.50;
                                }
                        }
                        else {
                                if(i < 7825) {
                                        tax = (0.10) * i;
                                }
                                else if(i < 31850) {
                                        tax = (0.15) * (i - 7825) + 782.50;
                                }
                                else if(i < 77100) {
                                        tax = (0.25) * (i - 31850) + 4386.25;
                                }
                                else if(i < 160850) {
                                        tax = (0.28) * (i - 77100) + 15698.75;
                                }
                                else if(i < 349700) {
                                        tax = (0.33) * (i - 160850) + 39148.75;
                                }
                                else {
                                        tax = (0.35) * (i - 349700) + 101469.25;
                                }
                        }
                }
                // Adds 0.5 before converting to long, so where the conversion drops the fraction,
                // halves and above round up: 6430.50 gives 6431.
                long ztax = com.ms.vjsharp.util.Utilities.doubleToLong(0.5 + tax);
                return ztax;
        }
}
}
