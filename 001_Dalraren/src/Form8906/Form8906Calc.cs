using Dalraren;
namespace Dalraren.Form8906
{
/// <summary>
/// Form 8906 - Investment Credit.
/// </summary>
public class Form8906Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8906 - Investment Credit");
		this.setBoolean("rbF8906", true);
		long ln8906_0020 = this.getLong("mF8906_0020");
		long ln8906_0030;
		long ln8906_0040;
		long ln8906_0050;
		// This fixed fraction is applied per case. For example, 1000 cases gives 297.
		double distilled_Spirits_fractional_part = 0.29717;
		ln8906_0030 = this.setLong("mF8906_0030", ln8906_0020 * distilled_Spirits_fractional_part);
		ln8906_0040 = this.getLong("mF8906_0040");
		ln8906_0050 = this.setLong("mF8906_0050", ln8906_0030 + ln8906_0040);
		// The applies flag is set through pFlag, whereas most forms here use setBoolean.
		this.pFlag("P8906", ln8906_0050 > 0);
		this.addMsg("1. Total number cases", ln8906_0020);
		this.addMsg("5. Total Distiled Spirts Credit", ln8906_0050);
	}
} // end Form8906Calc class

} // end Form8906 package
