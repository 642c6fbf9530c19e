/* 2009- State e-file
 */
namespace Dalraren.fstatesy9
{
	public class cstatese : Dalraren.@base.TaxCalculation
	{
		public override void docalc()
		{
			addTitle("State Tax Selection Page");
			// Unless rbFNY is set, rbFNONE is selected and rbFWI cleared; with rbFNY set nothing
			// changes.
			if( ! B("rbFNY"))
			{
				setBoolean("rbFNONE", true);
				setBoolean("rbFWI", false);
			}
		}
	} //class
} //namespace
