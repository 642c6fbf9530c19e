/*
 * Fills two parallel sets of Form 5074 totals, labelled Guam and CNMI in the messages. For each
 * set, a total-income line sums the income keys, the 0290-0400 or 0295-0405 total is subtracted
 * from it, and the payment keys are totalled. The two key lists differ only in their last digit: 0
 * for Guam, 5 for CNMI.
 */
using System;

namespace Dalraren.Form5074 {

public class Form5074Calc : Dalraren.@base.TaxCalculation {
    
    public override void  docalc()
    {
	setBoolean("rbF5074",true);
	addTitle("Form 5074 - Allocation of Individual Income tax to Guam or the CNMI");

	long mF5074_0430, mF5074_0440, mF5074_0445, mF5074_0490;
	long mF5074_0280 = setLong("mF5074_0280",getLongTotal("mF5074_","0120,0130,0140,0150,0160,0170,0180,0190,0200,0210,0220,0230,0240,0250,0270"));

	long mF5074_0285 = setLong("mF5074_0285",getLongTotal("mF5074_","0125,0135,0145,0155,0165,0175,0185,0195,0205,0215,0225,0235,0245,0255,0275"));
	mF5074_0430 = setLong("mF5074_0430",getLongTotal("mF5074_","0290,0300,0310,0320,0330,0340,0350,0360,0370,0380,0390,0400"));
	long mF5074_0435 = setLong("mF5074_0435",getLongTotal("mF5074_","0295,0305,0315,0325,0335,0345,0355,0365,0375,0385,0395,0405"));
	mF5074_0440 = setLong("mF5074_0440",mF5074_0280 - mF5074_0430);
	mF5074_0445 = setLong("mF5074_0445",mF5074_0285 - mF5074_0435);
	// Flagged when either difference is nonzero, positive or negative. The payment totals do not
	// affect the flag.
	setBoolean("P5074",mF5074_0440 != 0 || mF5074_0445 != 0);	
	mF5074_0490 = setLong("mF5074_0490",getLongTotal("mF5074_","0450,0460,0470,0480"));
	long mF5074_0495 = setLong("mF5074_0495",getLongTotal("mF5074_","0455,0465,0475,0485"));	
	addMsg("16a. Total Income Guam",(float)mF5074_0280);
	addMsg("30a. Adjusted Gross income Guam",(float)mF5074_0440);
	addMsg("35a. Total Payments Guam",(float)mF5074_0490);
	addMsg("16b. Total Income CNMI",(float)mF5074_0285);
	addMsg("30b. Adjusted Gross income CNMI",(float)mF5074_0445);
	addMsg("35b. Total Payments CNMI",(float)mF5074_0495);


    }
    public override Object MemberwiseClone() {
	return base.MemberwiseClone();
    }
} 
}
