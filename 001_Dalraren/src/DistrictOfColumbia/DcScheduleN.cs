/*
 * Marks DC Schedule N as present and sets PDC4N when either of its two text fields is not empty.
 */
namespace Dalraren.DistrictOfColumbia
{
	public class DcScheduleN : Dalraren.@base.TaxCalculation
	{
		override public void  docalc()
		{
			addTitle("District of Columbia Sch N");
			setBoolean("rbFDCSCHN", true);
			setBoolean("PDC4N", !isEmpty("sFDC4N_0190L11") || !isEmpty("sFDC4N_0220L11"));
		}
	}
}
