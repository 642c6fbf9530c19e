using System;

namespace Dalraren
{
namespace NewYork
{


public class NyIt21059Calculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
addTitle("New York IT-2105.9");
setBoolean("rbFNYIT21059", true);
long mFNY2105_0010 = setLong("mFNY2105_0010", !B("PNY150") ? (!B("PNY201") ? (!B("PNY203") ? 0 : this.getLong("mFNY203_3000Q")) : this.getLong("mFNY201_2750Q")) : this.getLong("mFNY150_2490"));
long mFNY2105_0015 = setLong("mFNY2105_0015", !B("PNY150") ? (!B("PNY203") ? this.getLong("mFNY201_2755") : 0) : this.getLong("mFNY150_2495"));
long mFNY2105_0020 = setLong("mFNY2105_0020", !B("PNY150") ? (!B("PNY203") ? this.getLong("mFNY201_2760") : this.getLong("mFNY203_2750")) : this.getLong("mFNY150_2500"));
long mFNY2105_0030 = setLong("mFNY2105_0030", !B("PNY150") ? (!B("PNY203") ? this.getLong("mFNY201_2770") : this.getLong("mFNY203_2790")) : this.getLong("mFNY150_2510"));
long mFNY2105_0035 = setLong("mFNY2105_0035", !B("PNY150") ? (!B("PNY203") ? this.getLong("mFNY201_2775") : 0) : this.getLong("mFNY150_2515"));
long mFNY2105_0040 = setLong("mFNY2105_0040", !B("PNY150") ? this.getLong("mFNY201_2780") : this.getLong("mFNY150_2520"));
long mFNY2105_0042 = setLong("mFNY2105_0042", !B("PNY150") ? this.getLong("mFNY201_2790") : this.getLong("mFNY150_2530"));
long mFNY2105_0043 = setLong("mFNY2105_0043", !B("PNY150") ? (!B("PNY203") ? this.getLong("mFNY201_2800") : this.getLong("mFNY203_3010")) : this.getLong("mFNY150_2540"));
long mFNY2105_0044 = setLong("mFNY2105_0044", !B("PNY150") ? this.getLong("mFNY201_2810") : this.getLong("mFNY150_2550"));
long mFNY2105_0046 = setLong("mFNY2105_0046", !B("PNY203") ? this.getLong("mFNY201_2820") : this.getLong("mFNY203_3020"));
long mFNY2105_0050 = setLong("mFNY2105_0050", mFNY2105_0020+mFNY2105_0030+mFNY2105_0040+mFNY2105_0042+mFNY2105_0043+mFNY2105_0044+mFNY2105_0046);
long mFNY2105_0060 = nsetLong("mFNY2105_0060", mFNY2105_0010-mFNY2105_0050);
long mFNY2105_0070 = setLong("mFNY2105_0070", mFNY2105_0060*0.9);
long mFNY2105_0080 = setLong("mFNY2105_0080", !B("PNY150") ? (!B("PNY201") ? (!B("PNY203") ? 0 : this.getLongTotal("mFNY203_","3030,3040,3050")) : this.getLongTotal("mFNY201_","2830,2840,2850")) : this.getLongTotal("mFNY150_","2560,2570,2580"));
long mFNY2105_0090 = nsetLong("mFNY2105_0090", mFNY2105_0060-mFNY2105_0080);
long mFNY2105_0100 = this.getLong("mFNY2105_0100");
long mFNY2105_0110 = setLong("mFNY2105_0110", System.Math.Min(mFNY2105_0070, mFNY2105_0100));
long mFNY2105_0120 = this.getLong("mFNY2105_0120");
long mFNY2105_0130 = this.getLong("mFNY2105_0130");
long mFNY2105_0140 = setLong("mFNY2105_0140", mFNY2105_0120+mFNY2105_0130);
long mFNY2105_0150 = nsetLong("mFNY2105_0150", mFNY2105_0110-mFNY2105_0140);
long mFNY2105_0160 = setLong("mFNY2105_0160", mFNY2105_0150*0.0423);
long mFNY2105_0170;
long mFNY2105_0180;
long mFNY2105_0190;
long mFNY2105_0200;
long mFNY2105_0210;
long mFNY2105_0220;
long mFNY2105_0230;
long mFNY2105_0240;
long mFNY2105_0250;
long mFNY2105_0260;
long mFNY2105_0300;
long mFNY2105_0340;
long mFNY2105_0270;
long mFNY2105_0310;
long mFNY2105_0350;
long mFNY2105_0280;
long mFNY2105_0320;
long mFNY2105_0360;
long mFNY2105_0290;
long mFNY2105_0330;
long mFNY2105_0370;
long mFNY2105_0380;
long mFNY2105_0390;
long mFNY2105_0400;
long mFNY2105_0410;
double fFNY2105_0420;
long mFNY2105_0430;
double fFNY2105_0440;
long mFNY2105_0450;
double fFNY2105_0460;
long mFNY2105_0470;
double fFNY2105_0480;
long mFNY2105_0490;
long mFNY2105_0500;
{ //logiqal block begin

java.util.Date 
fifteenth = new java.util.Date("04/15/2009");
java.util.Date 
date = this.getDate("dFSTATE_DDATE");
mFNY2105_0170 = setLong("mFNY2105_0170", (date != null && !date.after(fifteenth)) ? 0.00016*getDays(date,fifteenth)*mFNY2105_0150 : 0);
mFNY2105_0180 = nsetLong("mFNY2105_0180", mFNY2105_0160-mFNY2105_0170);
mFNY2105_0190 = this.getLong("mFNY2105_0190");
mFNY2105_0200 = this.getLong("mFNY2105_0200");
mFNY2105_0210 = this.getLong("mFNY2105_0210");
mFNY2105_0220 = this.getLong("mFNY2105_0220");
mFNY2105_0230 = this.getLong("mFNY2105_0230");
mFNY2105_0240 = this.getLong("mFNY2105_0240");
mFNY2105_0250 = this.getLong("mFNY2105_0250");
mFNY2105_0260 = this.getLong("mFNY2105_0260");
mFNY2105_0300 = setLong("mFNY2105_0300",mFNY2105_0230);
mFNY2105_0340 = setLong("mFNY2105_0340",mFNY2105_0190-mFNY2105_0300);
mFNY2105_0270 = setLong("mFNY2105_0270", mFNY2105_0340);
mFNY2105_0310 = setLong("mFNY2105_0310",mFNY2105_0240+mFNY2105_0270);
mFNY2105_0350 = setLong("mFNY2105_0350",mFNY2105_0200-mFNY2105_0310);
mFNY2105_0280 = setLong("mFNY2105_0280", mFNY2105_0350);
mFNY2105_0320 = setLong("mFNY2105_0320",mFNY2105_0250+mFNY2105_0280);
mFNY2105_0360 = setLong("mFNY2105_0360",mFNY2105_0210-mFNY2105_0320);
mFNY2105_0290 = setLong("mFNY2105_0290", mFNY2105_0360);
mFNY2105_0330 = setLong("mFNY2105_0330",mFNY2105_0260+mFNY2105_0290);
mFNY2105_0370 = setLong("mFNY2105_0370",mFNY2105_0220-mFNY2105_0330);
mFNY2105_0380 = nsetLong("mFNY2105_0380", mFNY2105_0340);
mFNY2105_0390 = nsetLong("mFNY2105_0390", mFNY2105_0350);
mFNY2105_0400 = nsetLong("mFNY2105_0400", mFNY2105_0360);
mFNY2105_0410 = nsetLong("mFNY2105_0410", mFNY2105_0370);
fFNY2105_0420 = setDouble("fFNY2105_0420", (mFNY2105_0380 != 0) ? 0.01166 : 0d);
mFNY2105_0430 = setLong("mFNY2105_0430", mFNY2105_0380 * fFNY2105_0420);
fFNY2105_0440 = setDouble("fFNY2105_0440", (mFNY2105_0390 != 0) ? 0.01547 : 0d);
mFNY2105_0450 = setLong("mFNY2105_0450", mFNY2105_0390 * fFNY2105_0440);
fFNY2105_0460 = setDouble("fFNY2105_0460", (mFNY2105_0400 != 0) ? 0.0225 : 0d);
mFNY2105_0470 = setLong("mFNY2105_0470", mFNY2105_0400 * fFNY2105_0460);
fFNY2105_0480 = setDouble("fFNY2105_0480", (mFNY2105_0410 != 0) ? 0.01479 : 0d);
mFNY2105_0490 = setLong("mFNY2105_0490", mFNY2105_0410 * fFNY2105_0480);
mFNY2105_0500 = setLong("mFNY2105_0500", mFNY2105_0430 + mFNY2105_0450 + mFNY2105_0470 + mFNY2105_0490);
this.setBoolean("PNY2105",!(mFNY2105_0180 == 0 && mFNY2105_0500 == 0));
} //logiqal block end

}
}


