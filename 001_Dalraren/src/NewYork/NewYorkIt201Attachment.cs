/*
 * Builds the IT-201-ATT summary schedule from entered lines and from the results of optional
 * sub-forms, writing each computed line back to the store. Most sub-forms follow one pattern. When
 * the rb checkbox is on, CallSub runs the sub-form. Otherwise its P flag is set false, and the
 * next line takes the sub-form's value only while that P flag is true. Section totals feed later
 * sections, and the method ends by setting PNY21A from six of those totals.
 */
using Dalraren.@base;
namespace Dalraren.NewYork
{
  ///<remarks>
  ///<para>IT-201-ATT</para>
  ///<para>Summary Schedule</para>
  ///</remarks>
  ///
  public class NewYorkIt201Attachment
    :TaxCalculation
   {

      public override void docalc()
      {

         addTitle("New York IT-201ATT");
         // Sets this schedule's own checkbox, so a direct CallSub behaves the same as one started
         // by the checkbox.
         setBoolean("rbFNYIT201ATT",true);  // kick off Form 201

/*
 * Line 1000 Amount from IT-200, line 64
 */
       long FNY21A_1000    = getLong("mFNY21A_1000")
           ;

       // 1060 adds the stored 1030 and 1050 entries straight from the store; neither has a local
       // of its own in this method.
       long FNY21A_1060    = setLong("mFNY21A_1060",getLong("mFNY21A_1030")+getLong("mFNY21A_1050"))
           ;
/*
IT-249 Redesign Line 10 - Discount Passive Loss Adjustment            SchAD-Line 48
*/

       if (B("rbFNYIT249"))
         CallSub(new NewYorkIt249Calc());
       else
         setBoolean("PNY249",false);

       // Has to come after the IT-249 branch above, because PNY249 and mFNY249_0160 are only
       // current once CallSub has run or the flag has been cleared; a cleared flag gives 0.
       long FNY21A_2000    = setLong("mFNY21A_2000",B("PNY249") 
          ? getLong("mFNY249_0160") : 0)
           ;

/*
IT-212 Redesign Line 12 - Taxpayer's share of S corporation income    SchAD-Line 44
*/

       if (B("rbFNYIT212"))
         CallSub(new NyIt212Calculation());
       else
         setBoolean("PNY212",false);

       long FNY21A_2010    = setLong("mFNY21A_2010",B("PNY212")
          ? getLong("mFNY212_0240") : 0 )
           ;

/*
IT-108 Line 14 - Decedent's income in respect of a decedent
*/
       long FNY21A_2020    = getLong("mFNY21A_2020")
           ;

/*
 * =sum(mFNY21a_2040:mFNY21a_2300)
 */
       long FNY21A_2310    = setLong("mFNY21A_2310",getLongTotal("mFNY21A_","2040,2060,2080,2100,2120,2140,2160,2180,2200,2220,2240,2260,2280,2300"))
           ;

       // Income section total: 1000 + 1060 + 2000 + 2010 + 2020 + the 2310 subtotal, e.g. 5000 + 0
       // + 1200 + 0 + 0 + 300 gives 6500.
       long FNY21A_2320    = setLong("mFNY21A_2320",FNY21A_1000+FNY21A_1060+FNY21A_2000+FNY21A_2010+FNY21A_2020+FNY21A_2310)
           ;

/*
*********************************************
* Line 3000        Schedule 498A Part 2
*********************************************  
*/
       if (B("rbFNYIT219"))
       CallSub(new NewYorkIt219Calc());   // (calculates State 498A part 2)
      else
         setBoolean("PNY219",false);

       // IT-219 line; 0 whenever PNY219 is false, including when the checkbox is off and the flag
       // was just cleared.
       long FNY21A_3000    = setLong("mFNY21A_3000",B("PNY219") 
          ? getLong("mFNY219_0210") : 0 )
           ;

       long FNY21A_3010    = getLong("mFNY21A_3010")
          ;

       // 3030 adds the IT-219 amount to the entered 3010, e.g. 400 + 100 gives 500.
       long FNY21A_3030    = setLong("mFNY21A_3030",FNY21A_3000+FNY21A_3010)
           ;

/*
IT-222 Redesign Line 38 - NY Enterprise Zone Employment Credit        SchAD-Line 35
*/
       if (B("rbFNYIT217"))
         CallSub(new NewYorkIt217Calc());
       else
         setBoolean("PNY217",false);

       long FNY21A_4000    = setLong("mFNY21A_4000",B("PNY217")
          ? getLong("mFNY217_0250") : 0)
          ;

       if (B("rbFNYIT258"))
         CallSub(new NewYorkIt258Calc());
        else
         setBoolean("PNY258",false);

       // getLongTotal gets the mFNY21A_ prefix and twelve suffixes, 4020 to 4240 in steps of 20,
       // and sums those entered lines.
       long FNY21A_4250    = setLong("mFNY21A_4250",getLongTotal("mFNY21A_","4020,4040,4060,4080,4100,4120,4140,4160,4180,4200,4220,4240"))
           ;
/*
 * =sum(mFNY21a_4000:mFNY21a_4250)
 */
       long FNY21A_4260    = setLong("mFNY21A_4260",FNY21A_4000+FNY21A_4250)
           ;

       // 4270a is a local alias of 4260. It is never stored under a key of its own and only feeds
       // the 5030 total.
       long FNY21A_4270a   = FNY21A_4260
           ;
/*
IT-213 Redesign Line 50 - Household Credit                            SchAD-Line 66
*/

       long FNY21A_5000    = getLong("mFNY21A_5000")
           ;
/*
 * mFNY21A_5010 - Line 52 - NY City School Tax Credit - Form IT-242 line 22
 */
       long FNY21A_5010    = getLong("mFNY21A_5010");
/*
 * mFNY21A_5020 - Line 54 - Supplemental Tax from Line 31B
 */
       long FNY21A_5020    = getLong("mFNY21A_5020");


       // 5030 = 5000 + 5010 + 5020 + 4260 (through 4270a), e.g. 100 + 50 + 0 + 250 gives 400.
       long FNY21A_5030    = setLong("mFNY21A_5030",FNY21A_5000+FNY21A_5010+FNY21A_5020+FNY21A_4270a)
           ;

/*
IT-230 Redesign Line 56 - Real Estate Tax Credit                   SchAD-54A
*/
       if (B("rbFNYIT230"))
         CallSub(new NewYorkIt230Calc());
       else
         setBoolean("PNY230",false);

       // 6000 is mFNY230_9100 while PNY230 is set; 6310, 7010 and 7020 below reuse the same IT-230
       // run and flag.
       long FNY21A_6000    = setLong("mFNY21A_6000",B("PNY230")
          ? getLong("mFNY230_9100") : 0)
           ;
/*
 * =sum(mFNY21a_6020:mFNY21a_6240)
 */
       long FNY21A_6250    = setLong("mFNY21A_6250",getLongTotal("mFNY21A_","6020,6040,6060,6080,6100,6120,6140,6160,6180,6200,6220,6240"))
           ;

       long FNY21A_6260    = setLong("mFNY21A_6260",FNY21A_6000+FNY21A_6250)
           ;

       long FNY21A_6270    = getLong("mFNY21A_6270")
           ;

       // 6280 takes mFNY201_2470 only when 6270 is nonzero. With 6270 = 0, both 6280 and the 6290
       // difference are 0, so 6300 equals 6260.
       long FNY21A_6280    = setLong("mFNY21A_6280",FNY21A_6270 ==0 ? 0 :(getLong("mFNY201_2470")))
           ;

       long FNY21A_6290    = nsetLong("mFNY21A_6290",FNY21A_6270-FNY21A_6280)
           ;

       long FNY21A_6300    = nsetLong("mFNY21A_6300",FNY21A_6260-FNY21A_6290)
           ;
/*
 * Line 64 - Earned Income Credit Form 201 Line 64.
 */
       long FNY21A_6310    = setLong("mFNY21A_6310",B("PNY230") ?
          (getLong("mFNY230_0360")+getLong("mFNY230_0400")): 0)
           ;
/*
IT-1121
*/
       if (B("rbFNYIT1121"))
         CallSub(new NyIt1121Form());
       else
         setBoolean("PNY1121",false);

       long FNY21A_6320    = setLong("mFNY21A_6320",B("PNY1121")
          ? (getLong("mFNY1121_0110")+getLong("mFNY1121_0230")) : 0)
           ;
       // 6330 is the IT-230 amount in 6310 less the IT-1121 amount in 6320.
       long FNY21A_6330    = nsetLong("mFNY21A_6330",FNY21A_6310-FNY21A_6320)
           ;

       if (B("rbFNYIT220"))
         CallSub(new NewYorkIt220Calc());
       else
         setBoolean("PNY220",false);


       long FNY21A_6340    = setLong("mFNY21A_6340",B("PNY220")
          ? getLong("mFNY220_0370") : 0)
           ;

       // 6350 = 6300 + 6330 + the IT-220 amount in 6340.
       long FNY21A_6350    = setLong("mFNY21A_6350",FNY21A_6300+FNY21A_6330+FNY21A_6340)
           ;

       long FNY21A_7000    = setLong("mFNY21A_7000",B("PNY220") ?
          (getLong("mFNY220_0380")) : 0)
           ;

       long FNY21A_7010    = setLong("mFNY21A_7010",B("PNY230") ?
          (getLong("mFNY230_0370")+getLong("mFNY230_0410")): 0)
           ;
/*
 * Line 69  CR CR-- =mFNY230_9110
 */
       long FNY21A_7020    = setLong("mFNY21A_7020",B("PNY230") ?
          (getLong("mFNY230_9110")) : 0 )
           ;

       // 7030 combines one IT-220 output with three IT-230 outputs. Each is 0 when its P flag is
       // false.
       long FNY21A_7030    = setLong("mFNY21A_7030",FNY21A_7000+FNY21A_7010+FNY21A_7020)
           ;
       // PNY21A is true when any of the six section totals is nonzero. With all six at 0, it is
       // false.
       setBoolean("PNY21A", FNY21A_2320 != 0 || FNY21A_3030 != 0 || FNY21A_4260 != 0 ||
      FNY21A_5030 != 0 || FNY21A_6350 != 0 || FNY21A_7030 != 0);

} /* end of docalc */

  } /* NewYorkIt201Attachment */ 
} /* Dalraren.NewYork */ 
