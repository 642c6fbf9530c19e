using Dalraren.@base;

namespace Dalraren.NewYork
{
/// <summary>
/// Marks IT-135 present; it prints only when its text entry is filled in.
/// </summary>
public class NyIt135Form : TaxCalculation
{
   public override void docalc()
    {
      this.addTitle("New York IT-135");
     this.setBoolean("rbFNYIT135",true);
     this.setBoolean("PNY135",!this.isEmpty("sFNY135_0020L35"));
    }
}
}