public class NyIt212Calculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
addTitle("New York IT-212");
setBoolean("rbFNYIT212", true);
long mFNY212_0710 = setLong("mFNY212_0710", this.getLong("mFNY212A_0280"));
long mFNY212_0720 = setLong("mFNY212_0720", this.getLong("mFNY212A_0980"));
long mFNY212_0730 = setLong("mFNY212_0730", mFNY212_0710 + mFNY212_0720 + this.getLongTotal("mFNY212_","0360,0440,0520,0600"));
long mFNY212_0740 = setLong("mFNY212_0740", this.getLongTotal("mFNY212_","0370,0450,0530,0610"));
double fFNY212_0800 = setDouble("fFNY212_0800", (this.getLong("mFNY212_0780") != 0) ? this.getLong("mFNY212_0790") * 100d / this.getLong("mFNY212_0780") : 0d);
double fFNY212_0900 = setDouble("fFNY212_0900", (this.getLong("mFNY212_0880") != 0) ? this.getLong("mFNY212_0890") * 100d / this.getLong("mFNY212_0880") : 0d);
double fFNY212_1000 = setDouble("fFNY212_1000", (this.getLong("mFNY212_0980") != 0) ? this.getLong("mFNY212_0990") * 100d / this.getLong("mFNY212_0980") : 0d);
double fFNY212_1100 = setDouble("fFNY212_1100", (this.getLong("mFNY212_1080") != 0) ? this.getLong("mFNY212_1090") * 100d / this.getLong("mFNY212_1080") : 0d);
long mFNY212_0820 = setLong("mFNY212_0820", fFNY212_0800 * this.getLong("mFNY212_0810") / 100d);
long mFNY212_0920 = setLong("mFNY212_0920", fFNY212_0900 * this.getLong("mFNY212_0910") / 100d);
long mFNY212_1020 = setLong("mFNY212_1020", fFNY212_1000 * this.getLong("mFNY212_1010") / 100d);
long mFNY212_1120 = setLong("mFNY212_1120", fFNY212_1100 * this.getLong("mFNY212_1110") / 100d);
long mFNY212_1250 = setLong("mFNY212_1250", this.getLong("mFNY212A_0610"));
long mFNY212_1260 = setLong("mFNY212_1260", mFNY212_0820 + mFNY212_0920 + mFNY212_1020 + mFNY212_1120 + mFNY212_1250);
long mFNY212_91270L5 = this.getLong("mFNY212_91270L5");
long mFNY212_1270L5 = setLong("mFNY212_1270L5", mFNY212_91270L5 * 100);
long mFNY212_1290 = setLong("mFNY212_1290", mFNY212_1260 * mFNY212_91270L5 / 100d);
long mFNY212_1300 = setLong("mFNY212_1300", mFNY212_1260 + mFNY212_1290);
{ //logiqal block begin
long mFNY212_0060 = setLong("mFNY212_0060", mFNY212_0730);
long mFNY212_0070 = setLong("mFNY212_0070", mFNY212_0740);
long mFNY212_0080 = this.getLong("mFNY212_0080");
long mFNY212_0090 = this.getLong("mFNY212_0090");
long mFNY212_0120 = this.getLong("mFNY212_0120");
long mFNY212_0130 = this.getLong("mFNY212_0130");
long mFNY212_0160 = this.getLong("mFNY212_0160");
long mFNY212_0170 = this.getLong("mFNY212_0170");
long mFNY212_0180 = setLong("mFNY212_0180", mFNY212_0060 + mFNY212_0070 + mFNY212_0080 + mFNY212_0090 + mFNY212_0120 + mFNY212_0130 + mFNY212_0160 + mFNY212_0170);
long mFNY212_0190 = this.getLong("mFNY212_0190");
long mFNY212_0200 = setLong("mFNY212_0200", mFNY212_0180-mFNY212_0190);
long mFNY212_0210 = this.getLong("mFNY212_0210");
long mFNY212_0220 = setLong("mFNY212_0220", mFNY212_0200+mFNY212_0210);
long mFNY212_0230 = this.getLong("mFNY212_0230");
long mFNY212_0240 = nsetLong("mFNY212_0240", mFNY212_0220-mFNY212_0230);
long mFNY212_0250 = setLong("mFNY212_0250", mFNY212_1300);
long mFNY212_0260 = this.getLong("mFNY212_0260");
long mFNY212_0270 = this.getLong("mFNY212_0270");
long mFNY212_0280 = this.getLong("mFNY212_0280");
long mFNY212_0290 = this.getLong("mFNY212_0290");
long mFNY212_0300 = setLong("mFNY212_0300", mFNY212_0250 + mFNY212_0260 + mFNY212_0270 + mFNY212_0280 + mFNY212_0290);
long mFNY212_3010 = this.getLong("mFNY212_3010");
long mFNY212_3000 = setLong("mFNY212_3000", (mFNY212_3010 != 0) ? mFNY212_0240 : 0);
long mFNY212_3013 = setLong("mFNY212_3013", mFNY212_3000 - mFNY212_3010);
long mFNY212_3016 = this.getLong("mFNY212_3016");
long mFNY212_3020 = setLong("mFNY212_3020", mFNY212_3013 - mFNY212_3016);
setBoolean("PNY212",!(mFNY212_0240 <= 0));
} //logiqal block end
}
}


