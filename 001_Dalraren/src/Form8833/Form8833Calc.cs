


/*
 * Marks the form active; XOR with true inverts isNull, so P8833 is set when chF8833_0180_0 holds a
 * value.
 */
namespace Dalraren.Form8833
{
  public class Form8833Calc : Dalraren.@base.TaxCalculation
  {


    override public void docalc()
    {

      addTitle("Form 8833 - Treaty-Based Return Position Disclosure");

      setBoolean("rbF8833", true);


      bool @true = true;
      setBoolean("P8833", isNull("chF8833_0180_0") ^ @true);

    }
  }
}
