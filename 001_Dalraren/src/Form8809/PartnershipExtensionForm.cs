/*
 * Marks Form 8809 as present and, only when rF8809_1040 is empty, fills it from rEMAIL, so an
 * entered value is kept.
 */
namespace Dalraren.Form8809	
{
	public class PartnershipExtensionForm : @base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("Form 8809 - Application for Automatic Extension of Time to File U.S. Return for a Partnership, REMIC, or for Certain Trusts");
			setBoolean("P8809", true);
			if (isEmpty("rF8809_1040"))
			{
				setString("rF8809_1040", getString("rEMAIL"));
			}
		}
	}
	
}
