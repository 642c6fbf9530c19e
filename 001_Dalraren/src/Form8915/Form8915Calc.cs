/*
 * Copies a name and an identifier from 1040 keys into this form, then computes two parts the same
 * way: the first input less the second, plus a third. Part 1 uses 0080, 0090 and 0110 to give
 * 0120, and Part 2 uses 0230, 0240 and 0260 to give 0270. P8915 is set unless both totals are
 * exactly zero, so a negative total still sets it.
 */
using Dalraren;
namespace Dalraren.Form8915
{
/// <summary>
/// Qualified Hurricane Katrina Retirement Plan Distributions (8915).
/// </summary>
public class Form8915Calc : @base.TaxCalculation
{
	public override void docalc()
	{
		this.addTitle("Form 8915 - Qualified Hurricane Katrina Retirement Plan Distributions");
		this.setBoolean("rbF8915", true);
		this.setString("sF8915_0010", this.getString("rF1040_0060B"));
		this.setString("ssnF8915_0020", this.getString("einCOID"));

		/* Part 1 */
		long ln8915_0080 = this.getLong("mF8915_0080");
		long ln8915_0090 = this.getLong("mF8915_0090");
		long ln8915_0100 = this.nsetLong("mF8915_0100", ln8915_0080 - ln8915_0090);
		long ln8915_0110 = this.getLong("mF8915_0110");
		long ln8915_0120 = this.setLong("mF8915_0120", ln8915_0100 + ln8915_0110);

		/* Part 2 */
		long ln8915_0230 = this.getLong("mF8915_0230");
		long ln8915_0240 = this.getLong("mF8915_0240");
		long ln8915_0250 = this.nsetLong("mF8915_0250", ln8915_0230 - ln8915_0240);
		long ln8915_0260 = this.getLong("mF8915_0260");
		long ln8915_0270 = this.setLong("mF8915_0270", ln8915_0250 + ln8915_0260);

		this.setBoolean("P8915", !(ln8915_0120==0&&ln8915_0270==0));
	}
} // end Form8915Calc class

} // end Form8915 package
