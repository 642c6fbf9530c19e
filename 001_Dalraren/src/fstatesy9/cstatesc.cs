/* 2009- State e-file
 */
namespace Dalraren.fstatesy9
{
	public class cstatesc : Dalraren.@base.TaxCalculation
	{
		public override void  docalc()
		{
			addTitle("State Tax Selection Page");
			// When rbFIL is set, rbF8453_SO is cleared; otherwise neither field is changed.
			if( B("rbFIL"))
				setBoolean("rbF8453_SO", false);
		}
	} //class
} //namespace
