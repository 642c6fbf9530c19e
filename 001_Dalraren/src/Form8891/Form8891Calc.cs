using Dalraren;
namespace Dalraren.Form8891
{
/// <summary>
/// U.S. Information Return for Beneficiaries of Certain Canadian Registered Retirement Plans (8891).
/// Checks for empty settings
/// </summary>
public class Form8891Calc : @base.TaxCalculation
{
	/// <summary>
	/// The form has no computed lines. It applies only when its first entry is present.
	/// </summary>
	public override void docalc()
	{
		this.addTitle("Form 8891 U.S. Information Return for Beneficiaries of Certain Canadian Registered Retirement Plans");
		this.setBoolean("rbF8891", true);
		// Only the first row is tested, so later rows alone do not mark the form as used.
		this.setBoolean("P8891", !this.isNull("sF8891_0020_0"));
	}
} // end Form8891Calc class

} // end Form8891 package
