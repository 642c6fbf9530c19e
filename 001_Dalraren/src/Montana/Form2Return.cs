/*
 * Builds the two-column return titled Montana Form 2 from F1040 fields and entered amounts,
 * writing every result into the shared field store with setLong, setString and setBoolean and
 * reading inputs back with getLong and getString. It first sets print-layout flags, copies
 * preparer data and blanks a range of output fields, then copies filing status, box counts and
 * dependent rows. Each F1040 amount is split between a first column and an entered second column,
 * and optional schedules run through CallSub before their results are read back from the store.
 * Both columns then pass through a bounded 20% amount, 1900 per counted item, the CalcTax bracket
 * table and credits. The run ends by comparing the totals 0750 and 0695, so the order of steps
 * matters because later lines read what earlier lines stored.
 */
namespace Dalraren.Montana{
using System;
using java.util;
using Dalraren.@base;
using com.ms.vjsharp.util;
using com.ms.vjsharp.cor;
using java.lang;
public class Form2Return:TaxCalculation
{
//-----------------------------------------------
 public override void docalc() {

// Selects packed rather than broken-out printing and stores a comma-separated list of line codes
// in sFMT2G_BLOCK; the preparer strings that follow are copied from FPREP fields.
setBoolean("rbFMT2S_BREAKFORMS",false);
setBoolean("rbFMT2S_PACKEDFORMS",true);
setString("sFMT2G_BLOCK","0150,0155,0160,0165,0170,0175,0180,0185,0190,0195,0200,0205");
setString("sFMT2S_0300F1L10","TAXSOFTWAR");
setString("sFMT2S_0300F11L31",getString("rFPREP_1340"));
setString("telFMT2S_0300F42L10",getString("telFPREP_1420"));
setString("sFMT2S_0300F52L13",getString("chFPREP_1338"));
// These fields are overwritten with empty strings on every run, so nothing stored in them earlier
// is kept.
setString("sFMT2S_0305F1L1","");
setString("sFMT2S_0305F3L1","");
setString("sFMT2S_0305F4L1","");

addTitle("Montana Form 2 - Full Year Resident Individual Tax Return");

setBoolean("rbFMT2",true);
setBoolean("PMT2",true);
setBoolean("PMT02",true);

setString("rbFMT2S_0305F2C1","");
setString("rbFMT2S_0305F2C2","");
setString("rbFMT2S_0305F2C3","");

setString("rbFMT2S_0305F7","");
setString("rbFMT2S_0305F8","");
setString("rbFMT2S_0305F9","");
setString("mFMT2S_0305F10","");
setString("rbFMT2S_0305F11","");
setString("rbFMT2S_0305F12","");
setString("rbFMT2S_0305F13","");
setString("mFMT2S_0305F14","");
setString("sFMT2S_0305F22L9","");
setString("sFMT2S_0310F46L9","");
setString("sFMT2S_0325F10L3","");
setString("ssnFMT2S_0320F1L9","");
setString("rbFMT2S_0325F40","");
setString("sFMT2S_0305F31L9","");
setString("sFMT2S_0310F55L9","");
setString("sFMT2S_0325F13L3","");
setString("ssnFMT2S_0320F10L9","");
setString("rbFMT2S_0325F41","");
setString("mFMT2S_0305F17L2","");
setString("sFMT2S_0320F4L19","");
setString("sFMT2S_0320F49L19","");
for (int I=350;I<=990;I+=5) setString("mFMT2S_0" +I,"");


// The filing status is copied from F1040 only when all six checks fail; the else-if chain sets
// just the first match in the order FS2, FS4, FS3, FS1, so at most one MT2 button is set here even
// if several F1040 buttons are on.
if ( !B("") && !B("") && !B("") && !B("") && !B("") && !B(""))
  {
    if (B("rbF1040_FS2")) setBoolean("rbFMT2L_9015C2",true);
    else if (B("rbF1040_FS4")) setBoolean("rbFMT2L_9015C4",true);
    else if (B("rbF1040_FS3")) setBoolean("rbFMT2L_9015C3B",true);
    else if (B("rbF1040_FS1")) setBoolean("rbFMT2L_9015C1",true);
  }


// The first true condition picks the code, in the order 1, 2, 3A, 3B, 3C, 4; when none holds the
// field is written as an empty string. The same first-match rule gives 5A, 5B or 5C below.
setString("sFMT2L_0015", (B("")) ? "1":
                         (B("")) ? "2": 
                         (B("")) ? "3A": 
                         (B("")) ? "3B": 
                         (B("")) ? "3C": 
                         (B("")) ? "4":"");

setString("sFMT2L_0020", (B("")) ? "5A":
                         (B("")) ? "5B": 
                         (B("")) ? "5C":"" );

// Counts boxes: each setBoolean writes a box and its returned flag adds 1 or 0; rbFMT2L_0040 is
// always written true, while 0045 and 0050 mirror F1040 boxes 0772 and 0774.
long
mFMT2L_0055    =               setLong("mFMT2L_0055",
                 (setBoolean("rbFMT2L_0040",true)     ?1:0)+
                 (setBoolean("rbFMT2L_0045",B("rbF1040_0772"))     ?1:0)+
                 (setBoolean("rbFMT2L_0050",B("rbF1040_0774"))     ?1:0));
long mFMT2L_0075,mFMT2L_0090;
// Boxes 0060, 0065 and 0070 feed only one count: in this branch they are read as entered and
// counted into 0090 with 0075 at 0; otherwise they are overwritten (0065 and 0070 from F1040 0776
// and 0778) and counted into 0075 with 0090 at 0.
if (B(""))  {
mFMT2L_0075    =               setLong("mFMT2L_0075",0L);
mFMT2L_0090    =               setLong("mFMT2L_0090",
                 (B("rbFMT2L_0060")     ?1:0)+
                 (B("rbFMT2L_0065")     ?1:0)+
                 (B("rbFMT2L_0070")     ?1:0));
}
else {
mFMT2L_0090    =               setLong("mFMT2L_0090",0L);
mFMT2L_0075    =               setLong("mFMT2L_0075",
                 (setBoolean("rbFMT2L_0060",B(""))     ?1:0)+
                 (setBoolean("rbFMT2L_0065",B("rbF1040_0776"))     ?1:0)+
                 (setBoolean("rbFMT2L_0070",B("rbF1040_0778"))     ?1:0));
}
setString("ssnFMT2L_0810", (B("")) ? getString("ssnF1040_0030"):"");
setString("ssnFMT2L_0815", (B("")) ? getString("ssnF1040_0030"):"");
// Copies three rows of four F1040 fields, suffixes _0 to _2, into MT2 lines that repeat every 25
// codes, e.g. sF1040_9171_1 goes to sFMT2L_0135, 25 above 0110.
setString("sFMT2L_0110",getString("sF1040_9171_0"));
setString("sFMT2L_0135",getString("sF1040_9171_1"));
setString("sFMT2L_0160",getString("sF1040_9171_2"));
setString("sFMT2L_0105",getString("rF1040_9170_0"));
setString("sFMT2L_0130",getString("rF1040_9170_1"));
setString("sFMT2L_0155",getString("rF1040_9170_2"));
setString("ssnFMT2L_0115",getString("ssnF1040_9175_0"));
setString("ssnFMT2L_0140",getString("ssnF1040_9175_1"));
setString("ssnFMT2L_0165",getString("ssnF1040_9175_2"));
setString("sFMT2L_0120",getString("sF1040_9177_0"));
setString("sFMT2L_0145",getString("sF1040_9177_1"));
setString("sFMT2L_0170",getString("sF1040_9177_2"));
long mFMT2L_0095;
// The entered 0095 moves an amount between columns: it is subtracted from the F1040 sum in 0080
// and added to 0090 in 0100.
mFMT2L_0095 = getLong("mFMT2L_0095");
long
mFMT2L_0080    =               setLong("mFMT2L_0080",
                 getLong("mF1040_0240")+
                 getLong("mF1040_0247")+
                 getLong("mF1040_0350")-mFMT2L_0095);
// 0085 and 0100 are each multiplied by 1900 further down, at 0595 and 1045.
long
mFMT2L_0085    =               setLong("mFMT2L_0085",
                 mFMT2L_0055+
                 mFMT2L_0075+
                 mFMT2L_0080);
long
mFMT2L_0100    =               setLong("mFMT2L_0100",mFMT2L_0090+mFMT2L_0095);


// Each F1040 amount from here on is split across two columns: the entered second-column field, 475
// codes higher, is subtracted to leave the first column, e.g. mF1040_0375 of 5000 with 2000 in
// 0830 gives 0355 = 3000.
long mFMT2L_0355,mFMT2L_0830;
mFMT2L_0830 = getLong("mFMT2L_0830");
mFMT2L_0355    =               setLong("mFMT2L_0355",
                 getLong("mF1040_0375")-mFMT2L_0830);
long mFMT2L_0360,mFMT2L_0835;
mFMT2L_0835 = getLong("mFMT2L_0835");
mFMT2L_0360    =               setLong("mFMT2L_0360",
                 getLong("mF1040_0380")-mFMT2L_0835);

long mFMT2L_0365,mFMT2L_0840;
mFMT2L_0840 = getLong("mFMT2L_0840");
mFMT2L_0365    =               setLong("mFMT2L_0365",
                 getLong("mF1040_0385")-mFMT2L_0840);


long mFMT2L_0370,mFMT2L_0845;
mFMT2L_0845 = getLong("mFMT2L_0845");
mFMT2L_0370    =               setLong("mFMT2L_0370",
                 getLong("mF1040_0394")-mFMT2L_0845);

long mFMT2L_0375,mFMT2L_0850;
mFMT2L_0850 = getLong("mFMT2L_0850");
mFMT2L_0375    =               setLong("mFMT2L_0375",
                 getLong("mF1040_0396")-mFMT2L_0850);
long mFMT2L_0380,mFMT2L_0855;
mFMT2L_0855 = getLong("mFMT2L_0855");
mFMT2L_0380    =               setLong("mFMT2L_0380",
                 getLong("mF1040_0420")-mFMT2L_0855);
long mFMT2L_0385,mFMT2L_0860;
mFMT2L_0860 = getLong("mFMT2L_0860");
mFMT2L_0385    =               setLong("mFMT2L_0385",
                 getLong("mF1040_0430")-mFMT2L_0860);
long mFMT2L_0395,mFMT2L_0865;
mFMT2L_0865 = getLong("mFMT2L_0865");
mFMT2L_0395    =               setLong("mFMT2L_0395",
                 getLong("mF1040_0440")-mFMT2L_0865);
setLong("mFMT2L_0390",getLong("sFSCHC_0030_0"));
long mFMT2L_0400,mFMT2L_0870;
mFMT2L_0870 = getLong("mFMT2L_0870");
mFMT2L_0400    =               setLong("mFMT2L_0400",
                 getLong("mF1040_0450")-mFMT2L_0870);
long mFMT2L_0405,mFMT2L_0875;
mFMT2L_0875 = getLong("mFMT2L_0875");
mFMT2L_0405    =               setLong("mFMT2L_0405",
                 getLong("mF1040_0470")-mFMT2L_0875);
long mFMT2L_0410,mFMT2L_0880;
mFMT2L_0880 = getLong("mFMT2L_0880");
mFMT2L_0410    =               setLong("mFMT2L_0410",
                 getLong("mF1040_0475")-mFMT2L_0880);
long mFMT2L_0415,mFMT2L_0885;
mFMT2L_0885 = getLong("mFMT2L_0885");
mFMT2L_0415    =               setLong("mFMT2L_0415",
                 getLong("mF1040_0480")-mFMT2L_0885);
long mFMT2L_0420,mFMT2L_0890;
mFMT2L_0890 = getLong("mFMT2L_0890");
mFMT2L_0420    =               setLong("mFMT2L_0420",
                 getLong("mF1040_0485")-mFMT2L_0890);
long mFMT2L_0425,mFMT2L_0895;
mFMT2L_0895 = getLong("mFMT2L_0895");
mFMT2L_0425    =               setLong("mFMT2L_0425",
                 getLong("mF1040_0495")-mFMT2L_0895);
long mFMT2L_0430,mFMT2L_0900;
mFMT2L_0900 = getLong("mFMT2L_0900");
mFMT2L_0430    =               setLong("mFMT2L_0430",
                 getLong("mF1040_0510")-mFMT2L_0900);
long mFMT2L_0435,mFMT2L_0905;
mFMT2L_0905 = getLong("mFMT2L_0905");
mFMT2L_0435    =               setLong("mFMT2L_0435",
                 getLong("mF1040_0520")-mFMT2L_0905);
long mFMT2L_0440,mFMT2L_0910;
mFMT2L_0910 = getLong("mFMT2L_0910");
mFMT2L_0440    =               setLong("mFMT2L_0440",
                 getLong("mF1040_0552")-mFMT2L_0910);
long mFMT2L_0445,mFMT2L_0915;
mFMT2L_0915 = getLong("mFMT2L_0915");
mFMT2L_0445    =               setLong("mFMT2L_0445",
                 getLong("mF1040_0553")-mFMT2L_0915);
long mFMT2L_0450,mFMT2L_0920;
mFMT2L_0920 = getLong("mFMT2L_0920");
mFMT2L_0450    =               setLong("mFMT2L_0450",
                 getLong("mF1040_0557")-mFMT2L_0920);
// 0460 and 0925 have no F1040 source and are taken only as entered.
long mFMT2L_0460 = getLong("mFMT2L_0460");
long mFMT2L_0925 = getLong("mFMT2L_0925");


// 0465 and 0930 list the same line pairs in the same order, so 0465 + 0930 equals the matching
// F1040 amounts plus 0460 and 0925.
long
mFMT2L_0465    =               setLong("mFMT2L_0465",
                 mFMT2L_0355+mFMT2L_0360+mFMT2L_0370+
                 mFMT2L_0380+mFMT2L_0385+mFMT2L_0395+
                 mFMT2L_0400+mFMT2L_0405+mFMT2L_0415+
                 mFMT2L_0425+mFMT2L_0430+mFMT2L_0435+
                 mFMT2L_0440+ mFMT2L_0450+ mFMT2L_0460 );

long
mFMT2L_0930    =               setLong("mFMT2L_0930",
                 mFMT2L_0830+mFMT2L_0835+mFMT2L_0845+
                 mFMT2L_0855+mFMT2L_0860+mFMT2L_0865+
                 mFMT2L_0870+mFMT2L_0875+mFMT2L_0885+
                 mFMT2L_0895+mFMT2L_0900+mFMT2L_0905+
                 mFMT2L_0910+mFMT2L_0920+mFMT2L_0925);

// The same split continues for subtracted amounts, with second-column fields 465 codes higher,
// e.g. 0470 pairs with 0935.
long mFMT2L_0470,mFMT2L_0935;
mFMT2L_0935 = getLong("mFMT2L_0935");
mFMT2L_0470    =               setLong("mFMT2L_0470",
                 getLong("mF1040_0623")-mFMT2L_0935);
long mFMT2L_0475,mFMT2L_0940;
mFMT2L_0940 = getLong("mFMT2L_0940");
mFMT2L_0475    =               setLong("mFMT2L_0475",
                 getLong("mF1040_0624")-mFMT2L_0940);
long mFMT2L_0480,mFMT2L_0945;
mFMT2L_0945 = getLong("mFMT2L_0945");
mFMT2L_0480    =               setLong("mFMT2L_0480",
                 getLong("mF1040_0635")-mFMT2L_0945);
long mFMT2L_0485,mFMT2L_0950;
mFMT2L_0950 = getLong("mFMT2L_0950");
mFMT2L_0485    =               setLong("mFMT2L_0485",
                 getLong("mF1040_0637")-mFMT2L_0950);
long mFMT2L_0490,mFMT2L_0955;
mFMT2L_0955 = getLong("mFMT2L_0955");
mFMT2L_0490    =               setLong("mFMT2L_0490",
                 getLong("mF1040_0640")-mFMT2L_0955);
long mFMT2L_0495,mFMT2L_0960;
mFMT2L_0960 = getLong("mFMT2L_0960");
mFMT2L_0495    =               setLong("mFMT2L_0495",
                 getLong("mF1040_0650")-mFMT2L_0960);
long mFMT2L_0500,mFMT2L_0965;
mFMT2L_0965 = getLong("mFMT2L_0965");
mFMT2L_0500    =               setLong("mFMT2L_0500",
                 getLong("mF1040_0670")-mFMT2L_0965);
long mFMT2L_0505,mFMT2L_0970;
mFMT2L_0970 = getLong("mFMT2L_0970");
mFMT2L_0505    =               setLong("mFMT2L_0505",
                 getLong("mF1040_0680")-mFMT2L_0970);
long mFMT2L_0515,mFMT2L_0980;
mFMT2L_0980 = getLong("mFMT2L_0980");
mFMT2L_0515    =               setLong("mFMT2L_0515",
                 getLong("mF1040_0697")-mFMT2L_0980);
long mFMT2L_0520,mFMT2L_0985;
mFMT2L_0985 = getLong("mFMT2L_0985");
mFMT2L_0520    =               setLong("mFMT2L_0520",
                 getLong("mF1040_0700")-mFMT2L_0985);
long mFMT2L_0525,mFMT2L_0990;
mFMT2L_0990 = getLong("mFMT2L_0990");
mFMT2L_0525    =               setLong("mFMT2L_0525",
                 getLong("mF1040_0702")-mFMT2L_0990);
long mFMT2L_0530,mFMT2L_0995;
mFMT2L_0995 = getLong("mFMT2L_0995");
mFMT2L_0530    =               setLong("mFMT2L_0530",
                 getLong("mF1040_0705")-mFMT2L_0995);
long mFMT2L_0535,mFMT2L_1000;
mFMT2L_1000 = getLong("mFMT2L_1000");
mFMT2L_0535    =               setLong("mFMT2L_0535",
                 getLong("mF1040_0710")-mFMT2L_1000);


// 0540 and 1005 again total matching pairs, so the column nets 0545 and 1010 cover the same lines
// and 0550 is their combined total.
long
mFMT2L_0540    =               setLong("mFMT2L_0540",
                 mFMT2L_0470+mFMT2L_0475+mFMT2L_0480+mFMT2L_0485+mFMT2L_0490+
                 mFMT2L_0495+mFMT2L_0500+mFMT2L_0505+mFMT2L_0515+mFMT2L_0520+
                 mFMT2L_0525+mFMT2L_0530+mFMT2L_0535);

long
mFMT2L_1005    =               setLong("mFMT2L_1005",
                 mFMT2L_0935+mFMT2L_0940+mFMT2L_0945+mFMT2L_0950+mFMT2L_0955+
                 mFMT2L_0960+mFMT2L_0965+mFMT2L_0970+mFMT2L_0980+mFMT2L_0985+
                 mFMT2L_0990+mFMT2L_0995+mFMT2L_1000);

long
mFMT2L_0545    =               setLong("mFMT2L_0545",mFMT2L_0465-mFMT2L_0540);
long
mFMT2L_1010    =               setLong("mFMT2L_1010",mFMT2L_0930-mFMT2L_1005);
long
mFMT2L_0550    =               setLong("mFMT2L_0550",mFMT2L_0545+mFMT2L_1010);


long mFMT2L_0555, mFMT2L_1015;

// A selected schedule runs through CallSub; otherwise its flag is cleared and both column amounts
// are zeroed. Either way 0555 and 1015 are then read back from the store, so the call must come
// before these reads.
if ( B("rbFMT2ASCH1")==true)
        CallSub(new cmt2asch1());
    else 
   {	setBoolean("PMTV1",false);
        setLong("mFMT2L_0555",0L);
        setLong("mFMT2L_1015",0L);
   }

mFMT2L_0555  = getLong("mFMT2L_0555");
mFMT2L_1015   = getLong("mFMT2L_1015");


long mFMT2L_0560, mFMT2L_1020;
if ( B("rbFMT2ASCH2")==true)
        CallSub(new cmt2asch2());
    else 
   {	setBoolean("PMTV2",false);
        setLong("mFMT2L_0560",0L);
        setLong("mFMT2L_1020",0L);
   }


mFMT2L_0560 = getLong("mFMT2L_0560");
mFMT2L_1020 = getLong("mFMT2L_1020");


// Example: 0545 = 40000, 0555 = 1000 and 0560 = 3000 give 0565 = 38000; the second column uses
// 1010, 1015 and 1020 the same way.
long
mFMT2L_0565    =               setLong("mFMT2L_0565",mFMT2L_0545+mFMT2L_0555-mFMT2L_0560);
long mFMT2L_1025;
mFMT2L_1025    =               setLong("mFMT2L_1025",mFMT2L_1010+mFMT2L_1015-mFMT2L_1020);
long mFMT2L_0570;
mFMT2L_0570    =               setLong("mFMT2L_0570",mFMT2L_0565);
// this must fall before ASCH3
long mFMT2L_1030;
mFMT2L_1030 = setLong("mFMT2L_1030",mFMT2L_1025);
if ( B("rbFMT2ASCH3")==true)
        CallSub(new cmt2asch3());
    else 
   {     setBoolean("PMTV3",false);
   }
long mFMT2L_0575,mFMT2L_0580,mFMT2L_0585,mFMT2L_1035;
// temp0175 is 20% of 0570 with .49 added before Utilities.doubleToLong; it is used only when PMTV3
// is not set.
long
temp0175    = Utilities.doubleToLong(.20f*mFMT2L_0570+.49);
// With PMTV3 set, both column amounts come from schedule fields mFMTV3_0180 and mFMTV3_0380 and
// radio 0580 is chosen; otherwise 0575 is chosen and the amounts are computed here.
if ( B("PMTV3") == true) {
                setBoolean("rbFMT2L_0575",false);
                setBoolean("rbFMT2L_0580",true);
                        mFMT2L_0585 = setLong("mFMT2L_0585", getLong("mFMTV3_0180"));
                        mFMT2L_1035 = setLong("mFMT2L_1035", getLong("mFMTV3_0380"));
        } else {
        // max(min(x, hi), lo) holds x within lo..hi, so 20% of 1030 stays between 1580 and 3560
        // when the condition holds; otherwise 1035 is 0.
        mFMT2L_1035 = setLong("mFMT2L_1035",
                 B("")? java.lang.Math.max(java.lang.Math.min(Utilities.doubleToLong(.20f*mFMT2L_1030+.49),3560L),1580L):
                 0L);
        setBoolean("rbFMT2L_0575",true);
        setBoolean("rbFMT2L_0580",false);
        // The first-column bounds double to 3160..7120 when either condition holds. Example: 0570
        // = 30000 gives temp0175 = 6000, kept with the wider bounds but cut to 3560 with the
        // narrower; 0570 = 5000 gives 1000, raised to 3160 or 1580.
        mFMT2L_0585    =               setLong("mFMT2L_0585",
                 B("")||B("")? java.lang.Math.max(java.lang.Math.min(temp0175,7120L),3160L):
                               java.lang.Math.max(java.lang.Math.min(temp0175,3560L),1580L));
}
long
mFMT2L_0590    =               setLong("mFMT2L_0590",mFMT2L_0570-mFMT2L_0585);
long
mFMT2L_1040    =               setLong("mFMT2L_1040",mFMT2L_1030-mFMT2L_1035);
// Example: 0085 = 3 gives 0595 = 5700.
long
mFMT2L_0595    =               setLong("mFMT2L_0595",
                 mFMT2L_0085*1900);
long
mFMT2L_1045    =               setLong("mFMT2L_1045",
                 mFMT2L_0100*1900);
long
mFMT2L_0600    =               setLong("mFMT2L_0600",mFMT2L_0590-mFMT2L_0595);
long
mFMT2L_1050    =               setLong("mFMT2L_1050",mFMT2L_1040-mFMT2L_1045);
// Each column is taxed separately through CalcTax.
long
mFMT2L_0605    =               nsetLong("mFMT2L_0605",CalcTax(mFMT2L_0600));
long
mFMT2L_1055    =               nsetLong("mFMT2L_1055",CalcTax(mFMT2L_1050));
long
mFMT2L_0610,mFMT2L_1060;
// 0610 and 1060 are entered amounts subtracted from each column's computed tax.
mFMT2L_0610    =               getLong("mFMT2L_0610");
mFMT2L_1060    =               getLong("mFMT2L_1060");
long
mFMT2L_0615    =               setLong("mFMT2L_0615",mFMT2L_0605-mFMT2L_0610);
long
mFMT2L_1065    =               setLong("mFMT2L_1065",mFMT2L_1055-mFMT2L_1060);

// Schedule results feed 0620 and 1070 only when PMTV4 is set after this step; the else branch
// clears it, leaving both at 0. Schedule five below follows the same rule with PMTV5.
if (B("rbFMT2ASCH4")==true)
        CallSub(new cmt2asch4());
    else
	setBoolean("PMTV4",false);

long
mFMT2L_0620    =               nsetLong("mFMT2L_0620",B("PMTV4")?getLong("mFMTV4_0100"):0L);
long mFMT2L_1070;
mFMT2L_1070    =               nsetLong("mFMT2L_1070",B("PMTV4")?getLong("mFMTV4_0245"):0L);


if (B("rbFMT2ASCH5")==true) 
        CallSub(new cmt2asch5());
    else 
	setBoolean("PMTV5",false);

long mFMT2L_0625,mFMT2L_0630,mFMT2L_1075,mFMT2L_1080; 
mFMT2L_0625     =                nsetLong("mFMT2L_0625",B("PMTV5")?getLong("mFMTV5_0065"):0L);
mFMT2L_1075     =                nsetLong("mFMT2L_1075",B("PMTV5")?getLong("mFMTV5_0260"):0L);
mFMT2L_0630     =                nsetLong("mFMT2L_0630",B("PMTV5")?getLong("mFMTV5_0130"):0L);
mFMT2L_1080     =                nsetLong("mFMT2L_1080",B("PMTV5")?getLong("mFMTV5_0325"):0L);
// The second column starts from 1065 (its CalcTax result less 1060) or from 1070, depending on the
// condition, then subtracts the two PMTV5 amounts; 0635 does the same for the first column, chosen
// by rbFMT2L_MHV.
long
mFMT2L_1085     =                setLong("mFMT2L_1085",-mFMT2L_1075-mFMT2L_1080+(B("")?mFMT2L_1065:mFMT2L_1070));

long
mFMT2L_0635    =               setLong("mFMT2L_0635",
                -mFMT2L_0625-mFMT2L_0630+(B("rbFMT2L_MHV")?mFMT2L_0615:mFMT2L_0620));

long mFMT2L_0640,mFMT2L_1090; 
mFMT2L_0640 = getLong("mFMT2L_0640");
mFMT2L_1090 = getLong("mFMT2L_1090");
long mFMT2L_0645,mFMT2L_1095; 
mFMT2L_0645 = getLong("mFMT2L_0645");
mFMT2L_1095 = getLong("mFMT2L_1095");
long mFMT2L_0650,mFMT2L_1100; 
mFMT2L_0650 = getLong("mFMT2L_0650");
mFMT2L_1100 = getLong("mFMT2L_1100");
long
mFMT2L_0655    =               setLong("mFMT2L_0655",mFMT2L_0640+mFMT2L_0645+mFMT2L_0650);
long
mFMT2L_1105    =               setLong("mFMT2L_1105",mFMT2L_1090+mFMT2L_1095+mFMT2L_1100);
// 0660 and 1110 are the column totals after the entered amounts; 0665 then adds the two columns.
long
mFMT2L_0660    =               setLong("mFMT2L_0660",mFMT2L_0635+mFMT2L_0655);
long
mFMT2L_1110    =               setLong("mFMT2L_1110",mFMT2L_1085+mFMT2L_1105);
long
mFMT2L_0665    =               setLong("mFMT2L_0665",mFMT2L_0660+mFMT2L_1110);
long
mFMT2L_0670,mFMT2L_1115;
    // MT withholding is split between columns: the getW2StateWithholdingS amount goes to 1115 when
    // the condition holds and 1115 is 0 otherwise, so 0670 + 1115 equals getStateWithholding("MT")
    // either way.
    mFMT2L_0670    = setLong("mFMT2L_0670",
                                       getStateWithholding("MT")-
                                       (B("")?getW2StateWithholdingS("MT"):
                                        0L));
    
    mFMT2L_1115    = setLong("mFMT2L_1115",
                                       (B("")?
                                        getW2StateWithholdingS("MT"):
                                        0L));
long mFMT2L_0675,mFMT2L_1120;
mFMT2L_0675 = getLong("mFMT2L_0675");
mFMT2L_1120 = getLong("mFMT2L_1120");
long mFMT2L_0680,mFMT2L_1125;
mFMT2L_0680 = getLong("mFMT2L_0680");
mFMT2L_1125 = getLong("mFMT2L_1125");
long mFMT2L_0685 = nsetLong("mFMT2L_0685",B("PMTV5")?getLong("mFMTV5_0150"):0L);
long mFMT2L_1130 = nsetLong("mFMT2L_1130",B("PMTV5")?getLong("mFMTV5_0345"):0L);

// 0690 and 1135 total each column, and their sum 0695 is compared with 0750 at the end.
long
mFMT2L_0690   =               setLong("mFMT2L_0690",mFMT2L_0670+mFMT2L_0675+mFMT2L_0680+mFMT2L_0685);
long
mFMT2L_1135    =               setLong("mFMT2L_1135",mFMT2L_1115+mFMT2L_1120+mFMT2L_1125+mFMT2L_1130);
long
mFMT2L_0695    =               setLong("mFMT2L_0695",mFMT2L_0690+mFMT2L_1135);
// getLongTotal is passed the prefix and a comma-separated list of line codes, the same calling
// form the schedules use.
long
mFMT2L_0720    =               setLong("mFMT2L_0720",getLongTotal("mFMT2L_","0700,0705,0710,0715"));
long
mFMT2L_0725    =               getLong("mFMT2L_0725");
long
mFMT2L_0745    =               setLong("mFMT2L_0745",getLongTotal("mFMT2L_","0730,0735,0740"));
long
mFMT2L_0750    =               setLong("mFMT2L_0750",mFMT2L_0665+mFMT2L_0720+mFMT2L_0725+mFMT2L_0745);
long mFMT2L_0760,mFMT2L_0765;
mFMT2L_0765 = getLong("mFMT2L_0765");
long mFMT2L_0755;
long mFMT2L_0770;
// At most one of 0755 and 0760 is nonzero. Example: 0750 = 1200 and 0695 = 1000 give 0755 = 200;
// 0750 = 900 gives 0760 = 100 and 0770 = 100 minus 0765. Equal totals take the else branch,
// leaving both at 0 and 0770 at minus 0765.
if (mFMT2L_0750 > mFMT2L_0695)   {
mFMT2L_0755    =               setLong("mFMT2L_0755",mFMT2L_0750-mFMT2L_0695);
mFMT2L_0760    =               setLong("mFMT2L_0760",0L);
mFMT2L_0770    =               setLong("mFMT2L_0770",0L);
} else {
mFMT2L_0755    =               setLong("mFMT2L_0755",0L);
mFMT2L_0760    =               setLong("mFMT2L_0760",mFMT2L_0695-mFMT2L_0750);
mFMT2L_0770    =               setLong("mFMT2L_0770",mFMT2L_0760 - mFMT2L_0765);
}


} //  End of DOCALC
//-------------------------------------
public static long CalcTax(long inc)  //  Calculates taxes based on the tax rate tables.
  {
     long tax =0;
     long x =inc;
     // Zero or negative income gives 0; otherwise each bracket applies its rate to the whole
     // amount less a constant chosen so adjacent formulas meet at the boundary, e.g. at 4400 both
     // .02*4400-25 and .03*4400-69 give 63. Example: 10000 gives .05*10000-225 = 275, plus .49
     // before Utilities.doubleToLong.
     if (inc<=0) tax =0;
     else if (x<=2500) tax =Utilities.doubleToLong(x*.01+.49);
      else if (x<=4400) tax =Utilities.doubleToLong(x*.02-25+.49);
      else if (x<=6600) tax =Utilities.doubleToLong(x*.03-69+.49);
      else if (x<=9000) tax =Utilities.doubleToLong(x*.04-135+.49);
      else if (x<=11600) tax =Utilities.doubleToLong(x*.05-225+.49);
      else if (x<=14900) tax =Utilities.doubleToLong(x*.06-341+.49);
      else tax =Utilities.doubleToLong(x*.069-475+.49);
    return (tax);
}
}// End of Class
}