public class NyIt212AttCalculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
addTitle("New York IT-212 ATT");
setBoolean("rbFNYIT212ATT", true);
long mFNY212A_0670 = setLong("mFNY212A_0670", this.getLongTotal("mFNY212A_", "0630,0640,0650,0660"));
long mFNY212A_0740 = setLong("mFNY212A_0740", this.getLongTotal("mFNY212A_","0700,0710,0720,0730"));
long mFNY212A_0760 = this.getLong("mFNY212A_0760");
long mFNY212A_0820 = setLong("mFNY212A_0820", this.getLongTotal("mFNY212A_","0780,0790,0800,0810"));
long mFNY212A_0890 = setLong("mFNY212A_0890", this.getLongTotal("mFNY212A_","0850,0860,0870,0880"));
long mFNY212A_0910 = this.getLong("mFNY212A_0910");
long mFNY212A_0930 = this.getLong("mFNY212A_0930");
long mFNY212A_0940 = setLong("mFNY212A_0940", mFNY212A_0760 < 103 ? (mFNY212A_0760 < 102 ? (mFNY212A_0760 < 101 ? 0 : 0.015 * mFNY212A_0930) : 0.02 * mFNY212A_0930) : 0.025 * mFNY212A_0930);
long mFNY212A_0960 = this.getLong("mFNY212A_0960");
long mFNY212A_0970 = setLong("mFNY212A_0970", mFNY212A_0910 < 103 ? (mFNY212A_0910 < 102 ? (mFNY212A_0910 < 101 ? 0 : 0.015 * mFNY212A_0960) : 0.02 * mFNY212A_0960) : 0.025 * mFNY212A_0960);
long mFNY212A_0980 = setLong("mFNY212A_0980", mFNY212A_0940 + mFNY212A_0970);
long mFNY212A_0280 = setLong("mFNY212A_0280",
setLong("mFNY212A_0170",
this.getLong("mFNY212A_0160") * 0.25) + setLong("mFNY212A_0220",
this.getLong("mFNY212A_0210") * 0.25) + setLong("mFNY212A_0270",
this.getLong("mFNY212A_0260") * 0.25));
long mFNY212A_0610 = setLong("mFNY212A_0610",
setLong("mFNY212A_0360",
setLong("mFNY212A_0340L5",
(this.getLong("mFNY212A_0320") != 0) ? 10000d * this.getLong("mFNY212A_0330") / this.getLong("mFNY212A_0320") : 0) / 10000d * this.getLong("mFNY212A_0350")) + setLong("mFNY212A_0440",
setLong("mFNY212A_0420L5",
(this.getLong("mFNY212A_0400") != 0) ? 10000d * this.getLong("mFNY212A_0410") / this.getLong("mFNY212A_0400") : 0) / 10000d * this.getLong("mFNY212A_0430")) + setLong("mFNY212A_0520",
setLong("mFNY212A_0500L5",
(this.getLong("mFNY212A_0480") != 0) ? 10000d * this.getLong("mFNY212A_0490") / this.getLong("mFNY212A_0480") : 0) / 10000d * this.getLong("mFNY212A_0510")) + setLong("mFNY212A_0600",
setLong("mFNY212A_0580L5",
(this.getLong("mFNY212A_0560") != 0) ? 10000d * this.getLong("mFNY212A_0570") / this.getLong("mFNY212A_0560") : 0) / 10000d * this.getLong("mFNY212A_0590")));
this.setBoolean("PNY212A",!(mFNY212A_0280 == 0 && mFNY212A_0610 == 0 && mFNY212A_0980 == 0));
}
}


