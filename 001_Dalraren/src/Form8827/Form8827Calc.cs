/*
 * Computes a corporate minimum tax credit: prior credits 0100 to 0120 are summed and limited by
 * tax from mF1120_2330 less a tentative amount, then the allowed credit 0530 is written back to
 * mF1120_2210 and the unused part is stored in 0180.
 */
using System;



namespace Dalraren.Form8827
{
  public class Form8827Calc : Dalraren.@base.TaxCalculation
  {


    override public void docalc()
    {




      long lane30 = getLong("mF8827_0100");
      long lane31 = getLong("mF8827_0110");
      long lane32 = getLong("mF8827_0120");
      long numberforloop29 = setLong("mF8827_0130", lane30 + lane31 + lane32);
      long numberforloop30 = setLong("mF8827_0140", getLong("mF1120_2330"));

      // Without Form 4626 the tentative amount is 25% of the excess over 25000: tax 45000 gives
      // 5000, so 0160 = 40000; otherwise mF4626_0340 is used.
      long numberforloop31 = nsetLong("mF8827_0150", !B("rbF4626") ? (.25 * (numberforloop30 - 25000L)) : getLong("mF4626_0340"));
      long numberforloop32 = nsetLong("mF8827_0160", numberforloop30 - numberforloop31);
      long lane33 = getLong("mF8827_0500");
      long numberforloop34 = setLong("mF8827_0510", numberforloop32 + lane33);
      long numberforloop35 = setLong("mF8827_0520", Math.Min(numberforloop29, numberforloop34));
      long lane36 = setLong("mF8827_0530", Math.Min(numberforloop29, numberforloop32));

      long numberforloop37 = nsetLong("mF8827_0540", numberforloop35 - lane36);
      setLong("mF1120_2210", lane36);

      setBoolean("P8827", lane36 > 0L);
      long lane35 = nsetLong("mF8827_0180", numberforloop29 - numberforloop35);
      addMsg("8b. Minimum tax credit", lane36);
      addMsg("9. Minimum tax credit carryforward to 2010", lane35);




    }
  }
}
