/*
 * Computes the disabled access credit: expenditures less a fixed 250, capped at 10000, halved,
 * plus the pass-through amount, with the sum capped at 5000; it then flags and logs the lines.
 */
using System;




namespace Dalraren.Form8826
{
  public class Form8826Calc : Dalraren.@base.TaxCalculation
  {

    public Form8826Calc()
    {


    }






    override public void docalc()
    {

      addTitle("Form 8826 - Disabled Access Credit");

      setBoolean("rbF8826", true);


      long totaleligible = nErrGetLong("mF8826_0020");

      long afterminimum = setLong("mF8826_2", 250L);

      long amountfrom2 = nsetLong("mF8826_0030", totaleligible - afterminimum);

      long maxamount = setLong("mF8826_4", 10000L);

      long lesserof = setLong("mF8826_0040", Math.Min(amountfrom2, maxamount));

      // Example: expenditures 5250 give 0030 = 5000, 0040 = 5000 and 0050 = 2500; the product is a
      // double, so its rounding is left to setLong.
      long remaining50 = setLong("mF8826_0050", lesserof * 0.50);

      long disabledaccessemnt = nErrGetLong("mF8826_0060");

      long totalcurrentyearcredit = setLong("mF8826_0070", Math.Min(5000L, remaining50 + disabledaccessemnt));

      // A negative value returned for 0030 is reported as an error on that field.
      if (amountfrom2 < 0L)
      {
        addError("Must be > 0", "mF8826_0030");
      }

      if (totalcurrentyearcredit > 5000L)
      {
        addError("Must be < 5000", "mF8826_0070");
      }



      pFlag("P8826", totalcurrentyearcredit > 0L);

      addMsg("1. Total eligible access expenditures", totaleligible);

      addMsg("2. Minimum amount", afterminimum);

      addMsg("3.", amountfrom2);

      addMsg("4. Maximum amount", maxamount);

      addMsg("5.", lesserof);

      addMsg("6.", remaining50);

      addMsg("7. Disabled access credits from pass-through entities", disabledaccessemnt);

      addMsg("8. Total current year credit", totalcurrentyearcredit);


    }
  }
}