public class NyIt213Calculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
addTitle("New York IT-213");
setBoolean("rbFNYIT213", true);
long mFNY213_0420;
long mFNY213_0430;
long mFNY213_0440;
long mFNY213_9000;
long mFNY213_0450;
long mFNY213_9010;
long mFNY213_0460;
long mFNY213_0470;
if (B("")) {
mFNY213_0420 = setLong("mFNY213_0420",0);
mFNY213_0430 = setLong("mFNY213_0430",0);
mFNY213_0440 = setLong("mFNY213_0440",0);
mFNY213_9000 = setLong("mFNY213_9000",0);
mFNY213_0450 = setLong("mFNY213_0450",0);
mFNY213_9010 = setLong("mFNY213_9010",0);
mFNY213_0460 = setLong("mFNY213_0460",0);
mFNY213_0470 = setLong("mFNY213_0470",0);
}
else {
mFNY213_0420 = setLong("mFNY213_0420", this.getLong("mF1040_0955"));
mFNY213_0430 = setLong("mFNY213_0430", this.getLong("mF1040_1192"));
mFNY213_0440 = setLong("mFNY213_0440", mFNY213_0420 + mFNY213_0430);
mFNY213_9000 = setLong("mFNY213_9000", this.getLong("mFNY213_0040"));
mFNY213_0450 = setLong("mFNY213_0450",
(mFNY213_9000 != 0) ? mFNY213_0440/mFNY213_9000 : 0);
mFNY213_9010 = setLong("mFNY213_9010", this.getLong("mFNY213_0050"));
mFNY213_0460 = setLong("mFNY213_0460",
mFNY213_0450 * mFNY213_9010);
mFNY213_0470 = setLong("mFNY213_0470", mFNY213_0460 * 0.33);
}
long mFNY213_9020 = setLong("mFNY213_9020", this.getLong("mFNY213_0050"));
long mFNY213_0480 = setLong("mFNY213_0480", mFNY213_9020 * 100);
long mFNY213_0490 = setLong("mFNY213_0490", System.Math.Max(mFNY213_0470,mFNY213_0480));
long mFNY213_0500 = this.getLong("mFNY213_0500");
long mFNY213_0510 = this.getLong("mFNY213_0510");
this.setBoolean("PNY213",!(mFNY213_0490 <= 0));
}
}


