using Dalraren.@base;
namespace Dalraren.NewYork
{
  ///<remarks>
  ///<para>IT-209</para>
  ///</remarks>
  ///
  public class NewYorkIt209Form:TaxCalculation
  {
    public override void docalc()
    {

      addTitle("New York IT-209");
/*
 * Generate the Form if the checkbox is on.
 */
     setBoolean("rbFNYIT209",true);

    } /* end of docalc */

 }  /* NewYorkIt209Form */
} /* Dalraren.NewYork */
