

/*
 * Marks the form active and sets P8832 when either rbF8832_0060 or rbF8832_0070 is true.
 */
namespace Dalraren.Form8832
{
  public class Form8832Calc : Dalraren.@base.TaxCalculation
  {

    override public void docalc()
    {


      addTitle("Form 8832 Entity Classification Election");

      setBoolean("P8832", B("rbF8832_0060") || B("rbF8832_0070"));

      setBoolean("rbF8832", true);
    }
  }
}
