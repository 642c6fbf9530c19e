



/*
 * Declares a TaxCalculation subclass whose only member is an empty constructor.
 */
namespace Dalraren.Form8835
{
  public class Form8835Calc : Dalraren.@base.TaxCalculation 
  {



    public Form8835Calc()
    {

    }
  }
}
