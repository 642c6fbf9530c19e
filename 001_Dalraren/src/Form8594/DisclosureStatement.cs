/*
 * Sums two six-field lists into 0520 and 0530 and sets P8594 when 0110 is nonzero; checking
 * rbF8594_0300 makes the @F8594_0315 statement required.
 */
namespace Dalraren.Form8594
{
	public class DisclosureStatement : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8594 - Disclosure Statement");
			
			setBoolean("rbF8594", true);
			setLong("mF8594_0520", getLongTotal("mF8594_", "0340,0370,0400,0430,0460,0490"));
			setLong("mF8594_0530", getLongTotal("mF8594_", "0360,0390,0420,0450,0480,0510"));
			
			setBoolean("P8594", getLong("mF8594_0110") != 0);
			
			if (B("rbF8594_0300") && isEmpty("@F8594_0315"))
			{
				addError("Statement Required", "rbF8594_0300");
			}
		}
	}
}