public class NyIt213AttCalculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
bool isPresent = true;
addTitle("New York IT-213ATT");
setBoolean("rbFNYIT213ATT", true);
setBoolean("PNY13A",this.isEmpty("sFNY13A_0010L10") != isPresent);
}
}


public class NyIt214Calculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
if (B("")) {
this.setString("ssnFNY214_0005", "");
}
else {
this.setString("ssnFNY214_0005", this.getString("ssnF1040_0010"));
}
addTitle("New York IT-214");
setBoolean("rbFNYIT214", true);
long mFNY214_0320 = setLong("mFNY214_0320", this.getLong("mF1040_0750"));
long mFNY214_0330 = this.getLong("mFNY214_0330");
long mFNY214_0340 = this.getLong("mFNY214_0340");
long mFNY214_0350 = this.getLong("mFNY214_0350");
long mFNY214_0360 = this.getLong("mFNY214_0360");
long mFNY214_0370 = this.getLong("mFNY214_0370");
long mFNY214_0380 = this.getLong("mFNY214_0380");
long mFNY214_0390 = setLong("mFNY214_0390",
mFNY214_0320+mFNY214_0330+mFNY214_0340+mFNY214_0350+mFNY214_0360+mFNY214_0370+mFNY214_0380);
long mFNY214_0400L3 = setLong("mFNY214_0400L3", (mFNY214_0390 != 0) ? ((mFNY214_0390 >= 3000) ? ((mFNY214_0390 >= 5000) ? ((mFNY214_0390 >= 7000) ? ((mFNY214_0390 >= 9000) ? ((mFNY214_0390 >= 11000) ? ((mFNY214_0390 >= 14000) ? ((mFNY214_0390 >= 18000) ? 0 : 65) : 60) : 55) : 50) : 45) : 40) : 35) : 0);
long mFNY214_0410 = setLong("mFNY214_0410", mFNY214_0390 * mFNY214_0400L3 / 1000d);
long mFNY214_0420 = this.getLong("mFNY214_0420");
long mFNY214_0430 = this.getLong("mFNY214_0430");
long mFNY214_0440 = this.getLong("mFNY214_0440");
long mFNY214_0450 = setLong("mFNY214_0450", mFNY214_0430 * 0.25);
long mFNY214_0460 = this.getLong("mFNY214_0460");
long mFNY214_0470 = this.getLong("mFNY214_0470");
long mFNY214_0480 = setLong("mFNY214_0480", mFNY214_0460+mFNY214_0470);
long mFNY214_0490 = this.getLong("mFNY214_0490");
long mFNY214_0500 = setLong("mFNY214_0500", mFNY214_0480+mFNY214_0490);
long mFNY214_0510 = setLong("mFNY214_0510", mFNY214_0450+mFNY214_0500);
long mFNY214_9000 = setLong("mFNY214_9000",mFNY214_0410);
long mFNY214_0520 = nsetLong("mFNY214_0520", mFNY214_0510 - mFNY214_9000);
long mFNY214_0530 = setLong("mFNY214_0530", (mFNY214_0490 <= 0) ? mFNY214_0520*0.5 : mFNY214_0520*0.25f);
long mFNY214_0540 = setLong("mFNY214_0540", this.isEmpty("ssnFNY214_0080") ? (mFNY214_0390<18000) ? 75-2*(mFNY214_0390/1000) : 0 : ((mFNY214_0390 < 18000) ? 375-17*(mFNY214_0390/1000) : 0));
long mFNY214_0550 = setLong("mFNY214_0550",
System.Math.Min(mFNY214_0540,mFNY214_0530));
setBoolean("PNY214",!(mFNY214_0550 <= 0));
}
}


