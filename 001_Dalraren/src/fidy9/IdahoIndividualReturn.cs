/*
 * Fills an Idaho individual income tax return from federal return values already held in the
 * shared field store, using the getter and setter calls of the TaxCalculation base. docalc runs
 * top to bottom: it resets flags, copies header and filing-status data, lays out dependents, then
 * computes income, deductions, tax, credits, payments and the balance, reading each result back
 * from the store. Sub-calculations are started through CallSub only when their controlling flag is
 * set. When a flag is clear, docalc itself writes the fields that sub-calculation would fill.
 * CalcTax turns a filing status and taxable amount into tax.
 */
namespace Dalraren.fidy9 {

using System;
using com.ms.vjsharp.util;

public class IdahoIndividualReturn : Dalraren.@base.TaxCalculation {

/// <summary>
/// These flags are cleared on every run so that the later branches decide them afresh; PID55 and
/// PID75 are set to false again in their else branches below.
/// </summary>
public override void docalc() {
setBoolean("rbFID75",false);
setBoolean("PID75",false);
setBoolean("rbFID55",false);
setBoolean("PID55",false);
setBoolean("rbFID56" ,false);
setBoolean("PID56" ,false);
setBoolean("rbFID4C",false);
setBoolean("PID4C",false);

// Form ID-40 data entry
if (!B("rbFID40_TY07")) {
	// This runs only while rbFID40_TY07 is unset and then sets it, so the money fields mFID40_0400
	// through mFID40_0980 are blanked once and not on later runs.
	for (int ln = 400; ln < 990; ln+=10) {
		setString("mFID40_0"+ln,"");
	}
	setBoolean("rbFID40_TY07",true);
}
setString("sFID40_0300F1L10","TAXSOFTWAR");
setString("sFID40_0300F42L10",getString("telFPREP_1420"));
setBoolean("rbFID40_0305F20CB",false);
setBoolean("rbFID40_0305F20CA",true);
setBoolean("rbFID40_DATER",true);
// The checkbox follows whether chFID40_0305F33 holds a value at all.
setBoolean("rbFID40_0305F32C1",(isNull("chFID40_0305F33")==false));

// RPad builds fixed-width records: 32 plus 3 here, and 16+1+16+1 plus one space on the next lines,
// so each of the three strings is 35 characters wide.
setString("sFID40_0060",this.RPad(getString("rF1040_9020"),32)+RPad(getString("sF1040_9021"),3));
setString("sFID40_0065",this.RPad(getString("sF1040_9060"),32)+RPad(getString("sF1040_9061"),3));
setString("sFID40_0070",this.RPad(getString("rF1040_9000"),16)+RPad(getString("sF1040_9010"),1)+RPad(getString("sF1040_9040"),16)+RPad(getString("sF1040_9050"),1)+" ");
setString("chFID40_0305F26L1","");
setString("chFID40_0305F27L1","");
setBoolean("rbFID40_0305F27C1",false);
setBoolean("rbFID40_0305F27C2",false);
setBoolean("rbFID40_0305F27C3",false);
setBoolean("rbFID40_0305F27C4",false);
setBoolean("rbFID40_0305F27C5",false);
setBoolean("rbFID40_0305F26C1",false);
setBoolean("rbFID40_0305F26C2",false);
setBoolean("rbFID40_0305F26C3",false);
setBoolean("rbFID40_0305F26C4",false);
setBoolean("rbFID40_0305F26C5",false);
setBoolean("rbFID40_0305F1C1",B("rbFPREP"));
setLong("mFID40_FSIZE",5);
setLong("mFID40_FMULT",100);
addTitle("Idaho Individual Income Tax Return");

// fs stays 1 when no filing-status box is set, so CalcTax then takes its default branch.
int fs=1;
if (B("rbF1040_FS1")) {
	setBoolean("rbFID40_0150C1",true);
	fs=1;
} else if (B("rbF1040_FS2")) {
	setBoolean("rbFID40_0150C2",true);
	fs=2;
} else if (B("rbF1040_FS3")) {
	setBoolean("rbFID40_0150C3",true);
	fs=3;
} else if (B("rbF1040_FS4")) {
	setBoolean("rbFID40_0150C4",true);
	fs=4;
} else if (B("rbF1040_FS5")) {
	setBoolean("rbFID40_0150C5",true);
	fs=5;
}

// The value each setLong returns is summed, so the two flag-based counts and the three federal
// amounts are stored separately and also totalled into mFID40_9000.
setLong("mFID40_9000",
	setLong("mFID40_0305F6L1",B("rbF1040_0160")?1:0)
	+setLong("mFID40_0305F7L1",B("rbF1040_0163")?1:0)
	+setLong("mFID40_0305F8L2",getLong("mF1040_0240")+getLong("mF1040_0247")+getLong("mF1040_0350"))
);
int dp=0;
// Reads dependents in order until the first missing last name; dp counts every dependent found.
for (int ln2=0; true ; ln2++) {
	if (isNull("rF1040_0170_"+ln2)) break;
	dp++;
	if (dp==1) {
		// sFID40_0310F1L10=dependent_last_name,sFID40_0310F11L15=dependent_first_name,
		// ssnFMD05_0310F26L9=dependent_ssn
		setString("sFID40_0310F1L10"
			,getString("rF1040_0170_"+ln2));
		setString("sFID40_0310F11L15"
			,getString("sF1040_0171_"+ln2));
		setString("ssnFMD05_0310F26L9"
			,getString("ssnF1040_0175_"+ln2));
	} else if (dp==2) {
		setString("sFID40_0310F35L10"
			,getString("rF1040_0170_"+ln2));
		setString("sFID40_0310F45L15"
			,getString("sF1040_0171_"+ln2));
		setString("ssnFMD05_0310F60L9"
			,getString("ssnF1040_0175_"+ln2));
	} else if (dp==3) {
		setString("sFID40_0315F1L10"
			,getString("rF1040_0170_"+ln2));
		setString("sFID40_0315F11L15"
			,getString("sF1040_0171_"+ln2));
		setString("ssnFMD05_0315F26L9"
			,getString("ssnF1040_0175_"+ln2));
	} else if (dp==4) {
		setString("sFID40_0315F35L10"
			,getString("rF1040_0170_"+ln2));
		setString("sFID40_0315F45L15"
			,getString("sF1040_0171_"+ln2));
		setString("ssnFMD05_0315F60L9"
			,getString("ssnF1040_0175_"+ln2));
	} else if (dp>4&&dp<16) {
		// Dependents 5 to 15 go to computed ID39 names: dp=5 gives sFID39_0415L10, sFID39_0420L15
		// and sFID39_0425, and dp=15 gives 0565, 0570 and 0575. A sixteenth or later dependent is
		// counted but not written.
		setString("sFID39_0"+(dp*15+340)+"L10"
			,getString("rF1040_0170_"+ln2));
		setString("sFID39_0"+(dp*15+345)+"L15"
			,getString("sF1040_0171_"+ln2));
		setString("sFID39_0"+(dp*15+350)
			,getString("ssnF1040_0175_"+ln2));
	}
}

// Blanks every slot past the last dependent found, so names left from an earlier run with more
// dependents do not remain; when dp is already 16 or more nothing changes.
while (dp<16) {
	dp++;
	if (dp==1) {
		setString("sFID40_0310F1L10","");
		setString("sFID40_0310F11L15","");
		setString("ssnFMD05_0310F26L9","");
	} else if (dp==2) {
		setString("sFID40_0310F35L10","");
		setString("sFID40_0310F45L15","");
		setString("ssnFMD05_0310F60L9","");
	} else if (dp==3) {
		setString("sFID40_0315F1L10","");
		setString("sFID40_0315F11L15","");
		setString("ssnFMD05_0315F26L9","");
	} else if (dp==4) {
		setString("sFID40_0315F35L10","");
		setString("sFID40_0315F45L15","");
		setString("ssnFMD05_0315F60L9","");
	} else if (dp>4&&dp<16) {
		setString("sFID39_0"+(dp*15+340)+"L10","");
		setString("sFID39_0"+(dp*15+345)+"L15","");
		setString("sFID39_0"+(dp*15+350),"");
	}
}

long ln250=setLong("mFID40_0195",getLong("mF1040_0750"));
if (B("rbFID39R")) {
	CallSub(new IdahoResidentSchedule());
} else {
	setBoolean("PID39",false);
	setLong("mFID40_0355", 0);
	setLong("mFID40_0360", 0);
	setLong("mFID40_0400", 0);
}
long ln251=getLong("mFID40_0355");
long ln252=setLong("mFID40_9001",ln250+ln251);
long ln253=getLong("mFID40_0360");
long ln254=setLong("mFID40_0365",ln252-ln253);
long ln255=setLong("mFID40_0370",!B("rbFSCHA")?0:getLong("mFSCHA_0520"));
long ln256=!B("rbFSCHA")?0:getLong("mFSCHA_0090");
// When both flags are set, the deduction is scaled by a rounded percentage of mFWL28_0030. For
// example, 2000 against 8000 gives x1=round(25.0)=25, and x2 is then round(25*2000/100)=500. Here
// charity and schedule are both read from mFSCHA_0090.
if (B("rbFSCHA") && B("rbFSCHA_0510")) {
	long charity=ln256;
	long gross=getLong("mFWL28_0030");
	long x1 = Utilities.doubleToLong(0.5+(charity*100.0/gross));
	long schedule=getLong("mFSCHA_0090");
	long x2 = Utilities.doubleToLong(0.5+(x1*schedule/100.0));
	ln256=x2;
}
ln256=setLong("mFID40_0375",ln256);
long ln257=nsetLong("mFID40_9010",ln255-ln256);

long xx=   (B("")?1:0)
          +(B("")?1:0)
          +(B("")?1:0)
          +(B("")?1:0);
long HHA = xx * (  B("")?1300
                  :B("")?1050
                  :B("")?1050
                  :B("")?1300
                  :B("")?1050
                  :0             );
long multiplier=   B("")?5350
                  :B("")?10700
                  :B("")?5350
                  :B("")?7850
                  :B("")?10700
                  :0;
// In this branch, earned income plus 250 is raised to at least 800 and then capped at the amount
// chosen above. For example, 300 gives 550, which is raised to 800, and then HHA is added.
if (B("")) {
	long earnedincome=getLong("mF1040_EI");
	long x3 = 250;
	long x4 = earnedincome+x3;
	long x5 = 800;
	long x8 = java.lang.Math.max(x4,x5);
	long x9 = multiplier;
	long x10 = java.lang.Math.min(x8,x9);
	long x12 = x10+HHA;
	multiplier=x12;
} else {
	multiplier += HHA;
}
multiplier=setLong("mFID40_0380",multiplier);
// Subtracts whichever is larger, the net itemized amount ln257 or the amount stored in
// mFID40_0380.
long ln258=setLong("mFID40_9020",ln254-java.lang.Math.max(ln257,multiplier));
// Without rbF1040 this is 3400 times mF1040_0355; otherwise the federal mF1040_0810 is copied.
long ln259=setLong("mFID40_0385",!B("rbF1040")?3400*getLong("mF1040_0355"):getLong("mF1040_0810"));
long ln260=nsetLong("mFID40_0390",ln258-ln259);
long ln261=setLong("mFID40_0395",CalcTax(fs,ln260));
long ln262=setLong("mFID40_9100",ln261);

// Credits
long ln263=getLong("mFID40_0400");
long ln264=getLong("mFID40_0405");
long ln265=getLong("mFID40_0410");
long ln266=getLong("mFID40_0415");

if (B("rbFID55")) {
	CallSub(new IdahoNewEmployeeCredit());
} else {
	setBoolean("PID55",false);
}

if (B("rbFID49R")) {
	CallSub(new IdahoRecaptureOfInvestmentCredit());
} else {
	setBoolean("PID4R",false);
}
if (B("rbFID68R")) {
	CallSub(new IdahoBroadbandCreditRecapture());
} else {
	setBoolean("PID8R",false);
}
if (B("rbFID69R")) {
	CallSub(new IdahoInvestmentCreditRecapture());
} else {
	setBoolean("PID6R",false);
}
// Form 44 runs when any credit or recapture print flag is set, including those set by the
// sub-calculations just above; otherwise its two output lines are zeroed.
if (B("PID49")||B("PID67")||B("PID68")||B("PID69")
           ||B("PID55")||B("PID4R")||B("PID8R")||B("PID6R")) {
	setBoolean("rbFID44",true);
	CallSub(new IdahoForm44());
} else {
	setBoolean("rbFID44",false);
	setBoolean("PID44",false);
	setLong("mFID40_0420", 0);
	setLong("mFID40_0435", 0);
}
long ln267=getLong("mFID40_0420");
long ln268=setLong("mFID40_9110",ln263+ln264+ln265+ln266+ln267);
long ln269=nsetLong("mFID40_9120",ln262-ln268);

// When rbFID75 is clear, this branch zeroes mFID40_0420, but ln267 read that field earlier, so the
// total in mFID40_9110 is not affected.
if (B("rbFID75")) {
	CallSub(new IdahoFuelsUseReport());
} else {
	setBoolean("PID75",false);
	setLong("mFID40_0420", 0);
	setLong("mFID40_9140", 0);
	setLong("mFID40_0485", 0);
	setLong("mFID40_0480", 0);
}
long ln270=getLong("mFID40_0425");
long ln271=getLong("mFID40_0430");
long ln272=getLong("mFID40_0435");
long ln273=getLong("mFID40_0440");
long ln274=setLong("mFID40_0445",B("")?0:10);
long ln275=setLong("mFID40_0450",ln269+ln270+ln271+ln272+ln273+ln274);
long ln276=getLong("mFID40_0455");
long ln277=getLong("mFID40_0460");
long ln278=getLong("mFID40_0465");
long ln280=getLong("mFID40_0475");
long ln281=getLong("mFID40_0480");
long ln282=setLong("mFID40_9130",ln275+ln276+ln277+ln278+ln280+ln281);

// This is another one-time reset, guarded by rbFID40_2009, which zeroes these payment and refund
// fields before the flag is set.
if (!B("rbFID40_2009")) {
	setLong("mFID40_0475", 0);
	setLong("mFID40_0480", 0);
	setLong("mFID40_0495", 0);
	setLong("mFID40_9140", 0);
	setLong("mFID40_0500", 0);
	setLong("mFID40_0505", 0);
	setLong("mFID40_0515", 0);
	setLong("mFID40_0525", 0);
	setLong("mFID40_0530", 0);
	setLong("mFID40_0545", 0);
	setLong("mFID40_0550", 0);
	setBoolean("rbFID40_2009",true);
}

long ln283=setLong("mFID40_0485", 0);
// The per-count amount is 50 when taxable income ln260 is below 1000 and 30 otherwise, multiplied
// by the total in mFID40_9000.
long ln284=setLong("mFID40_0490",(ln260<1000?50:30)*getLong("mFID40_9000")+20*((B("")?1:0)+(B("")?1:0)));
// The resident schedule runs a second time here, after the lines above are set; mFID40_0495 is
// read from its result next.
if (B("rbFID39R")) {
	CallSub(new IdahoResidentSchedule());
} else {
	setBoolean("PID39",false);
	setLong("mFID40_0495", 0);
}
long ln285=getLong("mFID40_0495");
long ln286=getLong("mFID40_9140");
long ln287=setLong("mFID40_0510",getW2StateWithholding("ID"));
long ln288=getLong("mFID40_0515");
long ln289=setLong("mFID40_9150",ln283+ln284+ln285+ln286+ln287+ln288);

long ln290,ln291,ln291a;
// When total tax ln282 is more than total payments ln289, the difference is owed with the amounts
// in 0525 and 0530 added. Otherwise mFID40_0540 gets payments minus tax, because ln291 is zero in
// that branch.
if (ln282>ln289) {
	ln290=nsetLong("mFID40_0520",ln282-ln289);
	ln291=setLong("mFID40_9160",getLong("mFID40_0525")+getLong("mFID40_0530"));
	ln291a=setLong("mFID40_0535",ln290+ln291);
	setLong("mFID40_0540",0);
} else {
	ln290=setLong("mFID40_0520",0);
	ln291=setLong("mFID40_9160",0);
	ln291a=setLong("mFID40_0535",0);
	setLong("mFID40_0540",ln289-ln282-ln291);
}
long ln292a=getLong("mFID40_9180");
long ln292b=getLong("mFID40_9190");

long ln292;
if (B("")) {
	ln292=setLong("mFID40_9170",ln291+ln291a);
	setLong("mFID40_9200",ln292+ln292a-ln292b);
} else {
	ln292=setLong("mFID40_9170",0);
	setLong("mFID40_9200",0);
}

// Every line from 0545 through 0785 is zeroed on each run, whatever earlier steps wrote there.
setLong("mFID40_0545",0);
setLong("mFID40_0550",0);

setLong("mFID40_0555",0);
setLong("mFID40_0560",0);
setLong("mFID40_0565",0);
setLong("mFID40_0570",0);
setLong("mFID40_0575",0);
setLong("mFID40_0580",0);
setLong("mFID40_0585",0);
setLong("mFID40_0590",0);
setLong("mFID40_0595",0);
setLong("mFID40_0600",0);
setLong("mFID40_0605",0);
setLong("mFID40_0610",0);
setLong("mFID40_0615",0);
setLong("mFID40_0620",0);
setLong("mFID40_0625",0);
setLong("mFID40_0630",0);
setLong("mFID40_0635",0);
setLong("mFID40_0640",0);
setLong("mFID40_0645",0);
setLong("mFID40_0650",0);
setLong("mFID40_0655",0);
setLong("mFID40_0660",0);
setLong("mFID40_0665",0);
setLong("mFID40_0670",0);
setLong("mFID40_0675",0);
setLong("mFID40_0680",0);
setLong("mFID40_0685",0);
setLong("mFID40_0690",0);
setLong("mFID40_0695",0);
setLong("mFID40_0700",0);
setLong("mFID40_0705",0);
setLong("mFID40_0710",0);
setLong("mFID40_0715",0);
setLong("mFID40_0720",0);
setLong("mFID40_0725",0);
setLong("mFID40_0730",0);
setLong("mFID40_0735",0);
setLong("mFID40_0740",0);
setLong("mFID40_0745",0);
setLong("mFID40_0750",0);
setLong("mFID40_0755",0);
setLong("mFID40_0760",0);
setLong("mFID40_0765",0);
setLong("mFID40_0770",0);
setLong("mFID40_0775",0);
setLong("mFID40_0780",0);
setLong("mFID40_0785",0);

} // docalc


/// <summary>
/// Works from an adjusted amount. Below 50 it is 0, and below 10000 it is moved to the middle of
/// its band of 50; for example, 1234 gives (1235/50)*50+25=1225. Each bracket adds its rate on the
/// excess to a base, and 0.5 is added before the conversion to long.
/// </summary>
public static long CalcTax(int fs,long inc) {
long tax=0;
long adjincome=inc;
if (adjincome<50) adjincome=0;
else if (adjincome<10000) adjincome=((inc+1)/50)*50+25;
switch (fs) {
// Statuses 2, 4 and 5 use bracket limits exactly twice the default ones, for example 2544 against
// 1272 and 50882 against 25441. Each base is close to the tax at the top of the bracket before;
// for example, 1272*.016=20.352 gives the 20.35 base in the default branch.
case 2: case 4: case 5:
	if (adjincome<=2544) tax=Utilities.doubleToLong(0    +(adjincome-0   )*	.016+0.5);
	else if (adjincome<=5088) tax=Utilities.doubleToLong(40.7 +(adjincome-2544)*.036+0.5);
	else if (adjincome<=7632) tax=Utilities.doubleToLong(132.3+(adjincome-5088)*.041+0.5);
	else if (adjincome<=10176) tax=Utilities.doubleToLong(236.6+(adjincome-7632)*.051+0.5);
	else if (adjincome<=12720) tax=Utilities.doubleToLong(366.34+(adjincome-10176)*.061+0.5);
	else if (adjincome<=19080) tax=Utilities.doubleToLong(521.54+(adjincome-12720)*.071+0.5);
	else if (adjincome<=50882) tax=Utilities.doubleToLong(973.1+(adjincome-19080)*.074+0.5);
	else tax=Utilities.doubleToLong(3326.38+(inc-50882)*.078+0.5);
	break;
default:
	if (adjincome<=1272) tax=Utilities.doubleToLong(0    +(adjincome-0   )*.016+0.5);
	else if (adjincome<=2544) tax=Utilities.doubleToLong(20.35 +(adjincome-1272)*.036+0.5);
	else if (adjincome<=3816) tax=Utilities.doubleToLong(66.15 +(adjincome-2544)*.041+0.5);
	else if (adjincome<=5088) tax=Utilities.doubleToLong(118.3 +(adjincome-3816)*.051+0.5);
	else if (adjincome<=6360) tax=Utilities.doubleToLong(183.17+(adjincome-5088)*.061+0.5);
	else if (adjincome<=9540) tax=Utilities.doubleToLong(260.77+(adjincome-6360)*.071+0.5);
	else if (adjincome<=25441) tax=Utilities.doubleToLong(486.55+(adjincome-9540)*.074+0.5);
	else tax=Utilities.doubleToLong(1663.19+(inc-25441)*.078+0.5);
	break;
}
return tax;
} // CalcTax

} // IdahoIndividualReturn
}
