/*
 * Computes the IT-203 nonresident and part-year return. It sets up the default checkboxes and
 * filing status, then places 1040 amounts in a federal column beside entered New York source
 * amounts and totals both columns. Next come the optional NOL carryover schedule with its income
 * phase-out, the deduction choice, the tax from NewYorkReturn.CalcTax and the credit subtractions.
 * The New York share of tax is allocated by the ratio of the two columns, then attachment and
 * other-tax amounts are added and payments are totalled. Sub-forms run through CallSub in a fixed
 * order, and each result is read only through its P flag.
 */
using Dalraren.@base;
using System;
namespace Dalraren.NewYork
{
  ///<remarks>
  ///<para>IT-203</para>
  ///<para>Nonresident and Part-Year Resident calculations</para>
  ///<para>Aug 1, 2005</para>
  ///</remarks>
  ///
  public class NewYorkIt203Return:TaxCalculation
  {
    public override void docalc()
    {

      addTitle("New York IT-203");
     setBoolean("rbFNYIT203",true);
     setBoolean("PNY203",true);
     // Clears the block string and marks the form type as IT-203 in the shared FNY40 fields.
     setString("sFNY40_BLOCK",""); // Reset - this is a on parent form issue
     setString("sFNY40_0305F1L6","IT-203");

     // Copies two 1040 string fields onto this form.
     setString("sFNY203_5040L25",getString("sF1040_1323"));
     setString("sFNY203_5050L25",getString("sF1040_1327"));
/*
 * If none of the choices are checked, default to the last one
 */
	
     if(!B("rbFNY203_1000CP") && !B("rbFNY203_1000CS"))
	setBoolean("rbFNY203_1000CS",true);
     // Same defaulting as the line above, for the four-box 1010 group.
     if(!B("rbFNY203_1010CP") && !B("rbFNY203_1010CN") && !B("rbFNY203_1010CC") && !B("rbFNY203_1010CS"))
	setBoolean("rbFNY203_1010CS",true);

      // Writes "NY" into stateFNY203_1040L2 whenever sFNY203_1020L35 is non-empty, and an empty
      // string otherwise.
      String FNY203_L1OtherStateFNY = (!isEmpty("sFNY203_1020L35")
        ? "NY" : "");
      setString("stateFNY203_1040L2",FNY203_L1OtherStateFNY);

/*
 * The selected federal filing status is copied to 203 when none is checked
 */

      if (!B("rbFNY203_1090C1") && !B("rbFNY203_1090C2") && !B("rbFNY203_1090C3") &&
          !B("rbFNY203_1090C4") && !B("rbFNY203_1090C5"))
      {
	// Runs only when no IT-203 status box is set, so a status the user checked is never
	// overwritten. If the federal status is also unset, all five stay false.
	setBoolean("rbFNY203_1090C1",B("rbF1040_FS1"));
	setBoolean("rbFNY203_1090C2",B("rbF1040_FS2"));
	setBoolean("rbFNY203_1090C3",B("rbF1040_FS3"));
	setBoolean("rbFNY203_1090C4",B("rbF1040_FS4"));
	setBoolean("rbFNY203_1090C5",B("rbF1040_FS5"));
      }

/*
 * Filing status passed to the tax computation
 */

      int iStatus = 0;
      // The first checked box from C1 to C5 wins. With none checked iStatus stays 0, and that 0
      // reaches CalcTax, the household credit and the IT-215 status test.
      if (B("rbFNY203_1090C1")) iStatus = 1;
      else if (B("rbFNY203_1090C2")) iStatus = 2;
      else if (B("rbFNY203_1090C3")) iStatus = 3;
      else if (B("rbFNY203_1090C4")) iStatus = 4;
      else if (B("rbFNY203_1090C5")) iStatus = 5;

/*
IT-135 Redesign Line 55 - Payment with Request for Extension to File  SchC L30
*/
       if (B("rbFNYIT135"))
         CallSub(new NyIt135Form());
       else
         setBoolean("PNY135",false);

/*
 * Federal amounts and New York source amounts
 */

     long FNY203_9000    = setLong("mFNY203_9000",getLong("mF1040_0375"))
          ;
      // Each pair from here on puts the federal value, copied from a 1040 field, into one key and
      // reads the matching New York source entry from another key.
      long FNY203_2000 = getLong("mFNY203_2000");

       long FNY203_9010    = setLong("mFNY203_9010",getLong("mF1040_0380"))
          ;

      long FNY203_2020 = getLong("mFNY203_2020");

       long FNY203_9020    = setLong("mFNY203_9020",getLong("mF1040_0394"))
          ;

      long FNY203_2030 = getLong("mFNY203_2030");

       long FNY203_9030    = setLong("mFNY203_9030",getLong("mF1040_0420"))
          ;

      long FNY203_2040 = getLong("mFNY203_2040");

       long FNY203_2050    = setLong("mFNY203_2050",getLong("mF1040_0430"))
          ;

      long FNY203_2060 = getLong("mFNY203_2060");

       long FNY203_2070    = setLong("mFNY203_2070",getLong("mF1040_0440"))
          ;

      long FNY203_2080 = getLong("mFNY203_2080");

       long FNY203_2090    = setLong("mFNY203_2090",getLong("mF1040_0450"))
          ;

      long FNY203_2100 = getLong("mFNY203_2100");

       long FNY203_2110    = setLong("mFNY203_2110",getLong("mF1040_0470"))
          ;

      long FNY203_2120 = getLong("mFNY203_2120");

       long FNY203_2130    = setLong("mFNY203_2130",getLong("mF1040_0480"))
          ;

      long FNY203_2140 = getLong("mFNY203_2140");

       long FNY203_2160    = setLong("mFNY203_2160",getLong("mF1040_0495"))
          ;

      long FNY203_2170 = getLong("mFNY203_2170");

       long FNY203_2190    = setLong("mFNY203_2190",getLong("mF1040_0510"))
          ;

      long FNY203_2200 = getLong("mFNY203_2200");

       long FNY203_2210    = setLong("mFNY203_2210",getLong("mF1040_0520"))
          ;

      long FNY203_2220 = getLong("mFNY203_2220");

       long FNY203_2230    = setLong("mFNY203_2230",getLong("mF1040_0552"))
          ;

      long FNY203_2240 = getLong("mFNY203_2240");

       long FNY203_9040    = setLong("mFNY203_9040",getLong("mF1040_0557"))
          ;

      long FNY203_2250 = getLong("mFNY203_2250");

       // The federal column's 2300 is the sum of the entered 2270 and 2290.
       long FNY203_2300    = setLong("mFNY203_2300",getLong("mFNY203_2270")+getLong("mFNY203_2290"))
          ;

      long FNY203_2310 = getLong("mFNY203_2310");

       // Federal column total of fifteen values; 600 totals the fifteen New York source values in
       // the same order.
       long FNY203_2320    = setLong("mFNY203_2320",FNY203_9000+FNY203_9010+FNY203_9020+FNY203_9030+FNY203_2050+FNY203_2070+
         FNY203_2090+FNY203_2110+FNY203_2130+FNY203_2160+FNY203_2190+FNY203_2210+FNY203_2230+FNY203_9040+FNY203_2300)
          ;

       long FNY203_2330    = setLong("mFNY203_2330",FNY203_2000+FNY203_2020+FNY203_2030+FNY203_2040+FNY203_2060+FNY203_2080+
         FNY203_2100+FNY203_2120+FNY203_2140+FNY203_2170+FNY203_2200+FNY203_2220+FNY203_2240+FNY203_2250+FNY203_2310)
          ;

       long FNY203_2380    = setLong("mFNY203_2380",getLong("mF1040_0740"))
          ;

      long FNY203_2390 = getLong("mFNY203_2390");

       // Both columns subtract their adjustments: 2380 is copied from 1040, and 2390 is entered.
       long FNY203_9050    = nsetLong("mFNY203_9050",FNY203_2320-FNY203_2380)
          ;

       long FNY203_2400    = nsetLong("mFNY203_2400",FNY203_2330-FNY203_2390)
          ;

       // Aliases go by the code, not the names: Sum_Net_NY_Adjustments holds the federal-column
       // result 9050, and Sum_NYSource_Adjustments holds the New York column 2400.
       long Sum_Net_NY_Adjustments = FNY203_9050;
       long Sum_NYSource_Adjustments = FNY203_2400;

      long FNY203_2410 = getLong("mFNY203_2410");
      long FNY203_2420 = getLong("mFNY203_2420");
      long FNY203_2430 = getLong("mFNY203_2430");
      long FNY203_2440 = getLong("mFNY203_2440");

       long FNY203_2490    = setLong("mFNY203_2490",getLong("mFNY203_2460")+getLong("mFNY203_2480"))
          ;

      long FNY203_2500 = getLong("mFNY203_2500");

       long FNY203_2510    = setLong("mFNY203_2510",Sum_Net_NY_Adjustments+FNY203_2410+FNY203_2430+FNY203_2490)
          ;
       long FNY203_2520    = setLong("mFNY203_2520",Sum_NYSource_Adjustments+FNY203_2420+FNY203_2440+FNY203_2500)
          ;

       // 9060L1 repeats the 1040 field already used for 9030, and 2200L1 reads the stored
       // mFNY203_2040 entry.
       long FNY203_9060L1    = setLong("mFNY203_9060",getLong("mF1040_0420"))
          ;
       long FNY203_2200L1    = getLong("mFNY203_2040")
          ;

      long FNY203_2530 = getLong("mFNY203_2530");
      long FNY203_2540 = getLong("mFNY203_2540");

       long FNY203_9070L2    = setLong("mFNY203_9070",getLong("mF1040_0557"))
          ;
       long FNY203_2250L2    = getLong("mFNY203_2250")
          ;

      long FNY203_2550 = getLong("mFNY203_2550");
      long FNY203_2560 = getLong("mFNY203_2560");
      long FNY203_2570 = getLong("mFNY203_2570");
      long FNY203_2580 = getLong("mFNY203_2580");
      long FNY203_2630 = getLong("mFNY203_2630");
      long FNY203_2640 = getLong("mFNY203_2640");

      // Subtraction totals, each of six values: 2650 for the federal column and 2660 for the New
      // York column.
      long FNY203_2650    = setLong("mFNY203_2650",FNY203_9060L1+FNY203_2530+FNY203_9070L2+FNY203_2550+FNY203_2570+FNY203_2630)
          ;
      long FNY203_2660    = setLong("mFNY203_2660",FNY203_2200L1+FNY203_2540+FNY203_2250L2+FNY203_2560+FNY203_2580+FNY203_2640)
          ;

       // 2670 is the federal-column result and 2680 the New York one; both feed the income
       // percentage and the tax call.
       long FNY203_2670    = nsetLong("mFNY203_2670",FNY203_2510-FNY203_2650)
          ;
       long FNY203_2680    = nsetLong("mFNY203_2680",FNY203_2520-FNY203_2660)
          ;

       // 9080 is the stored copy of 2670. It selects the phase-out band and is the base from which
       // the deduction is taken.
       long FNY203_9080    = setLong("mFNY203_9080",FNY203_2670)
          ;

   // Every one of these locals is assigned in both branches below.
   long FNY203_6000,FNY203_6010,FNY203_6020,FNY203_6030,FNY203_6040,FNY203_6050,
	FNY203_6060,FNY203_6070,FNY203_6080,FNY203_6090,FNY203_6100,FNY203_6110,
	FNY203_6120,FNY203_6130,FNY203_6140;
//Adjusted NOL Carryover Schedule

   if (B("rbFSCHA"))
   {
  FNY203_6000    = setLong("mFNY203_6000",getLong("mFSCHA_0080"))
      ;

  FNY203_6010    = setLong("mFNY203_6010",getLong("mFSCHA_0150"))
      ;

  FNY203_6020    = setLong("mFNY203_6020",getLong("mFSCHA_0290"))
      ;

  FNY203_6030    = setLong("mFNY203_6030",getLong("mFSCHA_0380"))
      ;

  FNY203_6040    = setLong("mFNY203_6040",getLong("mFSCHA_0390"))
      ;

  FNY203_6050    = setLong("mFNY203_6050",getLong("mFSCHA_0465"))
      ;

  FNY203_6060    = setLong("mFNY203_6060",getLong("mFSCHA_0495"))
      ;

  FNY203_6070    = setLong("mFNY203_6070",getLong("mFSCHA_0520"))
      ;

  FNY203_6080    = getLong("mFNY203_6080")
      ;

  FNY203_6090    = setLong("mFNY203_6090",FNY203_6070-FNY203_6080)
      ;
/*
 * Item 23. Reallocated NOL Carryover Amount (From Schedule S507-P)
 */

   FNY203_6100    = setLong("mFNY203_6100",B("PNY23BB") ?
    (getLong("mFNY23BB_0400")): 0)
      ;

   FNY203_6110    = getLong("mFNY203_6110")
      ;

    // 6120 = 6090 + 6100 + 6110; the phase-out below applies to this amount.
    FNY203_6120    = setLong("mFNY203_6120",(FNY203_6090+FNY203_6100+FNY203_6110))
    ;


  // Band one, where 9080 is above 100000 and below 475000. The threshold is 100000 for status 1 or
  // 3, 150000 for 2, and 200000 otherwise. Lesser is the excess over it, capped at 50000. For
  // status 1, 9080 = 125000 and 6120 = 20000: Lesser = 25000 and Quarter = 5000, so 6130 = 2500
  // and 6140 = 17500.
  if(FNY203_9080 > 100000 && FNY203_9080 < 475000)
  {
/*
 * If Total >100K - phase out to 475K
 */
      long Lesser = Math.Min(Math.Max(FNY203_9080
			- (B("rbFNY203_1090C1") ||
			   B("rbFNY203_1090C3")
			     ? 100000 :
		           (B("rbFNY203_1090C2")
					? 150000 :
					200000))
			,0),50000);
      // Adding 0.5 before doubleToLong rounds halves up for positive amounts. At the 50000 cap,
      // band one gives the whole Quarter, which is exactly where band two begins.
      long Quarter = com.ms.vjsharp.util.Utilities.doubleToLong(0.25*FNY203_6120+0.5);
      FNY203_6130 = setLong("mFNY203_6130",com.ms.vjsharp.util.Utilities.doubleToLong((Lesser/50000.0)*Quarter+0.5));

  }
  else if (FNY203_9080 >= 475000 &&
	   FNY203_9080 < 525000)
   {
      long Quarter = com.ms.vjsharp.util.Utilities.doubleToLong(0.25*FNY203_6120+0.5);
      // Band two adds a proportional part of a second quarter. For 9080 = 500000 and 6120 = 20000:
      // Quarter = 5000 and Excess = 25000/50000 × 5000 = 2500, so 6130 = 7500.
      long Excess = com.ms.vjsharp.util.Utilities.doubleToLong(((FNY203_9080-475000)/50000.0)*Quarter+0.5);
      FNY203_6130 = setLong("mFNY203_6130",Quarter+Excess);
  }
  else if (FNY203_9080 >= 525000)
   {
      // At 525000 and above, half of 6120 is taken off, e.g. 10000 of 20000, which matches band
      // two's value at its upper edge.
      FNY203_6130 = setLong("mFNY203_6130",0.5 * FNY203_6120);
   }
   else
   {
      // 9080 of 100000 or less, including exactly 100000, takes nothing off.
      FNY203_6130 = setLong("mFNY203_6130",0);
   }
      // 6140 is the carryover left after the phase-out; it competes with the standard amount
      // below.
      FNY203_6140 = setLong("mFNY203_6140",FNY203_6120-FNY203_6130);

}
      else
      {
      FNY203_6000    = setLong("mFNY203_6000",0)
        ;

      FNY203_6010    = setLong("mFNY203_6010",0)
        ;

      FNY203_6020    = setLong("mFNY203_6020",0)
        ;

      FNY203_6030    = setLong("mFNY203_6030",0)
        ;

      FNY203_6040    = setLong("mFNY203_6040",0)
        ;

      FNY203_6050    = setLong("mFNY203_6050",0)
        ;

      FNY203_6060    = setLong("mFNY203_6060",0)
        ;

      FNY203_6070    = setLong("mFNY203_6070",0)
        ;
      // In this branch 6080 and 6100 are only read, so their stored entries keep their values. The
      // 6110 local reads the stored mFNY203_6120 before 790 sets that key to 0.
      FNY203_6080    = getLong("mFNY203_6080")
        ;


      FNY203_6090    = setLong("mFNY203_6090",0)
        ;

      FNY203_6100    = getLong("mFNY203_6100")
        ;

      FNY203_6110    = getLong("mFNY203_6120")
        ;

      FNY203_6120    = setLong("mFNY203_6120",0)
        ;

      FNY203_6130    = setLong("mFNY203_6130",0)
        ;

      FNY203_6140    = setLong("mFNY203_6140",0)
        ;

      }
/*
 * Item 29
 */
      long MaxDednAmt = (B("rbFNY203_010.QW") &&
                         B("rbFNY203_011.QC")
			          ? 3000
			          : B("rbFNY203_1090C4")
			          ? 7500
			          : B("rbFNY203_1090C6")
			          ? 15000
			          : B("rbFNY203_1090C2")
			          ? 7500
			          : B("rbFNY203_1090C3")
			          ? 10500
			          : B("rbFNY203_1090C1")
			          ? 15000
			          : 0);

	// MaxDednAmt above is picked by the first match. Both QW and QC flags give 3000, then C4 7500,
	// C6 15000, C2 7500, C3 10500 and C1 15000, otherwise 0. The larger of it and 6140 wins. C1
	// marks the standard amount and C2 marks 6140, e.g. 15000 against 17500 sets C2 and uses
	// 17500. A tie also takes the 6140 side.
	if (B("rbFNY203_2690Y1"))
	  {
	    // With 2690Y1 on and neither N1 nor N2 set, the automatic comparison still runs. N1 forces
	    // 6140 without touching C1 and C2, and N2 alone keeps the standard amount.
	    if (!B("rbFNY203_2690N1") &&
		!B("rbFNY203_2690N2"))
	      {
		if (MaxDednAmt>FNY203_6140)
		  {
		   setBoolean("rbFNY203_2690C1",true);
		   setBoolean("rbFNY203_2690C2",false);

		  }
		else
		{
		   setBoolean("rbFNY203_2690C1",false);
		   setBoolean("rbFNY203_2690C2",true);
		   MaxDednAmt = FNY203_6140;
		 }

	      }
	    else if (B("rbFNY203_2690N1"))
	      MaxDednAmt = FNY203_6140;
	  }
	else if (MaxDednAmt>FNY203_6140)
	  {
	   setBoolean("rbFNY203_2690C1",true);
	   setBoolean("rbFNY203_2690C2",false);
	  }
	else
	{
	   setBoolean("rbFNY203_2690C1",false);
	   setBoolean("rbFNY203_2690C2",true);
	   MaxDednAmt = FNY203_6140;
	}
      MaxDednAmt = setLong("mFNY203_2700",MaxDednAmt);
      // 2710 = 9080 less the chosen deduction.
      long FNY203_2710 = nsetLong("mFNY203_2710",FNY203_9080-MaxDednAmt);
      long FNY203_2720L2 = setLong("mFNY203_2720L2",getLong("mF1040_0355")-getLong("mF1040_0167"));
     // Subtracts 1000 for each unit of the 1040 difference in 2720L2, e.g. a difference of 2
     // removes 2000.
     long FNY203_2730 = nsetLong("mFNY203_2730",FNY203_2710-1000*FNY203_2720L2)
          ;
     // Tax from NewYorkReturn.CalcTax, given the status code, the 2730 amount and the New York
     // column 2680.
     long FNY203_2740 = setLong("mFNY203_2740",NewYorkReturn.CalcTax(iStatus,FNY203_2730,FNY203_2680));

     // The household credit is 0 when rbFNYIT112PY is set. Otherwise it is computed from the
     // status, the 1040 0355 count cast to int and the federal-column 9050 value.
     long FNY203_2750 = setLong("mFNY203_2750",(!B("rbFNYIT112PY") ? NewYorkReturn.CalcHouseholdCredit(iStatus,(int)getLong("mF1040_0355"),Sum_Net_NY_Adjustments):0));
     long FNY203_2760 = nsetLong("mFNY203_2760",FNY203_2740-FNY203_2750);

      if(B("rbFNYIT216"))
        CallSub(new NyIt216Calculation());
      else
	setBoolean("PNY216",false);

	 long FNY203_2770 = setLong("mFNY203_2770",B("PNY216")
	   ? getLong("mFNY216_0390") : 0);
	 long FNY203_2780 = nsetLong("mFNY203_2780",FNY203_2760-FNY203_2770);

/*
IT-215 Child and Dependent Care Credit Redesign Line 70 SchA Line 69
*/

      if(B("rbFNYIT215"))
        CallSub(new NyIt215Calculation());
      else
	setBoolean("PNY215",false);

      long FNY203_2790    = setLong("mFNY203_2790",B("PNY215")
	      ? (iStatus != 3 ? getLong("mFNY215_0610") : getLong("mFNY215_0621")) : 0)
          ;

      long FNY203_2800    = nsetLong("mFNY203_2800",FNY203_2780-FNY203_2790)
          ;

      // New York percentage of income is 100 × 2680 / 2670, capped at 100 when 2680 is larger and
      // 0 when 2670 is 0. For example, 30000 / 120000 gives 25.0.
      double FNY203_92810    = setDouble("fFNY203_92810",FNY203_2670 != 0
       ? FNY203_2680 <= FNY203_2670
         ? 100.0*FNY203_2680/FNY203_2670
         : 100.0
       : 0.0)
          ;
      // Stores the percentage scaled by 100 as a whole-number field, e.g. 25.0 gives 2500.
      setLong("mFNY203_2810L10",  FNY203_92810*  100) ;

      // The allocated tax is 2800 × percentage / 100, e.g. 4000 at 25.0 gives 1000. It has to be
      // stored before the attachment runs, because the attachment reads mFNY203_2820.
      long FNY203_2820 = setLong("mFNY203_2820",FNY203_2800*FNY203_92810/100.0);

      if (B("rbFNYIT203ATT"))
        CallSub(new NewYorkIt203Attachment());
      else
        setBoolean("PNY23A",false);

      // The 203-B checkbox drives both schedule classes, and each clears its own P flag when the
      // box is off.
      if (B("rbFNYIT203B"))
        CallSub(new NewYorkIt203bScheduleA());
      else
      {
	   setBoolean("PNY23BA",false);
      }

      if (B("rbFNYIT203B"))
        CallSub(new NewYorkIt203bScheduleBC());
      else
      {
	   setBoolean("PNY23BB",false);
      }

      if (B("rbFNYIT203C"))
         CallSub(new NewYorkIt203cForm());
      else
	  setBoolean("PNYIT203C",false);

      // 2830 and 2850 take the attachment's 2320 and 4390 totals only when PNY23A is set.
      long FNY203_2830 = setLong("mFNY203_2830",(!B("PNY23A") ? 0 :
	(getLong("mFNY23A_2320"))));

      long FNY203_2840 = nsetLong("mFNY203_2840",FNY203_2820-FNY203_2830)
          ;
      long FNY203_2850 = setLong("mFNY203_2850",!B("PNY23A")
        ? 0 : getLong("mFNY23A_4390"));

      // 2860 = (2820 - 2830) + 2850.
      long FNY203_2860 = setLong("mFNY203_2860",FNY203_2840+FNY203_2850)
          ;

      if (B("rbFNYIT3601"))
        CallSub(new NewYorkIt3601Form());
      else
      {
      	setBoolean("PNY360",false);
      }

      long FNY203_2870 = setLong("mFNY203_2870",(!B("PNY360") ? 0 :
             (getLong("mFNY360_1040"))))
          ;

/*
		    IT-220 Redesign	       Line 74	SchA Line 73
*/
      if (B("rbFNYIT220"))
        CallSub(new NewYorkIt220Calc());
      else
      {
	    setBoolean("PNY220",false);
      }
      long FNY203_2880 = setLong("mFNY203_2880",(!B("PNY220") ? 0:
         (getLong("mFNY220_0380"))))
          ;

      // The Y-203 branch clears both of its flags when the box is off.
      if (B("rbFNYY203"))
        CallSub(new NewYorkY203Form());
      else
      {
	    setBoolean("PNYY203",false);
	    setBoolean("PNYY203A",false);
      }

      long FNY203_2883 = setLong("mFNY203_2883",FNY203_2870+FNY203_2880)
          ;

      long FNY203_2885 = setLong("mFNY203_2885",(getLong("mFNY216_0520")))
          ;

      // 2887 is the IT-360.1 and IT-220 sum less the stored mFNY216_0520.
      long FNY203_2887 = nsetLong("mFNY203_2887",FNY203_2883-FNY203_2885)
          ;

      long FNY203_2890 = setLong("mFNY203_2890",B("PNYY203") ? getLong("mFNYY203_0090") : 0)
          ;

      long FNY203_2900 = setLong("mFNY203_2900",B("PNY360") ? getLong("mFNY360_1200") : 0)
          ;

      // 2910 adds the Y-203 amount and a second IT-360.1 amount to 2887, each 0 when its flag is
      // false.
      long FNY203_2910 = setLong("mFNY203_2910",FNY203_2887+FNY203_2890+FNY203_2900)
          ;

      long FNY203_2920Q = getLong("mFNY203_2920Q")
          ;

       long FNY203_2990 = setLong("mFNY203_2990",getLongTotal("mFNY203_",
 "2930,2940,2950,2960,2970,2980,2985"))
          ;

     // Total of all tax lines. The 3000int copy is the value the balance lines subtract.
     long FNY203_3000Q = setLong("mFNY203_3000Q",FNY203_2860 + FNY203_2910 + FNY203_2920Q + FNY203_2990);
     long FNY203_3000int = FNY203_3000Q;

      // With 1000CF, the amount is 145 or 115 for the sum of both columns up to or over 250000,
      // and 290 or 230 when either the QW or QC flag is set. With 1000CP, the two entered counts
      // are priced at 12.08 or 9.58, each by its own column, e.g. 10 at 12.08 is 120.8 before
      // doubleToLong. Otherwise it is 0.
      long FNY203_3010 = setLong("mFNY203_3010",B("rbFNY203_1000CF") ?
       (!B("rbFNY203_010.QW") && !B("rbFNY203_011.QC")
	 ? (Sum_Net_NY_Adjustments+Sum_NYSource_Adjustments <= 250000 ? 145 : 115)
	 : (Sum_Net_NY_Adjustments+Sum_NYSource_Adjustments <= 250000 ? 290 : 230))
	: (B("rbFNY203_1000CP") ?
	  com.ms.vjsharp.util.Utilities.doubleToLong(getLong("mFNY203_1130L2")*(Sum_Net_NY_Adjustments <= 250000

	  ? 12.08 : 9.58)+getLong("mFNY203_1140L2")*(Sum_NYSource_Adjustments <= 250000

	  ? 12.08 : 9.58))
	  : 0));

      long FNY203_3020 = setLong("mFNY203_3020",B("PNY23A") ?
	 getLong("mFNY23A_3320") :0)
          ;
      long lNY203_3040L1 = getLong("mFNY203_3040")
        ;
      long lNY203_3050 = getLong("mFNY203_3050");
      // 3030 takes out the separately entered 3040 and 3050 so they are not counted twice. With
      // 500 + 1500 withheld, 3040 = 200 and 3050 = 100, 3030 = 1700, and 3070 adds the 300 back.
      long lNY203_3030 = setLong("mFNY203_3030",
	  getLong("mFNYWT_0210") + getStateWithholding("NY") - lNY203_3040L1 - lNY203_3050);

      long lNY203_3060L1 = getLong("mFNY203_3060")
          ;
      // Total payments: 3010, 3020, 3030, 3040, 3050 and 3060.
      long FNY203_3070L1 = setLong("mFNY203_3070", (FNY203_3010+FNY203_3020+lNY203_3030+lNY203_3040L1+lNY203_3050+lNY203_3060L1))
          ;


      long FNY203_3120L3 = setLong("mFNY203_3120",(B("PNY2105")
         ? getLong("mFNY2105_0180") +
         getLong("mFNY2105_0500")
	    : 0));



      // 3080 and 3110 are the same difference with opposite signs. For payments of 3000, tax of
      // 2500 and 3120 of 100, 3080 gets 400 and 3110 gets -400, each passed through nsetLong.
      long FNY203_3080 = nsetLong("mFNY203_3080",FNY203_3070L1-FNY203_3000int - FNY203_3120L3)
          ;
      long FNY203_3090L1 = getLong("mFNY203_3090")
          ;
      long lNY203_3100L1 = getLong("mFNY203_3100")
          ;

      long FNY203_3110L1 = nsetLong("mFNY203_3110",FNY203_3000int - FNY203_3070L1 + FNY203_3120L3)
          ;

    } /* end of docalc */
 }  /* NewYorkIt203Return */
} /* Dalraren.NewYork */
