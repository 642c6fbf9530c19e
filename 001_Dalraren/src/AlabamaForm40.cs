/*
 * Fills the Alabama Form 40 and its page-two FALS2 fields in one docalc pass. It copies preparer
 * and 1040 values, lays out up to four W-2 rows whose state starts with AL, and then builds
 * income, adjustments, deductions, tax, credits, payments and the balance, in that order. Each
 * optional schedule runs through CallSub only when its rb flag is set and writes its total to a
 * key that docalc reads back right after. For Schedules B, D, E and CR, the else branch zeroes
 * that key instead. Schedule A reads mFAL40_0380 and Schedule CR reads mFAL40_0420, so both keys
 * are set before those calls. CalcTax holds the rate table that ScheduleCR also uses.
 */
using System;
using Dalraren;
using Dalraren.@base;
using Dalraren.faly9;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
public class AlabamaForm40: TaxCalculation {
public override void docalc()
{
// Set to F when neither dFALS2_0460 nor dFALS2_0465 holds a date, and to P when either one does.
setString("sFALS2_0455",getDate("dFALS2_0460")==null && getDate("dFALS2_0465")==null? "F": "P");

setString("sFAL40_0300F1L10","TAXSOFTWAR");
setString("sFAL40_0300F11L31",getString("rFPREP_1340"));
setString("sFAL40_0310F36L10",getString("rFPREP_1340"));
setString("telFAL40_0300F42L10",getString("telFPREP_1420"));
setString("sFAL40_0310F36L10",getString("telFPREP_1420"));
setString("sFAL40_0310F46L30",getString("sFPREP_1385"));
setString("sFAL40_0315F1L20",getString("rFPREP_1390"));
setString("sFAL40_0315F21L2",getString("stateFPREP_1400"));
setString("sFAL40_0310F76L5",getString("zipFPREP_1400"));

// The v-prefixed keys here receive the names of other fields as their text, not the values of
// those fields.
setString("vsFAL40_0320F1L34","sFSUM_0190");
setString("sFAL40_0320F35L30",getString("rEMAIL"));
setString("vdFAL40_0320F65L8","dFSUM_1150");
setString("vsFAL40_0320F73L6","sFSUM_1160");
setString("vsFAL40_0320F79L1","sFSUM_0280");
setString("sFAL40_0320F80L1","S");
setString("sFAL40_0300F52L13",getString("chFPREP_1338"));
setBoolean("rbFAL40_0305F1C1",true);

setBoolean("rbFAL40_DATER",true); // prints date
setBoolean("PALS2",true);
// sFST_0052A takes one of three fixed codes: the test-mode check wins over rbFPREP, and the last
// code is used when neither applies.
if(Dalraren.@base.DalraRenApplet.ini.isTest()){
     setString("sFST_0052A","18498");
}else if(B("rbFPREP")){
     setString("sFST_0052A","21781");
}else{
     setString("sFST_0052A","10573");
}
if(!(B("") || B("") || B("") || B(""))){
	// The first of rbF1040_FS1 to FS4 that is set checks the matching F18 box; no box is cleared
	// here.
	if (B("rbF1040_FS1")){
		setBoolean("rbFAL40_0305F18C1", true);
	}else if (B("rbF1040_FS2")){
		setBoolean("rbFAL40_0305F18C2", true);
	}else if (B("rbF1040_FS3")){
		setBoolean("rbFAL40_0305F18C3", true);
	}else if (B("rbF1040_FS4")){
		setBoolean("rbFAL40_0305F18C4", true);
	}
}
	
// Blanked in the other case, so the field holds a number only while rbF1040_FS3 is set.
if(B("rbF1040_FS3")){
	 setString("ssnFAL40_0305F51L9",getString("ssnF1040_0030"));
}else{
	 setString("ssnFAL40_0305F51L9","");
}
setBoolean("rbFAL40_0055B",B(""));

// i walks the W-2 records until rFW2_0050_i is null. j is the next free output slot, starting at
// 9000 and stepping by 30, so only slots 9000, 9030, 9060 and 9090 fit under the j<9110 limit.
int i=0;
int j=9000;
long mSumWages=0L;

while(!isNull("rFW2_0050_"+i)){
     // Records with rbFW2_0265 set are skipped entirely, including the wage sum below.
     if(!B("rbFW2_0265_"+i)){
		if(j<9110){
                    bool bFor=false;
			
			// The state fields 0370, 0440, 0490 and 0540 are tried in that order, and only the
			// first that starts with AL fills a slot. The record name goes to sFAL40_j, the sum of
			// that state's two paired amounts goes to mFAL40_j+10, and j moves on by 30; for
			// example, a match in 0440 writes mFW2_0470 plus mFW2_0477.
			if (getString("stateFW2_0370_" + Conversions.ToString(i)).Trim().StartsWith("AL", StringComparison.Ordinal)){
                    bFor = true;
				    setLong("mFAL40_" + Conversions.ToString(j + 10), Conversions.ToLong(LongType.FromObject(
                    ObjectType.AddObj(getLong("mFW2_0400_" + Conversions.ToString(i)), getLong
                    ("mFW2_0407_" + Conversions.ToString(i)))))
                    );
				    setString("sFAL40_" + Conversions.ToString(j), getString("rFW2_0050_" + Conversions.ToString(i)));
				    j += 30;
			}else if(getString("stateFW2_0440_" + Conversions.ToString(i)).Trim().StartsWith("AL", StringComparison.Ordinal)){
                bFor = true;
				setLong("mFAL40_"+Conversions.ToString((j+10)),Conversions.ToLong(LongType.FromObject(
                    ObjectType.AddObj(getLong("mFW2_0470_" + Conversions.ToString(i)), getLong("mFW2_0477_" + 
                    Conversions.ToString(i))))
                    ));
				setString("sFAL40_"+Conversions.ToString((j)),getString("rFW2_0050_"+Conversions.ToString(i)));
				j+=30;
			} else if (getString("stateFW2_0490_" + Conversions.ToString(i)).Trim().StartsWith("AL", StringComparison.Ordinal)){
                bFor = true;
                setLong("mFAL40_" + Conversions.ToString((j + 10)), Conversions.ToLong(LongType.FromObject(
                    ObjectType.AddObj(getLong("mFW2_0520_" + Conversions.ToString(i)), getLong("mFW2_0527_" +
                    Conversions.ToString(i))))
                    ));
				setString("sFAL40_" + Conversions.ToString((j)), getString("rFW2_0050_" + Conversions.ToString(i)));
				j+=30;
			}else if(getString("stateFW2_0540_" + Conversions.ToString(i)).Trim().StartsWith("AL", StringComparison.Ordinal)){
				bFor=true;
				setLong("mFAL40_"+Conversions.ToString((j+10)),Conversions.ToLong(LongType.FromObject(
                    ObjectType.AddObj(getLong("mFW2_0570_" + Conversions.ToString(i)), getLong(
                    "mFW2_0577_" + Conversions.ToString(i))))
                    ));
			   setString("sFAL40_"+Conversions.ToString((j)),getString("rFW2_0050_"+Conversions.ToString(i)));
			   j+=30;
			}
			// j has already been advanced, so j-10 is the slot's third field (the old j+20); it
			// gets the four amounts 0390, 0460, 0515 and 0560 added, so slot 9000 writes
			// mFAL40_9020.
			if(bFor){
				setLong("mFAL40_" + Conversions.ToString((j - 10)), Conversions.ToLong(LongType.FromObject(
                    ObjectType.AddObj(ObjectType.AddObj(getLong("mFW2_0390_" + Conversions.ToString(i)), 
					getLong("mFW2_0460_" + Conversions.ToString(i))), 
					ObjectType.AddObj(getLong("mFW2_0515_" + Conversions.ToString(i)), 
					getLong("mFW2_0560_" + Conversions.ToString(i))))))
					);
			}
     	}
		
	// These four amounts are added for every record not skipped above, whether or not it matched
	// an AL state or found a free slot.
	mSumWages +=getLong("mFW2_0390_"+Conversions.ToString(i));//statewages
	mSumWages +=getLong("mFW2_0460_"+Conversions.ToString(i));//locality
	mSumWages +=getLong("mFW2_0515_"+Conversions.ToString(i));
	mSumWages +=getLong("mFW2_0560_"+Conversions.ToString(i));
	}
i++;
}

// Blanks the name and both amounts of every slot left unfilled; after two matches j is 9060 here,
// so slots 9060 and 9090 are cleared.
for (; j < 9110; j += 30)
{
	setLong("mFAL40_"+Conversions.ToString((j+10)),0);
	setString("sFAL40_"+Conversions.ToString((j)),"");
	setLong("mFAL40_"+Conversions.ToString((j+20)),0);
}
setLong("mFAL40_0350",mSumWages);//part Ia-9 = sum Alabama wages and local tax = sum of part Ia-5
//mFALSB_0280 = sum of Alabama Schedule B

if(B("rbFALSB"))CallSub(new ScheduleB());
else{setBoolean("PALSB",false);setLong("mFAL40_0355",0L);}
// Read after the if/else, so it holds either the Schedule B total or zero.
long mFALSB_0280=getLong("mFAL40_0355");

long mFALS2_0030=setLong("mFALS2_0030",getLong("mF1040_0430"));
long mFALS2_0035=setLong("mFALS2_0035",getLong("mF1040_0440"));
if(B("rbFALSD"))CallSub(new ScheduleD());
else{setBoolean("PALSD",false);setLong("mFALS2_0045",0L);}
long mFALS2_0037=getLong("mFALS2_0037");
long mFALS2_0045=getLong("mFALS2_0045");
long mFALS2_0060=setLong("mFALS2_0060",getLong("mF1040_0475"));
long mFALS2_0065=setLong("mFALS2_0065",getLong("mF1040_0480"));
long mFALS2_0070=setLong("mFALS2_0070",getLong("mF1040_0485"));
long mFALS2_0075=setLong("mFALS2_0075",getLong("mF1040_0495"));
if(B("rbFALSE"))CallSub(new AlabamaScheduleE());
else{setBoolean("PALSE",false);setLong("mFALS2_0080",0L);}
long mFALS2_0080=getLong("mFALS2_0080");
long mFALS2_0085=setLong("mFALS2_0085",getLong("mF1040_0520"));
long mFALS2_0087=getLong("mFALS2_0087");
long mFALS2_0095=getLong("mFALS2_0095");
long mFALS2_0100=setLong("mFALS2_0100",(long)(mFALS2_0030+mFALS2_0035+mFALS2_0037
 +mFALS2_0045+mFALS2_0065+mFALS2_0075+mFALS2_0080+mFALS2_0085+mFALS2_0087+mFALS2_0095));
long mFAL40_0365=setLong("mFAL40_0365",mFALS2_0100);
long mFAL40_0370=setLong("mFAL40_0370",(long)(mSumWages+mFALSB_0280+mFAL40_0365));
long mFALS2_0105=setLong("mFALS2_0105",getLong("mFWL25_0100"));
long mFALS2_0110=setLong("mFALS2_0110",getLong("mFWL25_0120"));
long mFALS2_0115=setLong("mFALS2_0115",getLong("mF1040_0650"));
long mFALS2_0120=setLong("mFALS2_0120",getLong("mF1040_0680"));
// Copied only while the user has not overridden the field, so a typed entry is kept.
if(!isOverride("ssnFALS2_0130"))	
  setString("ssnFALS2_0130",getString("ssnF1040_0693"));
long mFALS2_0155=setLong("mFALS2_0155",getLong("mF1040_0697"));
long mFALS2_0160=getLong("mFALS2_0160");
long mFALS2_0180=setLong("mFALS2_0180",getLong("mF1040_0637"));
long mFALS2_0185=setLong("mFALS2_0185",getLong("mF1040_0645"));
long mFALS2_0187=getLong("mFALS2_0187");
long mFALS2_0188=getLong("mFALS2_0188");
long mFALS2_0190=setLong("mFALS2_0190",(long)(
	mFALS2_0105+mFALS2_0110+mFALS2_0115+mFALS2_0120+mFALS2_0155+mFALS2_0160
	+mFALS2_0180+mFALS2_0185+mFALS2_0187+mFALS2_0188)
);

long mFAL40_0375=setLong("mFAL40_0375",mFALS2_0190);
// mFAL40_0370 is the W-2 sum plus Schedule B plus the page-two income total; this line subtracts
// the page-two adjustments, and the result is the income that Schedule A and the standard
// deduction below both read.
long mFAL40_0380=setLong("mFAL40_0380",(long)(mFAL40_0370-mFAL40_0375));
long mFAL40_0385=0L;
long mFAL40_0385a=0L;//This is Alabama Standard Deduction - only used if no Schedule A has been processed
// With rbFALSA set, cscha computes the itemized amount and writes mFAL40_0385, which is read back
// next; otherwise the standard deduction is computed here. The two radio boxes are always set as
// an opposite pair.
if(B("rbFALSA")){
	
	setBoolean("rbFAL40_0305F75CI",true);
	setBoolean("rbFAL40_0305F75CS",false);
	CallSub(new cscha());
	mFAL40_0385=getLong("mFAL40_0385");
	
}else{
	setBoolean("rbFAL40_0305F75CI",false);
	setBoolean("rbFAL40_0305F75CS",true);
	setBoolean("PALSA",false);
	// Default parameter set; each matching branch below replaces all five values.
	long lowlimit=20499;long stdlimit=7500;
	long hightlimit=30000;long highstd=4000;long addincrement=175;
	
	if(B("")){
	lowlimit=20499;stdlimit=2500;
	hightlimit=30000;highstd=2000;addincrement=25;
	}else if(B("")){
	lowlimit=10249;stdlimit=3750;
	hightlimit=15000;highstd=2000;addincrement=88;
	}else if(B("")){
	lowlimit=20499;stdlimit=4700;
	hightlimit=30000;highstd=2000;addincrement=135;
	}
	// Above hightlimit the flat highstd applies, and below lowlimit the full stdlimit. Between
	// them, stdlimit drops by addincrement for each started 500 over lowlimit. With the defaults
	// and income 25000, (25000-20499)/500 = 9.002 rounds up to 10, giving 7500-1750 = 5750; at
	// 30000 the result is 4000, which equals highstd.
	if (mFAL40_0380 > hightlimit) mFAL40_0385a = highstd;
		else if (mFAL40_0380 < lowlimit) mFAL40_0385a = stdlimit;
		else {
			mFAL40_0385a = stdlimit - (long)Math.Ceiling((mFAL40_0380 - lowlimit) / 500d) * addincrement;
		}
		mFAL40_0385=setLong("mFAL40_0385",mFAL40_0385a);
}
// Takes mF1040_1030 for rbF1040A, mF1040_1256 for rbF1040EZ, and otherwise mF1040_1030 plus
// mF1040_1100.
long mFAL40_0390=setLong("mFAL40_0390",(long)(B("rbF1040A")? getLong("mF1040_1030"): B("rbF1040EZ")? getLong("mF1040_1256"): getLong("mF1040_1030")+getLong("mF1040_1100")));
long mFAL40_0400=setLong("mFAL40_0400",(long)(!B("")? !B("")? !B("")?3000: 1500 :3000:1500));
// Copies four fields from each of the ten indexed rows 0 to 9; each row's targets start 25 above
// the previous row's.
setString("sFALS2_0195",getString("rF1040_9170_0"));
setString("sFALS2_0200",getString("sF1040_9171_0"));
setString("ssnFALS2_0205",getString("ssnF1040_9175_0"));
setString("sFALS2_0210",getString("sF1040_9177_0"));
setString("sFALS2_0220",getString("rF1040_9170_1"));
setString("sFALS2_0225",getString("sF1040_9171_1"));
setString("ssnFALS2_0230",getString("ssnF1040_9175_1"));
setString("sFALS2_0235",getString("sF1040_9177_1"));
setString("sFALS2_0245",getString("rF1040_9170_2"));
setString("sFALS2_0250",getString("sF1040_9171_2"));
setString("ssnFALS2_0255",getString("ssnF1040_9175_2"));
setString("sFALS2_0260",getString("sF1040_9177_2"));
setString("sFALS2_0270",getString("rF1040_9170_3"));
setString("sFALS2_0275",getString("sF1040_9171_3"));
setString("ssnFALS2_0280",getString("ssnF1040_9175_3"));
setString("sFALS2_0285",getString("sF1040_9177_3"));
setString("sFALS2_0295",getString("rF1040_9170_4"));
setString("sFALS2_0300",getString("sF1040_9171_4"));
setString("ssnFALS2_0305",getString("ssnF1040_9175_4"));
setString("sFALS2_0310",getString("sF1040_9177_4"));
setString("sFALS2_0320",getString("rF1040_9170_5"));
setString("sFALS2_0325",getString("sF1040_9171_5"));
setString("ssnFALS2_0330",getString("ssnF1040_9175_5"));
setString("sFALS2_0335",getString("sF1040_9177_5"));
setString("sFALS2_0345",getString("rF1040_9170_6"));
setString("sFALS2_0350",getString("sF1040_9171_6"));
setString("ssnFALS2_0355",getString("ssnF1040_9175_6"));
setString("sFALS2_0360",getString("sF1040_9177_6"));
setString("sFALS2_0370",getString("rF1040_9170_7"));
setString("sFALS2_0375",getString("sF1040_9171_7"));
setString("ssnFALS2_0380",getString("ssnF1040_9175_7"));
setString("sFALS2_0385",getString("sF1040_9177_7"));
setString("sFALS2_0395",getString("rF1040_9170_8"));
setString("sFALS2_0400",getString("sF1040_9171_8"));
setString("ssnFALS2_0405",getString("ssnF1040_9175_8"));
setString("sFALS2_0410",getString("sF1040_9177_8"));
setString("sFALS2_0420",getString("rF1040_9170_9"));
setString("sFALS2_0425",getString("sF1040_9171_9"));
setString("ssnFALS2_0430",getString("ssnF1040_9175_9"));
setString("sFALS2_0435",getString("sF1040_9177_9"));
// Counts three 1040 fields. The next two lines reassign this variable, so the deduction total adds
// 500 per counted item: a count of 3 adds 1500, not 3.
long mFALS2_0445=setLong("mFALS2_0445",
(long)(getLong("mF1040_0240")+getLong("mF1040_0247")+getLong("mF1040_0350")));
mFALS2_0445=setLong("mFALS2_0450",500*mFALS2_0445);
mFALS2_0445=setLong("mFAL40_0405",mFALS2_0445);
// mFAL40_0410 totals the deductions, and mFAL40_0415 is the income left after them, which CalcTax
// rates.
long mFAL40_0410=setLong("mFAL40_0410",mFAL40_0385+mFAL40_0390+mFAL40_0400+mFALS2_0445);
long mFAL40_0415=setLong("mFAL40_0415",mFAL40_0380-mFAL40_0410);
// Set before Schedule CR runs, because CR reads mFAL40_0420 as one of its three limits.
long mFAL40_0420=setLong("mFAL40_0420",CalcTax(B(""),mFAL40_0415));
if(B("rbFALCR"))CallSub(new ScheduleCR());
else{setBoolean("PALCR",false);setLong("mFAL40_0425",0L);}

// Mirrors PALCR, which ScheduleCR sets true only for a positive credit and the else branch sets
// false.
setBoolean("rbFAL40_0305F77",B("PALCR"));
long mFAL40_0425=getLong("mFAL40_0425");
long mFAL40_0430=setLong("mFAL40_0430",(long)(mFAL40_0420-mFAL40_0425));
// Sums the eight fields 9505 to 9575 in steps of 10, takes 4 percent and subtracts mFAL40_9630; a
// sum of 2500 gives 100 before that subtraction.
long mFAL40_9610=setLong("mFAL40_9610",
getLongTotal("mFAL40_","9505,9515,9525,9535,9545,9555,9565,9575"));//sum all
long mFAL40_9620=setLong("mFAL40_9620",mFAL40_9610*0.04);
long mFAL40_9630=getLong("mFAL40_9630");
long mFAL40_9640=nsetLong("mFAL40_9640",(long)(mFAL40_9620-mFAL40_9630));

long mFAL40_0435=setLong("mFAL40_0435",mFAL40_9640);
// Each of these two groups maps three radio flags to 1, 2 or 0. When none is set nothing is
// written, so getLong reads whatever the field already holds.
if(B("rbFAL40_9115"))setLong("mFAL40_0440",1);
else if(B("rbFAL40_9120")) setLong("mFAL40_0440",2);
else if(B("rbFAL40_9130")) setLong("mFAL40_0440",0);
long mFAL40_0440=getLong("mFAL40_0440");

if (B("rbFAL40_9140")) setLong("mFAL40_0445", 1);
		else if (B("rbFAL40_9150")) setLong("mFAL40_0445", 2);
		else if (B("rbFAL40_9160")) setLong("mFAL40_0445", 0);
long mFAL40_0445=getLong("mFAL40_0445");
	    
// Adds the tax after credits, the 4 percent line and the two coded values.
long mFAL40_0455=setLong("mFAL40_0455",(long)(mFAL40_0430+mFAL40_0435+mFAL40_0440+mFAL40_0445));

//credit alabama withholding
long mFAL40_0460=setLong("mFAL40_0460",(long)getStateWithholding("AL"));
setLong("mFAL40_0465",0L);
long mFAL40_0470=getLong("mFAL40_0470");
long mFAL40_0470a=0L;
// mFAL40_0470a is always 0 here, so the total is the AL withholding plus mFAL40_0470.
long mFAL40_0475=setLong("mFAL40_0475",(long)(mFAL40_0460+mFAL40_0470+mFAL40_0470a));

setLong("mFAL40_0570",mFAL40_0475);

// overpayment/underpayment
long mFAL40_0485=getLong("mFAL40_0485");
long mFAL40_0495=getLong("mFAL40_0495");

//schedule DC
if(B("rbFALSDC"))CallSub(new ScheduleDCapitalGains());
else{setBoolean("PALDC",false);}
// ScheduleDCapitalGains writes mFALDC_0160 when it runs.
long mFAL40_0500=setLong("mFAL40_0500",getLong("mFALDC_0160"));

long mFAL40_0480a=0L;
long mFAL40_0490a=0L;
long mFAL40_0555a=0L;
// A balance due goes to mFAL40_0480 with mFAL40_0485 added: 1500 owed, 1200 paid and 20 gives 320.
// Otherwise mFAL40_0490 is the overpayment and mFAL40_0555 is what remains after 0495 and 0500:
// 1200 owed, 1500 paid, 100 and 50 leave 300 and 150. Equal amounts take the second branch.
if(mFAL40_0455>mFAL40_0475){
	mFAL40_0480a=nsetLong("mFAL40_0480",(long)(
		mFAL40_0455-mFAL40_0475+mFAL40_0485));
	
	mFAL40_0490a=setLong("mFAL40_0490",0L);
	mFAL40_0555a=setLong("mFAL40_0555",0L);
}else{
	mFAL40_0480a=setLong("mFAL40_0480",0L);
	
	mFAL40_0490a=nsetLong("mFAL40_0490",(long)(mFAL40_0475-mFAL40_0455));
	mFAL40_0555a=nsetLong("mFAL40_0555",(long)(mFAL40_0490a-mFAL40_0495-mFAL40_0500));
}

//Taxpayer contact
setString("sFALS2_0575",getString("sF1040_1323"));
setString("sFALS2_0580",getString("sF1040_1327"));
setString("telFALS2_0565",getString("telCOTEL"));

// state voucher
setLong("mFALS2_0535",getLong("mF1040_0750"));
setLong("mFALS2_0536",getLong("mF1040_0820"));

}

/// <summary>
/// Moves the income to a bracket midpoint before rating it. Under 50 gives 0 and 50 to 99 gives 75.
/// Up to 99999 the income is cut to the hundred and 50 is added, so 12345 becomes 12350; from
/// 100000 the income is used as is.
/// </summary>
public static long CalcTax(bool bmf, long inc){
	long TaxAmt=0L;
	long Taxable=inc;
	if(inc<50){
        Taxable=0;
	}
	else if(inc<100){
        Taxable=75;
	}
	else if(inc<100000){
	    Taxable= inc/100*100+50;
	}
	
	// bmf selects brackets at 1000 and 6000 instead of 500 and 3000, and adding 0.5 before the
	// cast rounds half up. Without bmf, 12350 gives (12350-3000)*0.05+110 = 577.5, returned as
	// 578; with bmf it gives 538. The 4918 and 4958 bases equal each middle formula at 99950.
	if(bmf)	{
			if(inc<=0) TaxAmt=0;
			else if(Taxable<=1000) TaxAmt=(long)(Taxable*0.02+0.5);
			else if(Taxable<=6000) TaxAmt=(long)((Taxable-1000)*0.04+20+0.5);
			else if(Taxable<100000) TaxAmt=(long)((Taxable-6000)*0.05+220+0.5);
			else TaxAmt=(long)((Taxable-100000)*0.05+4918+0.5);
		}else{
			if(inc<=0) TaxAmt=0;
			else if(Taxable<=500) TaxAmt=(long)(Taxable*0.02+0.5);
			else if(Taxable<=3000) TaxAmt=(long)((Taxable-500)*0.04+10+0.5);
			else if(Taxable<100000) TaxAmt=(long)((Taxable-3000)*0.05+110+0.5);
			else TaxAmt=(long)((Taxable-100000)*0.05+4958+0.5);
	}

	return TaxAmt;
}
}
