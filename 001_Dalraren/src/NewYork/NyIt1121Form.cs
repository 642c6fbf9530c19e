/*
 * Adds the IT-112.1 title and sets rbFNYIT1121 and PNY1121 to true every time.
 */
using Dalraren.@base;

namespace Dalraren.NewYork
{
public class NyIt1121Form : TaxCalculation
{
  public override void docalc()
   {
     this.addTitle("New York IT-112.1");
     this.setBoolean("rbFNYIT1121",true);
     this.setBoolean("PNY1121",true);
   }
}
}
