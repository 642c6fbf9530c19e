/*
 * Fills the like-kind exchange lines: it reads inputs by field key, stores each derived line with
 * setLong or nsetLong, sets the P8824 flag from the results and logs the main lines with addMsg. A
 * second group of lines, keyed 0420 to 0500, is computed only when the date field dF8824_0410
 * holds a value, and those results are stored but not logged.
 */
using System;




namespace Dalraren.Form8824
{
  public class Form8824Calc : Dalraren.@base.TaxCalculation
  {

    public Form8824Calc()
    {


    }






    override public void docalc()
    {

      addTitle("Form 8824 - Like-Kind Exchanges");

      setBoolean("rbF8824", true);


      long fairmarketvalue = nErrGetLong("mF8824_0230");

      long adjustedbasis = nErrGetLong("mF8824_0240");

      long gain_or_loss_on_other_property = setLong("mF8824_0250", fairmarketvalue - adjustedbasis);

      long cs2 = nErrGetLong("mF8824_0260");
      long cp1 = nErrGetLong("mF8824_0270");
      // Example: cs2 = 1000 and cp1 = 9000 give 0280 = 10000; with cp3 = 6000, 0300 = 4000 and
      // 0310 = min(1000, 4000) = 1000.
      long cp2 = setLong("mF8824_0280", cs2 + cp1);
      long cp3 = nErrGetLong("mF8824_0290");
      long cp4 = setLong("mF8824_0300", cp2 - cp3);
      long lane21 = nsetLong("mF8824_0310", Math.Min(cs2, cp4));
      long lane20 = getLong("mF8824_0320");
      long lane22 = nsetLong("mF8824_0330", lane21 - lane20);

      // Continuing with 0320 = 0: 0330 = 1000, 0340 = 1000, 0350 = 4000 − 1000 = 3000 and basis
      // 0360 = 6000 + 1000 − 1000 = 6000.
      long canberecognized = setLong("mF8824_0340", lane20 + lane22);
      long gainonproperty = setLong("mF8824_0350", cp4 - canberecognized);
      long basis = setLong("mF8824_0360", cp3 + canberecognized - cs2);

      // The form is flagged when recognized or realized gain is positive or the basis is nonzero.
      pFlag("P8824", (canberecognized > 0L || cp4 > 0L || basis != 0));

      addMsg("12. Fair Market value (FMV) of other property given up", fairmarketvalue);
      addMsg("13. Adjusted basis of other property given up", adjustedbasis);
      addMsg("14. Gain or (loss) reconginized on other property given up", gain_or_loss_on_other_property);
      addMsg("15. Cash received", cs2);
      addMsg("16. FMV of like-kind property you recieved", cp1);
      addMsg("17.", cp2);
      addMsg("18. Adjusted basis of like-kind property you gave up", cp3);
      addMsg("19. Realized gain or (loss)", cp4);
      addMsg("20.", lane21);
      addMsg("21. Ordinary income", lane20);
      addMsg("22.", lane22);
      addMsg("23. Recognized gain", canberecognized);
      addMsg("24.", gainonproperty);
      addMsg("25. Basis of like-kind property received", basis);



      if (getDate("dF8824_0410") != null)
      {

        long depreciation = getLong("mF8824_0420");

        long datnobon = getLong("mF8824_0430");

        long nunfrunnuncbyblbasn = nsetLong("mF8824_0440", depreciation - datnobon);

        long gir = getLong("mF8824_0450");

        long cibb = nsetLong("mF8824_0460", depreciation - gir);

        long decol = getLong("mF8824_0470");

        long cistl = nsetLong("mF8824_0480", cibb - decol);

        // Each value here uses the ones above, so 0440 and 0480 must be set before 0490, and 0490
        // before 0500.
        long atoornin = nsetLong("mF8824_0490", nunfrunnuncbyblbasn - decol - cistl);

        long tepcbsntorpmai = nsetLong("mF8824_0500", gir - atoornin);
      }


    }
  }
}
