using Dalraren;
namespace Dalraren.Form8908
{
/// <summary>
/// Form 8908 - Energy Efficient Home Credit.
/// </summary>
public class Form8908Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8908 - Energy Efficient Home Credit");
		this.setBoolean("rbF8908", true);
		long ln8908_0020 = this.getLong("mF8908_0020");
		// Each home in the first group earns 2000 and each in the second earns 1000. For example,
		// 3 and 2 homes give 8000.
		long ln8908_0030 = this.setLong("mF8908_0030", ln8908_0020 * 2000);
		long ln8908_0040 = this.getLong("mF8908_0040");
		long ln8908_0050 = this.setLong("mF8908_0050", ln8908_0040 * 1000);
		long ln8908_0060 = this.getLong("mF8908_0060");
		// Pass-through credit is added as it stands.
		long ln8908_0070 = this.setLong("mF8908_0070", ln8908_0030 + ln8908_0050 + ln8908_0060);
		this.pFlag("P8908", ln8908_0070 > 0);
		this.addMsg("4. Total  Energy Efficient Home Credit", ln8908_0070);
		return ;
	}
} // end Form8908Calc class

} // end Form8908 package
