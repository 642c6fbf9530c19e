/*
 * Marks the election form as present and sets P8716 only when date field dF8716_0340 is not null.
 */
namespace Dalraren.Form8716
{
	public class TaxYearElectionForm : @base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("Form 8716 - Election To Have a Tax Year Other Than a Required Tax Year");
			
			setBoolean("rbF8716", true);
			
			setBoolean("P8716", getDate("dF8716_0340") != null);
		}
	}
}
