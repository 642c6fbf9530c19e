using Dalraren.@base;
namespace Dalraren.NewYork
{
  ///<remarks>
  ///<para>IT-203-ATT</para>
  ///<para>Summary Schedule</para>
  ///</remarks>
  ///
  public class NewYorkIt203Attachment
    :TaxCalculation
   {

      public override void docalc()
      {

         addTitle("New York IT-203ATT");
         setBoolean("rbFNYIT203ATT",true);


   if (B("rbFNYIT112R"))
     CallSub(new NyIt112RForm());
   else
     setBoolean("PNY112R",false);

   if (B("rbFNYIT112C"))
     CallSub(new NyIt112CForm());
   else
     setBoolean("PNY112C",false);



/*
 * Line 1000 Add lines 49 and 65, from Form IT-112-R and/or IT-112-C
 */
       long FNY23A_1000    = setLong("mFNY23A_1000",
	  (B("PNY112R") ? getLong("mFNY112R_0490") : 0 ) +
	  (B("PNY112C") ? getLong("mFNY112C_0640") : 0 ) )
           ;

/*
 * Line 1010 amount from Schedule ATT
 */
	long FNY23A_1010 = getLong("mFNY23A_1010");

	// 1070 sums the stored 1040 and 1060 entries directly from the store.
	long FNY23A_1070 = setLong("mFNY23A_1070",getLong("mFNY23A_1040")+getLong("mFNY23A_1060"))
           ;
/*
IT-249 Redesign Line 10 - Discount Passive Loss Adjustment            SchAD-Line 48
*/

       if (B("rbFNYIT249"))
         CallSub(new NewYorkIt249Calc());
       else
         setBoolean("PNY249",false);

       long FNY23A_2000    = setLong("mFNY23A_2000",B("PNY249") 
          ? getLong("mFNY249_0210") : 0)
           ;

/*
IT-212 Redesign Line 12 - Taxpayer's share of S corporation income    SchAD-Line 44
*/

       if (B("rbFNYIT212"))
         CallSub(new NyIt212Calculation());
       else
         setBoolean("PNY212",false);

       long FNY23A_2010    = setLong("mFNY23A_2010",B("PNY212")
          ? getLong("mFNY212_0240") : 0 )
           ;

/*
IT-108 Line 14 - Decedent's income in respect of a decedent
*/
       long FNY23A_2020    = getLong("mFNY23A_2020");

/*
 * =sum(mFNY23A_2040:mFNY23A_2300)
 */
       long FNY23A_2310    = setLong("mFNY23A_2310",getLongTotal("mFNY23A_","2040,2060,2080,2100,2120,2140,2160,2180,2200,2220,2240,2260,2280,2300"))
           ;

       // Income section total of seven values: 1000, 1010, 1070, 2000, 2010, 2020 and the 2310
       // subtotal.
       long FNY23A_2320    = setLong("mFNY23A_2320",FNY23A_1000+FNY23A_1010+FNY23A_1070+FNY23A_2000+FNY23A_2010+FNY23A_2020+FNY23A_2310)
           ;


/*
IT-216 
*/
       if (B("rbFNYIT216"))
         CallSub(new NyIt216Calculation());
       else
         setBoolean("PNY216",false);

       long FNY23A_3000    = setLong("mFNY23A_3000",B("PNY216") ?
	       ( getLong("mFNY216_0470")) : 0 )
           ;


       if (B("rbFNYIT215"))
         CallSub(new NyIt215Calculation());
       else
         setBoolean("PNY215",false);

       // 3010 and 3020 both come from a single IT-215 run, and 4380 reuses it too.
       long FNY23A_3010    = setLong("mFNY23A_3010",B("PNY215") ?
	       ( getLong("mFNY215_0770") ): 0)
           ;
       long FNY23A_3020    = setLong("mFNY23A_3020",B("PNY215") ?
	       ( getLong("mFNY215_0780") ): 0)
           ;

       if (B("rbFNYIT258"))
         CallSub(new NewYorkIt258Calc());
        else
         setBoolean("PNY258",false);

/*
 * Form IT203ATT Line 30 sum(3040:3260)
 */
       long FNY23A_3270L1 = setLong("mFNY23A_3270",getLongTotal("mFNY23A_",
            "3040,3060,3080,3100,3120,3140,3160,3180,3200,3220,3240,3260"))
           ;
/*
 * Line 31 -- Add lines 20, 28, 29 and 30.
 */

       long FNY23A_3280    = setLong("mFNY23A_3280",
	   (FNY23A_3000 + FNY23A_3010	+ FNY23A_3020 + FNY23A_3270L1))
           ;

       long FNY23A_3290    = getLong("mFNY23A_3290")
           ;

       long FNY23A_3300    = getLong("mFNY23A_3300")
           ;

       long FNY23A_3310    = getLong("mFNY23A_3310")
                              ;

/*
 * Line 33 - adjust lines 31, 32, 35 and 36
 */
       long FNY23A_3320    = setLong("mFNY23A_3320",FNY23A_3280+FNY23A_3290+FNY23A_3300+FNY23A_3310)
           ;

       long FNY23A_4000    =  getLong("mFNY23A_4000")
          ;
       long FNY23A_4250    = setLong("mFNY23A_4250",getLongTotal("mFNY23A_",
                        "4020,4040,4060,4080,4100,4120,4140,4160,4180,4200,4220,4240"))
           ;

       long FNY23A_4260    = setLong("mFNY23A_4260",FNY23A_4000+FNY23A_4250)
           ;

       // 4270 and 4280 read the IT-203 return's 2830 and 2820 only when 4260 is nonzero; with 4260
       // = 0 both are 0 and 4300 is 0.
       long FNY23A_4270    = setLong("mFNY23A_4270",FNY23A_4260 !=0 ? getLong("mFNY203_2830") : 0)
           ;
       long FNY23A_4280    = setLong("mFNY23A_4280",FNY23A_4260 !=0 ? getLong("mFNY203_2820") : 0)
           ;

       long FNY23A_4290    = nsetLong("mFNY23A_4290",FNY23A_4270-FNY23A_4280)
           ;

       // 4300 = 4260 - (4270 - 4280), e.g. 4260 = 900, 4270 = 500, 4280 = 200 gives 900 - 300 =
       // 600.
       long FNY23A_4300    = nsetLong("mFNY23A_4300",FNY23A_4260-FNY23A_4290)
           ;
/*

IT-230 Redesign Line 56-	Real Estate Tax Credit   Sched A Line 54D
*/
       if (B("rbFNYIT230"))
         CallSub(new NewYorkIt230Calc());
       else
         setBoolean("PNY230",false);

       // IT-230 amount; 4330 below subtracts the IT-1121 amount from it.
       long FNY23A_4310    = setLong("mFNY23A_4310",B("PNY230") ?
          (getLong("mFNY230_0360")+getLong("mFNY230_0400")): 0 )
           ;

        if(B("rbFNYIT1121")) CallSub(new NyIt1121Form());
        else setBoolean("PNY1121",false);

	/*
	 * IT-1121  Line 64
	 */

        long FNY23A_4320    = setLong("mFNY23A_4320",B("PNY1121") ?
           (getLong("mFNY1121_0110")+
            getLong("mFNY1121_0230"))  : 0)
           ;
        long FNY23A_4330    = nsetLong("mFNY23A_4330",FNY23A_4310-FNY23A_4320)
           ;

     /*
      * Line 69 - New York State EIC Credit
      */
      if(B("rbFNYIT220"))
	CallSub(new NewYorkIt220Calc());
      else
	setBoolean("PNY220",false);

       long FNY23A_4340    = setLong("mFNY23A_4340",B("PNY220") ?
          (getLong("mFNY220_0370")) : 0 )
           ;
        


        // 4350 adds 4300, 4330 and the IT-220 amount.
        long FNY23A_4350    = setLong("mFNY23A_4350",FNY23A_4300+FNY23A_4330+FNY23A_4340)
           ;

	// 4360 is the IT-216 amount from the earlier run, taken only while PNY216 is still set.
	long FNY23A_4360    = setLong("mFNY23A_4360",B("PNY216")
	  ? getLong("mFNY216_0430") : 0);

	long FNY23A_4370    = nsetLong("mFNY23A_4370",FNY23A_4350-FNY23A_4360);

	long FNY23A_4380     = setLong("mFNY23A_4380",B("PNY215")
	  ? getLong("mFNY215_0730") : 0);

	// 4390 is the final credit total, after the IT-216 and IT-215 amounts have each been
	// subtracted in turn.
	long FNY23A_4390    = nsetLong("mFNY23A_4390",FNY23A_4370-FNY23A_4380);

	// PNY23A is set when any of the three section totals is nonzero; the return reads 2320, 3320
	// and 4390 only while it is true.
	setBoolean("PNY23A", FNY23A_2320 != 0 || FNY23A_3320 != 0 || FNY23A_4390 != 0);

} /* end of docalc */

  } /* NewYorkIt203Attachment */
} /* Dalraren.NewYork */