public class NyIt215Calculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
addTitle("New York IT-215");
setBoolean("rbFNYIT215", true);
if (!this.isOverride("sFNY215_0040L10"))
this.setString("sFNY215_0040L10", this.getString("rFEIC_0010"));
if (!this.isOverride("sFNY215_0030L15"))
this.setString("sFNY215_0030L15", this.getString("rFEIC_0011"));
if (!this.isOverride("sFNY215_0060L11"))
this.setString("sFNY215_0060L11", this.getString("sFEIC_0060"));
if (!this.isOverride("mFNY215_0070L2"))
this.setString("mFNY215_0070L2", this.getString("mFEIC_0070"));
if (!this.isOverride("sFNY215_0040L10"))
this.setString("rbFNY215_0073", this.getString("rbFEIC_0030"));
if (!this.isOverride("sFNY215_0040L10"))
this.setString("rbFNY215_0075", this.getString("rbFEIC_0040"));
if (!this.isOverride("sFNY215_0040L10"))
this.setString("ssnFNY215_0080", this.getString("ssnFEIC_0015"));
if (!this.isOverride("yFNY215_0090"))
this.setString("yFNY215_0090", this.getString("yFEIC_0020"));
if (!this.isOverride("sFNY215_0120L10"))
this.setString("sFNY215_0120L10", this.getString("rFEIC_0080"));
if (!this.isOverride("sFNY215_0110L15"))
this.setString("sFNY215_0110L15", this.getString("rFEIC_0081"));
if (!this.isOverride("sFNY215_0140L11"))
this.setString("sFNY215_0140L11", this.getString("sFEIC_0130"));
if (!this.isOverride("mFNY215_0150L2"))
this.setString("mFNY215_0150L2", this.getString("mFEIC_0140"));
if (!this.isOverride("sFNY215_0120L10"))
this.setString("rbFNY215_0153", this.getString("rbFEIC_0100"));
if (!this.isOverride("sFNY215_0120L10"))
this.setString("rbFNY215_0155", this.getString("rbFEIC_0110"));
if (!this.isOverride("sFNY215_0120L10"))
this.setString("ssnFNY215_0160", this.getString("ssnFEIC_0085"));
if (!this.isOverride("yFNY215_0170"))
this.setString("yFNY215_0170", this.getString("yFEIC_0090"));
long mFNY215_0510 = setLong("mFNY215_0510", this.getLong("mF1040_0375") + this.getLong("mF1040_1185"));
long mFNY215_0520 = this.getLong("mFNY215_0520");
long mFNY215_0530 = setLong("mFNY215_0530", this.getLong("mFWL66B_0019") + this.getLong("mFWL66B_0026") + this.getLong("mFWL66B_0030"));
long mFNY215_0550 = setLong("mFNY215_0550", this.getLong("mF1040_0750"));
long mFNY215_0560 = setLong("mFNY215_0560", this.getLong("mF1040_1180"));
long mFNY215_0570 = setLong("mFNY215_0570", mFNY215_0560 * 0.3);
long mFNY215_0580;
long mFNY215_0640;
long mFNY215_0650;
long mFNY215_0660;
long mFNY215_0670;
long mFNY215_0680;
long mFNY215_0590;
if (B("rbFNYIT201") || B("rbFNYIT203")) {
mFNY215_0640 = setLong("mFNY215_0640", !B("rbFNYIT203") ? this.getLong("mFNY201_2470") : this.getLong("mFNY203_2740") );
mFNY215_0650 = setLong("mFNY215_0650", !B("rbFNYIT203") ? this.getLong("mFNY201_2490") : this.getLong("mFNY23A_1000") );
mFNY215_0660 = setLong("mFNY215_0660", !B("rbFNYIT203") ? this.getLong("mFNY21A_1000") : this.getLong("mFNY23A_1010") );
mFNY215_0670 = setLong("mFNY215_0670", mFNY215_0650 + mFNY215_0660 );
mFNY215_0680 = nsetLong("mFNY215_0680", mFNY215_0640 - mFNY215_0670 );
mFNY215_0580 = setLong("mFNY215_0580", mFNY215_0680);
mFNY215_0590 = setLong("mFNY215_0590", !B("rbFNYIT203") ? this.getLong("mFNY201_2480") : this.getLong("mFNY203_2750") );
}
else {
mFNY215_0640 = setLong("mFNY215_0640", 0);
mFNY215_0650 = setLong("mFNY215_0650", 0);
mFNY215_0660 = setLong("mFNY215_0660", 0);
mFNY215_0670 = setLong("mFNY215_0670", 0);
mFNY215_0680 = setLong("mFNY215_0680", 0);
mFNY215_0580 = setLong("mFNY215_0580", this.getLong("mFNY150_2330"));
mFNY215_0590 = setLong("mFNY215_0590", this.getLong("mFNY150_2340"));
}
long mFNY215_0600 = setLong("mFNY215_0600",
System.Math.Min(mFNY215_0580, mFNY215_0590));
long mFNY215_0610 = nsetLong("mFNY215_0610", mFNY215_0570 - mFNY215_0600);
this.setBoolean("PNY215",!(mFNY215_0610 <= 0));
long mFNY215_0621 = this.getLong("mFNY215_0621");
long mFNY215_0690;
long mFNY215_0700;
long mFNY215_0710;
long mFNY215_0720;
long mFNY215_0730;
long mFNY215_0740;
long mFNY215_0750;
double fFNY215_0760;
long mFNY215_0770;
if (B("rbFNYIT203")) {
mFNY215_0690 = setLong("mFNY215_0690", (mFNY215_0621 <= 0) ? mFNY215_0610 : mFNY215_0621);
mFNY215_0700 = setLong("mFNY215_0700", this.getLong("mFNY203_2780") );
mFNY215_0710 = setLong("mFNY215_0710", mFNY215_0690 - mFNY215_0700 );
mFNY215_0720 = setLong("mFNY215_0720", this.getLong("mFNY23A_4370") );
mFNY215_0730 = setLong("mFNY215_0730", mFNY215_0710 - mFNY215_0720 );
mFNY215_0740 = setLong("mFNY215_0740", this.getLong("mFNY203_2400") );
mFNY215_0750 = setLong("mFNY215_0750", this.getLong("mFNY203_9050") );
fFNY215_0760 = setDouble("fFNY215_0760",
(mFNY215_0750 != 0) ? (mFNY215_0740 <= mFNY215_0750) ? mFNY215_0740 * 100d / mFNY215_0750 : 1 : 0);
mFNY215_0770 = setLong("mFNY215_0770",
mFNY215_0730 * fFNY215_0760 / 100d);
}
else {
mFNY215_0690 = setLong("mFNY215_0690", 0);
mFNY215_0700 = setLong("mFNY215_0700", 0);
mFNY215_0710 = setLong("mFNY215_0710", 0);
mFNY215_0720 = setLong("mFNY215_0720", 0);
mFNY215_0730 = setLong("mFNY215_0730", 0);
mFNY215_0740 = setLong("mFNY215_0740", 0);
mFNY215_0750 = setLong("mFNY215_0750", 0);
fFNY215_0760 = setDouble("fFNY215_0760", 0d);
mFNY215_0770 = setLong("mFNY215_0770", 0);
}
long mFNY215_0780;
long mFNY215_0790;
long mFNY215_0800;
if (B("PNY360")) {
mFNY215_0790 = setLong("mFNY215_0790", this.getLong("mFNY360_0585") );
mFNY215_0800 = setLong("mFNY215_0800", this.getLong("mFNY360_0590") );
mFNY215_0780 = setLong("mFNY215_0780",
mFNY215_0560 * 0.05 * mFNY215_0800 / mFNY215_0790);
}
else if (B("rbFNY150_1000CF") || B("rbFNY201_1000CF") || B("rbFNY203_1000CF")) {
mFNY215_0780 = setLong("mFNY215_0780", mFNY215_0560 * 0.05);
mFNY215_0790 = setLong("mFNY215_0790", 0);
mFNY215_0800 = setLong("mFNY215_0800", 0);
}
else {
mFNY215_0780 = setLong("mFNY215_0780", 0);
mFNY215_0790 = setLong("mFNY215_0790", 0);
mFNY215_0800 = setLong("mFNY215_0800", 0);
}
}
}


