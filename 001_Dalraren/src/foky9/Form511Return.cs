/*
 * Computes the Oklahoma 511 return from federal 1040 and preparer fields, writing results back
 * through setLong, setString and setBoolean. docalc fills header, date and exemption fields, then
 * walks a fixed chain from federal income tx to tax, credits, payments and a refund or balance
 * due. Each optional schedule runs through CallSub only when its selector flag is set; otherwise
 * its print flag is cleared and its output field zeroed. In both cases that output is read back
 * right after, so a schedule must run before the step that uses its field. CalcTax is a static
 * bracket lookup used for the tax step.
 */
namespace Dalraren.foky9 
{
	using System;
public class Form511Return : @base.TaxCalculation
{
public override void  docalc()
{
bool dp = true;
setString("sFOK51_0300F1L10", "TAXSOFTWAR");

setString("sFOK51_0300F11L31", getString("rFPREP_1340"));
setString("sFOK51_0300F42L10", Convert.ToString(getString("telFPREP_1420")));
setString("sFOK51_0300F52L13", getString("chFPREP_1338"));

setString("sFOK51_0305F5", "R");

setBoolean("rbFOK51_0305F6CN", B("")^dp);
setBoolean("rbFOK51_0305F7CN", B("")^dp);
setBoolean("rbFOK51_0305F22CY", B("rbFSCHA"));
setBoolean("rbFOK51_0305F22CN", B("")^dp);

setString("sFOK51_0305F27L15", getString("sF1040_1322"));
setString("sFOK51_0305F42L15", getString("sF1040_1327"));

setBoolean("rbFOK51_0305F26CY", B("rbF1040_1303"));
setBoolean("rbFOK51_0305F26CN", B("rbF1040_1305"));
{
 java.util.Date td1 = getDate("dF1040_0020");
 java.util.Date td2 = getDate("dF1040_0040");
 // Code from the two dates: neither present gives " ", only dF1040_0040 gives "S", only
 // dF1040_0020 gives "P", and both give "B".
 setString("sFOK51_0305F70", (((td1==null) && 
(td2==null)) ? " " : 
((td1==null && td2!=null)?"S":(((td1!=null && td2==null)?"P":"B")))));
 td1 = null;
 td2 = null;
}

// Credit slots are cleared here so Form511Credits starts from them; if it is not called, these
// zero amounts reach ta19 unchanged, with mFOK51_0510 zeroed again in the credits step.
setString("sFOK51_0305F62L2", "");
setString("sFOK51_0305F71L2", "");
setString("sFOK51_0305F73L2", "");
setLong("mFOK51_0510", 0);
setLong("mFOK51_0420", 0);
setLong("mFOK51_0650", 0);

{
 java.util.Date td1 = getDate("dFOK51_9605");
 // A null date leaves sFOK51_0305F2L2 as it was; otherwise getYear()+101 values 2004 through 2009
 // each write a two-digit code, e.g. 2006 writes "05", and any other value writes nothing.
 if (td1==null){
 }
 else if (((int) td1.getYear() + 101)==2004){ 
 setString("sFOK51_0305F2L2", "03");
 }
 else if (((int) td1.getYear() + 101)==2005){
setString("sFOK51_0305F2L2", "04");

 }
 else if (((int) td1.getYear() + 101)==2006){
setString("sFOK51_0305F2L2", "05");

 }
 else if (((int) td1.getYear() + 101)==2007){
setString("sFOK51_0305F2L2", "06");
 }
 else if (((int) td1.getYear() + 101)==2008){
setString("sFOK51_0305F2L2", "07");
 }
 else if (((int) td1.getYear() + 101)==2009){
setString("sFOK51_0305F2L2", "08");
 }
 td1 = null;
}

addTitle(@"Oklahoma State Taxes");

setBoolean("rbFOK511", true);
setBoolean("POK511", true);

setString("mFOK51_0825", "");
setString("mFOK51_0830", "");
setString("mFOK51_0835", "");
setString("mFOK51_0840", "");
setString("mFOK51_0845", "");
// filing status
if ((!B("")) && 
(!B("")) && 
(!B("")) && 
(!B("")) && 
(!B(""))){
if (B("rbF1040_FS1")){
setBoolean("rbFOK51_0305F4C1", true);
}
else if (B("rbF1040_FS2")){
setBoolean("rbFOK51_0305F4C2", true);
}
else if (B("rbF1040_FS3")){

setBoolean("rbFOK51_0305F4C3", true);
}
else if (B("rbF1040_FS4")){

setBoolean("rbFOK51_0305F4C4", true);
}
else if (B("rbF1040_FS5")){
setBoolean("rbFOK51_0305F4C5", true);
}
}


setBoolean("rbFOK51_0055B", B(""));

// blind / elderly
setBoolean("rbFOK51_0305F8",(!B("rbF1040EZ") ? B("rbF1040_0160") : B("rbF1040_0770") ^ dp));
// Because ^ binds tighter than ?:, the negation by dp applies only to the rbF1040EZ branch: with
// rbF1040EZ set the flag is the inverse of rbF1040_0775, otherwise rbF1040_0163 as is, and here
// rbF1040_FS2 must also be set.
setBoolean("rbFOK51_0305F11", (B("rbF1040_FS2") && (!B("rbF1040EZ") ? B("rbF1040_0163") : B("rbF1040_0775") ^ dp)));
setBoolean("rbFOK51_0305F10", B("rbF1040_0774"));
setBoolean("rbFOK51_0305F13", B("rbF1040_0778"));
setBoolean("rbFOK51_0305F57", B("rbF1040_0772"));
setBoolean("rbFOK51_0305F58", B("rbF1040_0776"));

// tx, the federal mF1040_0750 copied into mFOK51_0350, is the base for the income limits below,
// the lp test and the 7% amount under rbFOK51_9900.
long tx = setLong("mFOK51_0350", getLong("mF1040_0750"));
// The flag is true only when tx is under one limit, 19000, 12500, 25000 or 15000, picked by the
// nested flag tests, or is forced false by the first test.
setBoolean("rbFOK51_0305F9", (!B("")) ? false : 
                                          (!B("")) ? ((!B("")) ? ((!B("")) ? tx<19000 : tx<12500) : tx<25000) :
                                          tx<15000);
setBoolean("rbFOK51_0305F12", (!B("")) ? false : 
((!B("")) ? false : tx<25000));


// Exemption count: two groups of three 0-or-1 terms (0 to 3 each) plus federal mF1040_0240 +
// mF1040_0247 and mF1040_0350; e.g. 2 + 1 + 1 + 0 = 4, which becomes 4000 in mFOK51_0410.
setLong("mFOK51_0305F20L2", setLong("mFOK51_0305F14", (!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1))+ 
                        setLong("mFOK51_0305F15", (!B("") ? 0 : 1) + (!B("") ? 0 : 1) + (!B("") ? 0 : 1))+ 
                        setLong("mFOK51_0305F16L2", getLong("mF1040_0240") + getLong("mF1040_0247")) + 
                        setLong("mFOK51_0305F18L2", getLong("mF1040_0350")));

// With the 511-A selector off, mFOK51_0370 is zeroed so ta1 reads 0 below.
if (B("rbFOK511A"))
{
 CallSub(new Schedule511A());
}
else
{
setBoolean("POK511A", false);
setLong("mFOK51_0370", 0);
}

long ta1 = getLong("mFOK51_0370");
bool lp = false;
long ta2; 
long ta3; 
long ta4; 
long ta5; 
long ta6; 
long ta7; 
long ta8; 
long ta9; 
long ta10; 
long ta11; 
long ta12; 
long ta13; 
long ta14; 
long ta15; 
long ta16; 
long ta17; 
long ta18; 
long ta19; 
long ta20; 
long ta21; 
long ta22; 
long ta23; 
long ta24; 
long ta25 ; 
long ta26; 
long ta27; 
long ta28; 
long ta29; 
long ta30; 
 
// lp is set when tx falls below a limit chosen by the nested flag tests, some raised when
// rbF1040_0772 or rbF1040_0774 is set; e.g. the last alternative gives 8950 + 1350 = 10300 with
// rbF1040_0772 set. With lp set, ta2, ta9, ta10 and, unless 511-D set POK511D, ta14 are all 0.
if (tx < 
((!B("")) ? ((!B("")) ? ((!B("")) ? ((!B("")) ? ((!B("")) ? 0 : 
14400 + (B("rbF1040_0772") ? 1050 : 0)) : 
11500 + (B("rbF1040_0772") ? 1350 : 0)) : 
3500) : 
17900 + (B("rbF1040_0772") ? 1050 : 0) + (B("rbF1040_0774") ? 1050 : 0)) : 
8950 + (B("rbF1040_0772") ? 1350 : 0)))
{
lp = true;
ta2 =  nsetLong("mFOK51_0375", 0);
}
else
{
// Otherwise ta2 is tx less the 511-A total, e.g. 30000 - 1200 = 28800.
ta2 =  nsetLong("mFOK51_0375", tx - ta1);
}

ta3 = getLong("mFOK51_0380");
// The chain continues: ta4 = ta2 - mFOK51_0380, ta6 = ta4 + the 511-B total, ta8 = ta6 - the 511-C
// total.
ta4 =  nsetLong("mFOK51_9600",ta2 - ta3);
if (B("rbFOK511B"))
{
 CallSub(new Schedule511B());
}
else
{
setBoolean("POK511B", false);
setLong("mFOK51_0645", 0);
}
ta5 = getLong("mFOK51_0645");
ta6 =  nsetLong("mFOK51_0430",ta4 + ta5);
if (B("rbFOK511C"))
{
 CallSub(new Schedule511C());
}
else
{
setBoolean("POK511C", false);
setLong("mFOK51_0455", 0);
}
ta7 = getLong("mFOK51_0455");
ta8 =  nsetLong("mFOK51_0460",ta6 - ta7);
// ta9 is 0 when lp is set; without Schedule A (rbFSCHA off) it is a fixed 8500, 6375 or 4250
// picked by flag tests, otherwise federal mFSCHA_0520 less mFSCHA_0110, e.g. 12000 - 2000 = 10000.
ta9 =  setLong("mFOK51_0405",!lp ? 
     (
        (!B("rbFSCHA")) ? (
       (!(B("") | 
     B(""))) ? 
           ((!B("")) ? 8500 : 6375) : 4250) : getLong("mFSCHA_0520") - getLong("mFSCHA_0110"))
 : 0); 
 
ta10 =  setLong("mFOK51_0410",!lp ? 1000 * getLong("mFOK51_0305F20L2") : 0); 
if ( B("rbFOK511D"))
{
 CallSub(new OklahomaSchedule511D()); 
}
else
{
    setBoolean("POK511D", false);
}


 // POK511D, not the selector, decides: if 511-D set it, its own mFOK51_0465 is used; otherwise
 // mFOK51_0465 becomes ta10 + ta9, e.g. 4000 + 10000 = 14000.
 if ( B("POK511D"))
 {
  ta14 = getLong("mFOK51_0465");
 }
else
{
ta14 = setLong("mFOK51_0465", 
                                !lp ? ta10 + ta9 : 0);
}
ta15 =  nsetLong("mFOK51_0470", ta8 - ta14);
// Only tables 'M' and 'N' are chosen here, by the same test that sets the pair of flags below.
ta16 = 
setLong("mFOK51_0485", CalcTax( (!B("") && !B("")) ? 'M' : 'N', ta15 ));

// The two flags are complements: rbFOK51_0305F23CM is true exactly when the test picks table 'M',
// and rbFOK51_0305F23CN when it picks 'N'.
setBoolean("rbFOK51_0305F23CM", (((!B("") && !B(""))? 0 : 1) ^ 1) != 0);
setBoolean("rbFOK51_0305F23CN", ((!B("") && !B("")) ? 0 : 1) != 0);
// When ta6 is at least tx, 511-E is bypassed and mFOK51_0490 is 20% of mFSCH2_0339 if mF1040_0770
// is at most 100000, else 0; e.g. 500 gives 100. The same test later bypasses 511-F.
if (ta6 >=tx){
ta17 =  setLong("mFOK51_0490",(getLong("mF1040_0770") <= 100000) ? 0.2f * getLong("mFSCH2_0339") : 0f);
 }
 else{
if (B("rbFOK511E"))
{
 CallSub(new OklahomaSchedule511E());
}
else
{
    setBoolean("POK511E", false);
setLong("mFOK51_0490",0);
}
ta17 = getLong("mFOK51_0490");
 }
if (B("rbFOK511TX"))
{
 CallSub(new OklahomaSchedule511Tx());
}
else
{
    setBoolean("POK511TX", false);
setLong("mFOK51_0495",0);
}
ta18 = getLong("mFOK51_0495");

setLong("mFOK51_0860",0);
if (B("rbFOK511CR"))
{
 CallSub(new Form511Credits());
 // credits
}
else
{
    setBoolean("POK511CR", false);
setLong("mFOK51_0510",0);
}
// ta19 sums the three credit slot amounts Form511Credits wrote, or the zeros set earlier when it
// did not run.
ta19 =  setLong("mFOK51_9510",
                        getLong("mFOK51_0510") +
                        getLong("mFOK51_0420") +
                        getLong("mFOK51_0650"));
// Tax after credits: ta16 less the 511-E, 511-TX and slotted credit amounts.
ta20 =  nsetLong("mFOK51_0520",ta16 - ta17 - ta18 - ta19);
ta21 = 0;
// Only the first of the three option flags found set applies, and with none set ta21 stays 0.
// Under rbFOK51_9900, mFOK51_9920 is 7% of tx, e.g. 40000 gives 2800, less mFOK51_9925; under
// rbFOK51_9905 it is mFOK51_9935 plus 7% of mFOK51_9940, less mFOK51_9955.
if (B("rbFOK51_9900"))
{
                setBoolean("rbFOK51_9700", false);
                long td1 =getLong("mFOK51_9915");
                long td2 = setLong("mFOK51_9920",tx * .07);
                long td3 =getLong("mFOK51_9925");
                long td4 =  nsetLong("mFOK51_9930",td2 - td3);
                ta21 = td4;
} 
else if (B("rbFOK51_9905"))
{
setBoolean("rbFOK51_9700", false);
long td1  =getLong("mFOK51_9935");
long td2  =getLong("mFOK51_9940");
long td3  =setLong("mFOK51_9945",td2 * .07);
long td4  = setLong("mFOK51_9950",td1 + td3);
long td5  = getLong("mFOK51_9955");
long td6 =  nsetLong("mFOK51_9960",td4 - td5);
ta21 = td6;
}
else if (B("rbFOK51_9910"))
{
// rbFOK51_9700 is set true only in this branch and cleared in the other two; with none of the
// three set it keeps its earlier value.
setBoolean("rbFOK51_9700", true);
ta21 = 0;
}
ta21 =  nsetLong("mFOK51_0820",ta21);
// ta22, the total owed, adds the option amount to tax after credits.
ta22 =  setLong("mFOK51_9710",ta21 + ta20);
ta23 = setLong("mFOK51_0525", getW2StateWithholding("OK"));
ta24 = getLong("mFOK51_0530");
ta25  = getLong("mFOK51_0535");
if (B("rbFOK538H"))
{
 CallSub(new OklahomaForm538H());
}
else
{
    setBoolean("POK538H",false);
setLong("mFOK51_0545", 0);
}
ta26 = getLong("mFOK51_0545");
if (B("rbFOK538S"))
{
 CallSub(new OklahomaForm538S());
}
else
{
    setBoolean("POK538S", false);
setLong("mFOK51_0550",0);
}
ta27 = getLong("mFOK51_0550");
ta28 = getLong("mFOK51_0540");
// Repeats the earlier ta6 >= tx test: 511-F is bypassed and mFOK51_0795 is 5% of mF1040_1180, e.g.
// 2000 gives 100.
if (ta6>=tx){
ta29 = setLong("mFOK51_0795", getLong("mF1040_1180") * .05);
}
else{
if (B("rbFOK511F"))
{
 CallSub(new OklahomaSchedule511F());
}
else
{
setBoolean("POK511F", false);
setLong("mFOK51_0795",0);
}
ta29 = getLong("mFOK51_0795");
}
// ta30 totals payments: Oklahoma W-2 withholding, mFOK51_0530, mFOK51_0535, the 538-H and 538-S
// amounts, mFOK51_0540 and ta29.
ta30 =  setLong("mFOK51_0555",ta23 + ta24 + ta25 + ta26 + ta27 + ta28 + ta29);
long ta31 = nsetLong("mFOK51_0560",ta30 - ta22);
long ta32 = getLong("mFOK51_0565");
long ta33 ;

if (B("rbFOK511G"))
{
 CallSub(new OklahomaSchedule511G());
}
else
{
setBoolean("POK511G", false);
setLong("mFOK51_9730",0);
}
ta33 = getLong("mFOK51_9730");
long ta37 = getLong("mFOK51_0605");
long ta38 = getLong("mFOK51_0610");
// Payments above ta22 give an overpayment ta31, reduced by mFOK51_0565 plus the 511-G amount into
// mFOK51_0595, e.g. 1500 - (100 + 50) = 1350, with mFOK51_0600 and mFOK51_0615 zeroed.
if (ta30 > ta22)
{
ta31 =  nsetLong("mFOK51_0560",ta30 - ta22);
long ta34 = setLong("mFOK51_9740",ta32 + ta33);
long ta35 = setLong("mFOK51_0595",ta31 - ta34);
long ta36 = setLong("mFOK51_0600",0);
long ta39 = setLong("mFOK51_0615",0);
}
else
{
// Equal or short payments zero the overpayment fields and put the shortfall in mFOK51_0600, e.g.
// ta22 of 1200 and ta30 of 1000 give 200.
ta31 =  nsetLong("mFOK51_0560",0);
long ta34 = setLong("mFOK51_9740",0);
long ta35 = setLong("mFOK51_0595",0);
long ta36 = nsetLong("mFOK51_0600",ta22 - ta30);
long ta39 = setLong("mFOK51_0615",
                                    ta36 + 
                                     ta38 + 
                                     ta37 + 
                                     ta38);
}

}
/// <summary>
/// Looks up tax for inc in one of four bracket tables chosen by tbl; inc of 0 or less, or a tbl
/// other than 'R', 'S', 'M' or 'N', returns 0.
/// </summary>
public static long CalcTax(char tbl, long inc)
	{
		long ta = 0;
		long taxbl = inc;
		// Incomes below 50000 move to the middle of their 50-wide band by integer division: 8937
		// gives 8937/50 = 178 and 178 x 50 + 25 = 8925; below 25 becomes 0, and 50000 and up is
		// used as is.
		if (taxbl < 25)
		{
			taxbl = 0;
		}
		else if (taxbl < 50000)
		{
			taxbl = inc/50 * 50 + 25;
		}
		if (tbl == 'R')
		{
			if (inc <= 0)
			{
				ta = 0;
			}
			else if (taxbl <= 2000)
			{
				// Adding .49 before the cast truncates to a whole amount, so fractions of .51 and
				// up round up.
				ta = (long) ((double) (taxbl * .005) + .49);
			}
			else if (taxbl <= 5000)
			{
				ta = (long) ((double) ((taxbl - 2000) * .01) + 10.0 + .49);
			}
			else if (taxbl <= 7500)
			{
				ta = (long) ((double) ((taxbl - 5000) * .02) + 40.0 + .49);
			}
			else if (taxbl <= 8900)
			{
				ta = (long) ((double) ((taxbl - 7500) * .03) + 90.0 + .49);
			}
			else if (taxbl <= 10400)
			{
				ta = (long) ((double) ((taxbl - 8900) * .04) + 132.0 + .49);
			}
			else if (taxbl <= 12000)
			{
				ta = (long) ((double) ((taxbl - 10400) * .05) + 192.0 + .49);
			}
			else if (taxbl <= 13250)
			{
				ta = (long) ((double) ((taxbl - 12000) * .06) + 272.0 + .49);
			}
			else if (taxbl <= 15000)
			{
				ta = (long) ((double) ((taxbl - 13250) * .07) + 347.0 + .49);
			}
			else if (taxbl <= 18000)
			{
				ta = (long) ((double) ((taxbl - 15000) * .08) + 469.5 + .49);
			}
			else if (taxbl <= 24000)
			{
				ta = (long) ((double) ((taxbl - 18000) * .09) + 709.5 + .49);
			}
			else if (taxbl <= 50000)
			{
				ta = (long) ((double) ((taxbl - 24000) * .1) + 1249.5 + .49);
			}
			else
			{
				ta = (long) ((double) ((taxbl - 50000) * .1) + 3850.0 + .49);
			}
		}
		else if (tbl == 'S')
		{
			if (inc <= 0)
			{
				ta = 0;
			}
			else if (taxbl <= 1000)
			{
				ta = (long) ((double) (taxbl * .005) + .49);
			}
			else if (taxbl <= 2500)
			{
				ta = (long) ((double) ((taxbl - 1000) * .01) + 5.0 + .49);
			}
			else if (taxbl <= 3750)
			{
				ta = (long) ((double) ((taxbl - 2500) * .02) + 20.0 + .49);
			}
			else if (taxbl <= 4900)
			{
				ta = (long) ((double) ((taxbl - 3750) * .03) + 45.0 + .49);
			}
			else if (taxbl <= 6100)
			{
				ta = (long) ((double) ((taxbl - 4900) * .04) + 79.5 + .49);
			}
			else if (taxbl <= 7500)
			{
				ta = (long) ((double) ((taxbl - 6100) * .05) + 127.5 + .49);
			}
			else if (taxbl <= 9000)
			{
				ta = (long) ((double) ((taxbl - 7500) * .06) + 197.5 + .49);
			}
			else if (taxbl <= 10500)
			{
				ta = (long) ((double) ((taxbl - 9000) * .07) + 287.5 + .49);
			}
			else if (taxbl <= 12500)
			{
				ta = (long) ((double) ((taxbl - 10500) * .08) + 392.5 + .49);
			}
			else if (taxbl <= 16000)
			{
				ta = (long) ((double) ((taxbl - 12500) * .09) + 552.5 + .49);
			}
			else if (taxbl <= 50000)
			{
				ta = (long) ((double) ((taxbl - 16000) * .1) + 867.5 + .49);
			}
			else
			{
				ta = (long) ((double) ((taxbl - 50000) * .1) + 4628.0 + .49);
			}
		}
		else if (tbl == 'M')
		{
			if (inc <= 0)
			{
				ta = 0;
			}
			else if (taxbl <= 2000)
			{
				ta = (long) ((double) (taxbl * .005) + .49);
			}
			else if (taxbl <= 5000)
			{
				ta = (long) ((double) ((taxbl - 2000) * .01) + 10.0 + .49);
			}
			else if (taxbl <= 7500)
			{
				ta = (long) ((double) ((taxbl - 5000) * .02) + 40.0 + .49);
			}
			else if (taxbl <= 9800)
			{
				// In tables 'M' and 'N' each base is the tax at the previous bracket top, e.g. 90
				// + (9800 - 7500) x 0.03 = 159; 8925 in 'M' gives (8925 - 7500) x 0.03 + 90 + .49
				// = 133.24, returned as 133.
				ta = (long) ((double) ((taxbl - 7500) * .03) + 90.0 + .49);
			}
			else if (taxbl <= 12200)
			{
				ta = (long) ((double) ((taxbl - 9800) * .04) + 159.0 + .49);
			}
			else if (taxbl <= 15000)
			{
				ta = (long) ((double) ((taxbl - 12200) * .05) + 255.0 + .49);
			}
			else
			{
				ta = (long) ((double) ((taxbl - 15000) * .055) + 395.0 + .49);
			}
		}
		else if (tbl == 'N')
		{
			if (inc <= 0)
			{
				ta = 0;
			}
			else if (taxbl <= 1000)
			{
				ta = (long) ((double) (taxbl * .005) + .49);
			}
			else if (taxbl <= 2500)
			{
				ta = (long) ((double) ((taxbl - 1000) * .01) + 5.0 + .49);
			}
			else if (taxbl <= 3750)
			{
				ta = (long) ((double) ((taxbl - 2500) * .02) + 20.0 + .49);
			}
			else if (taxbl <= 4900)
			{
				ta = (long) ((double) ((taxbl - 3750) * .03) + 45.0 + .49);
			}
			else if (taxbl <= 7200)
			{
				ta = (long) ((double) ((taxbl - 4900) * .04) + 79.5 + .49);
			}
			else if (taxbl <= 8700)
			{
				ta = (long) ((double) ((taxbl - 7200) * .05) + 171.5 + .49);
			}
			else
			{
				ta = (long) ((double) ((taxbl - 8700) * .055) + 246.5 + .49);
			}
		}
		return ta;
	}
}
}
