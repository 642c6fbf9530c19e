using Dalraren;
namespace Dalraren.Form8901
{
/// <summary>
/// Information on Qualifying Children Who Are Not Dependents (8901)
/// Checks for empty settings
/// </summary>
public class Form8901Calc : @base.TaxCalculation
{
	/// <summary>
	/// This is an informational form. It applies only when the first child entry is filled in.
	/// </summary>
	public override void docalc()
	{
		this.addTitle("Form 8901 - Information on Qualifying Children Who Are Not Dependents");
		this.setBoolean("rbF8901", true);
		this.setBoolean("P8901", !this.isNull("sF8901_0010_0"));
		return ;
	}
} // end Form8901Calc class

} // end Form8901 package
