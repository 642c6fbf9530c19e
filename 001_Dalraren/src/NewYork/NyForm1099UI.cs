/*
 * Adds the 1099-UI title, marks rbFNY1099UI, and sets PNYUI unless rFNYUI_0010_0 is null.
 */
using Dalraren.@base;

namespace Dalraren.NewYork
{
public class NyForm1099UI : TaxCalculation
{
  public override void docalc()
   {
     this.addTitle("New York 1099-UI");
     this.setBoolean("rbFNY1099UI",true);
     this.setBoolean("PNYUI",!this.isNull("rFNYUI_0010_0"));
   }
}
}