public class NyIt216Calculation : Dalraren.@base.TaxCalculation {
public override void docalc() {
addTitle("New York IT-216");
setBoolean("rbFNYIT216", true);
if (!this.isOverride("sFNY216_0020L24"))
this.setString("sFNY216_0020L24", this.getString("rFSCH2_9010"));
if (!this.isOverride("sFNY216_0030L28"))
this.setString("sFNY216_0030L28", this.getString("rFSCH2_9020"));
if (!this.isOverride("sFNY216_0035L28"))
this.setString("sFNY216_0035L28", this.getString("rFSCH2_9030"));
if (!this.isOverride("sFNY216_0020L24"))
this.setString("ssnFNY216_0040", this.getString("einssnFSCH2_9040"));
if (!this.isOverride("mFNY216_0050"))
this.setString("mFNY216_0050", this.getString("mFSCH2_9050"));
if (!this.isOverride("sFNY216_0060L24"))
this.setString("sFNY216_0060L24", this.getString("sFSCH2_9060"));
if (!this.isOverride("sFNY216_0070L28"))
this.setString("sFNY216_0070L28", this.getString("sFSCH2_9070"));
if (!this.isOverride("sFNY216_0075L28"))
this.setString("sFNY216_0075L28", this.getString("sFSCH2_9080"));
if (!this.isOverride("sFNY216_0060L24"))
this.setString("ssnFNY216_0080", this.getString("einssnFSCH2_9090"));
if (!this.isOverride("mFNY216_0090"))
this.setString("mFNY216_0090", this.getString("mFSCH2_9100"));
if (!this.isOverride("sFNY216_0190L10"))
this.setString("sFNY216_0190L10", this.getString("rFSCH2_0110"));
if (!this.isOverride("sFNY216_0180L15"))
this.setString("sFNY216_0180L15", this.getString("rFSCH2_0115"));
if (!this.isOverride("mFNY216_0207"))
this.setString("mFNY216_0207", this.getString("mFSCH2_0215"));
if (!this.isOverride("sFNY216_0190L10"))
this.setString("ssnFNY216_0220", this.getString("ssnFSCH2_0214"));
if (!this.isOverride("sFNY216_0250L10"))
this.setString("sFNY216_0250L10", this.getString("sFSCH2_0217"));
if (!this.isOverride("sFNY216_0240L15"))
this.setString("sFNY216_0240L15", this.getString("sFSCH2_0218"));
if (!this.isOverride("mFNY216_0267"))
this.setString("mFNY216_0267", this.getString("mFSCH2_0225"));
if (!this.isOverride("sFNY216_0250L10"))
this.setString("ssnFNY216_0271", this.getString("ssnFSCH2_0223"));
setLong("mFNY216_0289", this.getLongTotal("mFNY216_","0130,0272,0280,0288"));
long mFNY216_0300 = setLong("mFNY216_0300",
System.Math.Min(this.getLong("mFNY216_0289"),((this.isEmpty("sFNY216_0190L10")) ? 0 : 3000)+((this.isEmpty("sFNY216_0250L10")) ? 0 : 3000)));
long mFNY216_0310 = setLong("mFNY216_0310", this.getLong("mFSCH2_0260"));
long mFNY216_0320 = setLong("mFNY216_0320", (!B("")) ? mFNY216_0310 : this.getLong("mFSCH2_0270"));
long mFNY216_0330 = setLong("mFNY216_0330",
System.Math.Min(mFNY216_0300,
System.Math.Min(mFNY216_0310,mFNY216_0320)));
long mFNY216_0340 = setLong("mFNY216_0340", this.getLong("mF1040_0770"));
long mFNY216_0350L2 = setLong("mFNY216_0350L2", (mFNY216_0340 <= 15000) ? 35 : ((mFNY216_0340 > 43000) ? 20 : 100 * (0.35-((int)((mFNY216_0340-13001)/2000)/100d))) );
long mFNY216_0360 = setLong("mFNY216_0360", mFNY216_0330 * mFNY216_0350L2 / 100);
long mFNY216_90370 = setLong("mFNY216_90370", mFNY216_0360);
long mFNY216_9000 =
setLong("mFNY216_9000", (B("rbFNYIT150") ? this.getLong("mFNY150_2280") : (B("rbFNYIT201") ? this.getLong("mFNY201_2410") : (B("rbFNYIT203") ? this.getLong("mFNY203_2680") : 0))));
double fFNY216_9380;
double fFNY216_9460;
long income = mFNY216_9000;
long roundedIncome = income;
{
if(income < 25000) fFNY216_9380 = 1.1;
else if(income < 40000){
roundedIncome = roundedIncome/200*200 +100;
fFNY216_9380 = 1.1 - (roundedIncome - 25000)/15000d * .1;
}
else if(income < 50000) fFNY216_9380 = 1;
else if(income < 65000){
roundedIncome = roundedIncome/200*200 +100;
fFNY216_9380 = 1.0 - (roundedIncome - 50000)/15000d * .8;
}
else fFNY216_9380 = 0.2;
fFNY216_9380 = (long)(fFNY216_9380 * 1000d + 0.5) / 1000d;
}
double fFNY216_0380 = setDouble("fFNY216_0380", fFNY216_9380 * 100);
setDouble("fFNY216_9380", fFNY216_9380);
long mFNY216_0390 = setLong("mFNY216_0390",
mFNY216_90370*fFNY216_0380/100);
this.setBoolean("PNY216",!(mFNY216_0390 == 0));
long mFNY216_0400;
long mFNY216_0410;
long mFNY216_0420;
long mFNY216_0430;
long mFNY216_0440;
long mFNY216_0450;
long mFNY216_0470;
if (B("rbFNYIT203")) {
mFNY216_0400 = setLong("mFNY216_0400", this.getLong("mFNY203_2760") );
mFNY216_0410 = nsetLong("mFNY216_0410", mFNY216_0390 - mFNY216_0400 );
mFNY216_0420 = setLong("mFNY216_0420", this.getLong("mFNY23A_4350") );
mFNY216_0430 = nsetLong("mFNY216_0430", mFNY216_0410 - mFNY216_0420 );
mFNY216_0440 = setLong("mFNY216_0440", this.getLong("mFNY203_2400") );
mFNY216_0450 = setLong("mFNY216_0450", this.getLong("mFNY203_9040") );
fFNY216_9460 = setDouble("fFNY216_9460",
(mFNY216_0450 != 0) ? (mFNY216_0440 <= mFNY216_0450) ? mFNY216_0440 * 1d / mFNY216_0450 : 1 : 0);
setDouble("fFNY216_0460", fFNY216_9460 * 100d);
mFNY216_0470 = setLong("mFNY216_0470",
mFNY216_0430 * fFNY216_9460);
}
else {
mFNY216_0400 = setLong("mFNY216_0400", 0);
mFNY216_0410 = setLong("mFNY216_0410", 0);
mFNY216_0420 = setLong("mFNY216_0420", 0);
mFNY216_0430 = setLong("mFNY216_0430", 0);
mFNY216_0440 = setLong("mFNY216_0440", 0);
mFNY216_0450 = setLong("mFNY216_0450", 0);
fFNY216_9460 = setLong("fFNY216_0460", 0);
mFNY216_0470 = setLong("mFNY216_0470", 0);
}
}
}
}
}
