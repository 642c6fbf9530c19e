/*
 * Marks the veterans credit form as selected and sets its print flag when any of its four radio
 * buttons is set.
 */
using Dalraren.@base;

namespace Dalraren.Wisconsin
{
	public class WisconsinVeteransCredit: Dalraren.@base.TaxCalculation 
	{
		public override void  docalc()
		{
			addTitle("Wisconsin Veterans and Surviving Spouses Property Tax Credit");
			
			setBoolean("rbFWIVV", true);
			setBoolean("PWIVV", (B("rbFWIVV_0200") || B("rbFWIVV_0210") || B("rbFWIVV_0220") || B("rbFWIVV_0230")));
		}
	}
}
