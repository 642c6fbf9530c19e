/*
 * Limits the electric vehicle credit by tax: the 1040 tax copied to 0240, less the sum of the
 * other Form 1040 credits and 0350, less mF6251_0380, caps the available credit 0220; P8834 is set
 * when the allowed 0390 is positive.
 */
using System;




namespace Dalraren.Form8834
{
  public class Form8834Calc : Dalraren.@base.TaxCalculation
  {

    public Form8834Calc()
    {


    }






    override public void docalc()
    {

      addTitle("Form 8834 - Qualified Electric Vehicle Credit");

      setBoolean("rbF8834", true);

      var totalavailable = getLong("mF8834_0220");

      var line40 = setLong("mF8834_0240", getLong("mF1040_0915"));

      var line44 = setLong("mF8834_0265", getLong("mF1040_0925") + getLong("mF1040_0930") + getLong("mF1040_0935") + getLong("mF1040_0950") + getLong("mF1040_0955"));

      var line45 = setLong("mF8834_0275", getLong("mF1040_0923"));

      var line50 = getLong("mF8834_0350");

      var line51 = setLong("mF8834_0355", line44 + line45 + line50);

      var line52 = nsetLong("mF8834_0360", line40 - line51);

      var line57 = setLong("mF8834_0370", getLong("mF6251_0380"));

      var line58 = nsetLong("mF8834_0380", line52 - line57);

      var line59 = setLong("mF8834_0390", Math.Min(totalavailable, line58));




      pFlag("P8834", line59 > 0L);


    }
  }
}
