using Dalraren.@base;
using System;
namespace Dalraren.NewYork
{
  ///<remarks>
  ///<para>IT-203B SchA</para>
  ///<para>Nonresident and Part-Year Resident Refundable credit calculations</para>
  ///<para>Apr 21, 2006</para>
  ///</remarks>
  public class NewYorkIt203bScheduleA:TaxCalculation
  {
    public override void docalc()
    {

      addTitle("New York IT-203B Schedule A");
/*
 * kick off Form IT-203B
 */
     setBoolean("rbFNYIT203B",true);

     long FNY23BA_0010L3 = getLong("mFNY23BA_0010L3") ;
     long FNY23BA_0020L3 = getLong("mFNY23BA_0020L3") ;
     long FNY23BA_0030L3 = getLong("mFNY23BA_0030L3") ;
     long FNY23BA_0040L3 = getLong("mFNY23BA_0040L3") ;
     long FNY23BA_0050L3 = getLong("mFNY23BA_0050L3") ;
     long FNY23BA_0060L3 = getLong("mFNY23BA_0060L3") ;
  /*
  ***********************
  * SCHEDULE A   LINES****
  ***********************
  */
     long FNY23BA_0070L3 = setLong("mFNY23BA_0070L3", FNY23BA_0020L3 + FNY23BA_0030L3 +
		FNY23BA_0040L3 + FNY23BA_0050L3 + FNY23BA_0060L3) ;
     long FNY23BA_0080L3 = setLong("mFNY23BA_0080L3", FNY23BA_0010L3 - FNY23BA_0070L3) ;
     long FNY23BA_0090L3 = getLong("mFNY23BA_0090L3") ;
     long FNY23BA_0100L3 = getLong("mFNY23BA_0100L3") ;
     long FNY23BA_0105 = setLong("mFNY23BA_0105", FNY23BA_0090L3 - FNY23BA_0100L3) ;

     long FNY23BA_0110 = setLong("mFNY23BA_0110", FNY23BA_0080L3 - FNY23BA_0105) ;
     long FNY23BA_0120 = setLong("mFNY23BA_0120", FNY23BA_0080L3) ;

     // Computed in float because of 100f, and 0 when 0120 is 0; e.g. 0110 = 30000 over 0120 =
     // 40000 gives 75.0.
     double FNY23BA_0130 = setDouble("fFNY23BA_0130", FNY23BA_0120 != 0 ? (double)(FNY23BA_0110 * 100f / FNY23BA_0120) : 0.0);
     long FNY23BA_0140 = getLong("mFNY23BA_0140");
     // Applies the percentage to 0140, e.g. 75.0 × 2000 / 100 gives 1500.
     long FNY23BA_0150 = setLong("mFNY23BA_0150", FNY23BA_0130 * FNY23BA_0140 / 100.0);

     setBoolean("PNY23BA", FNY23BA_0150 !=0);

    } /* end of docalc */
 }  /* NewYorkIt203bScheduleA */
  ///<remarks>
  ///<para>IT-203B</para>
  ///<para>SchB</para>
  ///<para>Nonresident and Part-Year Resident Refundable credit calculations</para>
  ///<para>Apr 21, 2006</para>
  ///</remarks>
  public class NewYorkIt203bScheduleBC:TaxCalculation
  {
    public override void docalc()
    {

      addTitle("New York IT-203B Schedule B and C");
/*
 * kick off Form IT-203B
 */
     setBoolean("rbFNYIT203B",true);
     // Each inner setLong stores its capped line, and the three results add into 0400, e.g. 12000,
     // 4000 and 0 give 10000 + 4000 + 0 = 14000.
     long FNY23BB_0400 = setLong("mFNY23BB_0400", setLong("mFNY23BB_0290", Math.Min(10000, getLong("mFNY23BB_0280"))) 
         + setLong("mFNY23BB_0340", Math.Min(10000, getLong("mFNY23BB_0330"))) 
     + setLong("mFNY23BB_0390", Math.Min(10000,getLong("mFNY23BB_0380"))));
     // PNY23BB is set when the 0160 string is present or the total is nonzero.
     setBoolean("PNY23BB", !isNull("sFNY23BB_0160") || FNY23BB_0400 != 0);

    } /* end of docalc */
 }  /* NewYorkIt203bScheduleBC */

} /* Dalraren.NewYork */
